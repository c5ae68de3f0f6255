// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms is not served here): a column names the
// field it shows (FieldName), its header (Caption), whether and where it shows (Visible, VisibleIndex),
// its editor (ColumnEdit) and display format. Changing any of these redraws the owning view.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string caption, fieldName;
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }

        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; Changed(); }
        }
        public string FieldName
        {
            get { return fieldName ?? string.Empty; }
            set { fieldName = value; Changed(); }
        }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View == null ? 0 : View.VisibleColumns.Count;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            // Only this column's index changes here, and the other columns keep theirs, so two
            // columns can share one index. DevExpress instead moves the column and renumbers the
            // rest.
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        private void Changed()
        {
            if (View != null) View.ColumnsChanged();
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            return Find(c => c.FieldName == fieldName);
        }
        /// <summary>
        /// Only Add and AddRange attach a column here. The inherited Remove, Insert and Clear set
        /// no View and redraw nothing, while removing a column in DevExpress also takes it off its
        /// view.
        /// </summary>
        public new void Add(GridColumn column)
        {
            base.Add(column);
            column.View = view;
            view.ColumnsChanged();
        }
        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var column in columns) { base.Add(column); column.View = view; }
            view.ColumnsChanged();
        }
    }

    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
            AllowMove = true;
            AllowSize = true;
            AllowSort = DefaultBoolean.Default;
            AllowShowHide = true;
            ShowInExpressionEditor = true;
        }
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowSize { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowShowHide { get; set; }
        public bool ShowInExpressionEditor { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// Both filter flags start false here, whereas DevExpress defaults them to true.
        /// </summary>
        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
    }
}
