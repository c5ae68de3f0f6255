// Stand-in for DevExpress.XtraGrid.Views.Grid (DevExpress WinForms is not served here): the grid view adds
// row clicks, row and cell styles, the row indicator and master-detail to the column view. The detail of
// the focused master row (its first list property, or the level's RelationName) is shown in the detail
// view below the master rows.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private GridView detail;

        public GridView()
        {
            OptionsDetail = new GridOptionsDetail();
            DetailHeight = 350;
            LevelIndent = -1;
        }

        public GridOptionsDetail OptionsDetail { get; private set; }
        public int IndicatorWidth { get; set; }
        public int RowHeight { get; set; }
        public int DetailHeight { get; set; }
        public int LevelIndent { get; set; }
        public string GroupPanelText { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// This event is never raised in this stub, while DevExpress raises it as each column
        /// header is drawn.
        /// </summary>
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            if (Grid == null || Grid.Parent == null) return info;
            var hit = Grid.HitTest(point.X - Grid.Left, point.Y - Grid.Top);
            info.HitPoint = point;
            if (hit.ColumnIndex >= 0 && hit.ColumnIndex < Shown.Count) info.Column = Shown[hit.ColumnIndex];
            if (hit.Type == DataGridViewHitTestType.Cell) { info.HitTest = GridHitTest.RowCell; info.RowHandle = hit.RowIndex; }
            else if (hit.Type == DataGridViewHitTestType.RowHeader) { info.HitTest = GridHitTest.RowIndicator; info.RowHandle = hit.RowIndex; }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            else info.HitTest = hit.Type == DataGridViewHitTestType.None ? GridHitTest.EmptyRow : GridHitTest.None;
            return info;
        }


        /// <summary>
        /// DevExpress opens the row's detail in place without moving focus, but this stub focuses
        /// the row and lets OnFocusedRowChanged show its detail. For the already focused row or an
        /// invalid handle, it just rebuilds the current detail.
        /// </summary>
        public void ExpandMasterRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle) && rowHandle != FocusedRowHandle) FocusedRowHandle = rowHandle;
            else ShowDetail();
        }


        protected override void OnFocusedRowChanged(int previous, int rowHandle)
        {
            base.OnFocusedRowChanged(previous, rowHandle);
            ShowDetail();
        }

        internal override void AfterFill()
        {
            ShowDetail();
        }

        // The list a master row's detail shows: the property its level names, else its first list property.
        private IList DetailList(object row)
        {
            // Only a view with no parent gets a detail here, so a detail view never shows a detail
            // of its own, while DevExpress allows nested levels.
            if (row == null || !OptionsDetail.EnableMasterViewMode || ParentView != null) return null;
            var properties = TypeDescriptor.GetProperties(row);
            string relation = GridControl == null || GridControl.LevelTree.Nodes.Count == 0 ? null : GridControl.LevelTree.Nodes[0].RelationName;
            var named = relation == null ? null : properties.Find(relation, false);
            if (named != null) return named.GetValue(row) as IList;
            foreach (PropertyDescriptor p in properties)
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray) return p.GetValue(row) as IList;
            return null;
        }

        private void ShowDetail()
        {
            if (GridControl == null || Grid == null || GridControl.MainView != this) return;
            var rows = DetailList(GetFocusedRow());
            GridView view = null;
            if (rows != null)
            {
                var e = new MasterRowGetLevelDefaultViewEventArgs(FocusedRowHandle, 0, GridControl.LevelTemplate());
                if (MasterRowGetLevelDefaultView != null) MasterRowGetLevelDefaultView(this, e);
                view = e.DefaultView as GridView;
            }
            if (view == null || view == this) { HideDetail(); return; }
            if (view.SourceRowHandle != FocusedRowHandle) view.ResetFocus();
            if (detail != null && detail != view) detail.Detach();
            detail = view;
            view.ParentView = this;
            view.SourceRowHandle = FocusedRowHandle;
            if (view.GridControl == null) view.GridControl = GridControl;
            view.Attach(GridControl, DockStyle.Bottom);
            view.Grid.Height = Math.Min(DetailHeight, Math.Max(GridControl.Height / 2, 60));
            view.SetList(rows, rows);
        }

        private void HideDetail()
        {
            if (detail == null) return;
            detail.Detach();
            if (GridControl != null && GridControl.FocusedView == detail) GridControl.FocusedView = this;
            detail.SourceRowHandle = GridControl.InvalidRowHandle;
            detail = null;
        }

        // The editor that opens on a cell: CustomRowCellEditForEditing may fill it first.
        internal override RepositoryItem EditorForEditing(int rowHandle, GridColumn column)
        {
            // These args carry no RepositoryItem, unlike DevExpress's, whose handler sets
            // e.RepositoryItem. Here the result is always the column's ColumnEdit as the handler
            // leaves it.
            if (CustomRowCellEditForEditing != null) CustomRowCellEditForEditing(this, new CustomRowCellEditEventArgs(rowHandle, column));
            return column.ColumnEdit;
        }

        internal override void OnGridRowClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var at = Grid.PointToClient(Control.MousePosition);
            var mouse = Grid.ToControl(new MouseEventArgs(e.Button, e.Clicks, at.X, at.Y, 0));
            if (RowClick != null) RowClick(this, new RowClickEventArgs(mouse, e.RowIndex));
        }

        internal override void OnGridCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= Shown.Count) return;
            var column = Shown[e.ColumnIndex];
            var appearance = new AppearanceObject();
            appearance.Assign(column.AppearanceCell);
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(e.RowIndex, appearance));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, appearance));
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) e.CellStyle.Font = appearance.Font;
            // Alignment comes only from the column's own AppearanceCell. A RowStyle or
            // RowCellStyle handler can change colours and font here but not alignment, unlike in
            // DevExpress.
            var align = column.AppearanceCell.TextOptions.HAlignment;
            if (align == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (align == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        internal override void OnGridRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Here the handler runs after the grid has already painted the row header, and only a
            // non-empty Info.DisplayText is then drawn over it. DevExpress raises this event
            // before it draws the indicator.
            if (CustomDrawRowIndicator == null || !Grid.RowHeadersVisible) return;
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, Grid.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, bounds, e.RowIndex);
            CustomDrawRowIndicator(this, args);
            if (!string.IsNullOrEmpty(args.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, Grid.Font, bounds, Grid.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class GridOptionsDetail
    {
        public GridOptionsDetail() { EnableMasterViewMode = true; ShowDetailTabs = true; SmartDetailExpand = true; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailExpand { get; set; }
        /// <summary>
        /// ShowDetail always shows one detail at a time, for the focused row, whatever this is set
        /// to.
        /// </summary>
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }
        public int RowHandle { get; private set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle)
            : base(graphics, bounds, new AppearanceObject())
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs { IsRowIndicator = rowHandle >= 0 };
        }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds) : base(graphics, bounds, new AppearanceObject()) { }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) : base(rowHandle, appearance)
        {
            Column = column;
        }
        public GridColumn Column { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex, BaseView defaultView)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
            DefaultView = defaultView;
        }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public BaseView DefaultView { get; set; }
    }
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, EmptyRow }

    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    // A card view shows its rows as grid rows here.
    public class CardView : ColumnView
    {
        public object FocusedCardTopFieldIndex { get; set; }
    }
}
