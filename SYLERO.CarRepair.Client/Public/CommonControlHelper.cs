/*
 * Builds preconfigured DevExpress and WinForms controls for forms that are laid out in code: group
 * boxes, panels, grids with their views and columns, text, date and combo editors, labels and
 * in-grid repository editors. Each factory method creates a new control, sets its position, size
 * and behaviour options, and returns it without adding it to a parent, so the caller places it. A
 * grid takes two steps: CreatGridView configures a view, then CreatGridControl wires that view
 * into a new grid in both directions. The methods are instance members reached through the shared
 * static Instance, and the text, date and combo editors all subscribe to one private click
 * handler.
 */
using System; 
using System.Collections.Generic; 
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.XtraGrid.Columns; 
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base; 
using System.Windows.Forms; 
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout; 
using DevExpress.XtraEditors.Repository; 
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace SYLERO.CarRepair.Client.Public
{
    public class CommonControlHelper
    {
        /// <summary>
        /// Shared instance that the static constructor creates once; the setter is public, so any
        /// code can replace it.
        /// </summary>
        public static CommonControlHelper Instance { get; set; }

        static CommonControlHelper()
        {
            // The type initializer runs before the first access to Instance, so Instance is
            // non-null unless something reassigns it.
            Instance = new CommonControlHelper();
        }

        /// <summary>
        /// GroupBox
        /// </summary>
        /// <param name="groupName">GroupBox的标题</param>
        /// <param name="x">X左边距</param>
        /// <param name="y">Y左边距</param>
        /// <param name="height">高度</param>
        /// <param name="dockStyle">区域位置</param>
        /// <returns></returns>
        public DevExpress.XtraEditors.GroupControl CreateGroupBox(string groupName, int x = 0, int y = 0, int height = 150, DockStyle dockStyle = DockStyle.None)
        {
            DevExpress.XtraEditors.GroupControl groupBox = new DevExpress.XtraEditors.GroupControl();
            groupBox.Dock = dockStyle;
            // Location is set only when the box is not docked, because a parent lays out docked
            // children itself; with DockStyle.Top, for example, x and y are ignored.
            if (dockStyle == DockStyle.None)
            {
                groupBox.Anchor = AnchorStyles.None;
                groupBox.Location = new System.Drawing.Point(x, y);
            }
            groupBox.Height = height;
            // Width is fixed at 659 whatever the arguments; a Fill, Top or Bottom dock overrides
            // it when the parent lays out.
            groupBox.Width = 659;
            groupBox.Text = groupName;
            return groupBox;
        }
        /// <summary>
        /// 创建表格控件
        /// </summary>
        /// <param name="gridView1">表格控件视图</param>
        /// <returns>创建完成的表格控件</returns>
        public GridControl CreatGridControl(GridView gridView1)
        {
            GridControl control = new GridControl();
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            // The view must be both MainView and in ViewCollection for the grid to show and own
            // it, and the back-reference below lets the view reach its grid.
            control.MainView = gridView1;
            // Every grid gets the same name, so Name cannot tell two grids on one form apart.
            control.Name = "gridControl1";
            control.TabIndex = 0;
            control.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.GridControl = control;
            return control;
        }
        /// <summary>
        /// 创建表格元素
        /// </summary>
        /// <returns></returns>
        public GridView CreatGridView()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();

            // Reserves a 35-pixel row indicator column at the left edge.
            gridView.IndicatorWidth = 35;
            gridView.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            // The column, footer and group panel menus are off and the group panel is hidden, so
            // users cannot regroup or reconfigure the grid at run time.
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = true; //光标
            // Master-detail is off, so rows never expand into child views, even if the bound data
            // has relations.
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            gridView.RowHeight = 21;//设置Gridcontrol中的reowheight值

            return gridView;
        }
        /// <summary>
        /// 创建表格的列元素
        /// </summary>
        /// <param name="caption">列的标题</param>
        /// <param name="fileName">列绑定的数据集的列的名称</param>
        /// <param name="allowEdit">是否运行编辑</param>
        /// <returns></returns>
        public GridColumn CreateGridColumn(string caption, string fileName = "", bool allowEdit = false, int width = 0)
        {
            GridColumn column = new GridColumn();
            // Editing is off unless requested, while moving, filtering and sorting are always off,
            // so column order and row order come only from the caller and the data source.
            column.OptionsColumn.AllowEdit = allowEdit;
            column.OptionsColumn.AllowMove = false;//不允许移动列
            column.OptionsFilter.AllowAutoFilter = false;//不允许自动过滤
            column.OptionsFilter.AllowFilter = false;//不允许过滤
            column.Caption = caption;
            // FieldName binds the column to a data member; the empty default leaves the column
            // unbound.
            column.FieldName = fileName;
            column.Visible = true;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            column.AppearanceCell.Options.UseTextOptions = true;
            // A width of 0 keeps the grid's default width; for example, width 80 sets 80 pixels.
            if (width != 0)
                column.Width = width;
            return column;
        }
        /// <summary>
        /// 创建文本框
        /// </summary>
        /// <param name="text">文本框的初始值</param>
        /// <param name="x">左边距</param>
        /// <param name="y">上边距</param>
        /// <returns></returns>
        public DevExpress.XtraEditors.TextEdit CreateTextBox(string text, int x,
                                                            int y, int width = 150, bool readOnly = false, BorderStyle borderStyle = BorderStyle.FixedSingle)
        {
            DevExpress.XtraEditors.TextEdit textBox = new DevExpress.XtraEditors.TextEdit();
            // With AnchorStyles.None the editor is not pinned to any edge of its parent, so the
            // absolute x and y hold only at the parent's initial size.
            textBox.Anchor = AnchorStyles.None;
            // AutoSize lets the height follow the font, while the width set below is applied
            // explicitly.
            textBox.AutoSize = true;
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.ReadOnly = readOnly;
            textBox.Text = text;
            textBox.Width = width;
            // Each editor created here subscribes to the shared handler, so it runs for each click
            // on any of them.
            textBox.Click += new System.EventHandler(this.TextBox_Click);
            return textBox;
        }

        /// <summary>
        /// 创建文本标签
        /// </summary>
        /// <param name="text">文本标签的内容</param>
        /// <param name="x">左边距</param>
        /// <param name="y">上边距</param>
        /// <returns></returns>
        public DevExpress.XtraEditors.LabelControl CreateLabel(string text, int x, int y, int width = 150)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Text = text;
            label.Anchor = AnchorStyles.None;
            label.Location = new System.Drawing.Point(x, y);
            return label;
        }

        /// <summary>
        /// 创建时间选择控件
        /// </summary>
        /// <param name="x">左边距</param>
        /// <param name="y">上边距</param>
        /// <param name="width">控件宽度</param>
        /// <param name="enabled">是否可用</param>
        /// <returns></returns>
        public DevExpress.XtraEditors.DateEdit CreateDateTimePicker(int x, int y, int width, bool enabled = true)
        {
            DevExpress.XtraEditors.DateEdit dt = new DevExpress.XtraEditors.DateEdit();
            dt.Anchor = AnchorStyles.None;
            dt.AutoSize = true;
            dt.Location = new System.Drawing.Point(x, y);
            // Passing false greys the picker out, and the user cannot open it.
            dt.Enabled = enabled;
            dt.Width = width;
            dt.Click += new System.EventHandler(this.TextBox_Click);
            return dt;
        }
        /// <summary>
        ///  创建选择下拉框
        /// </summary>
        /// <param name="x">左边距</param>
        /// <param name="y">上边距</param>
        /// <param name="width">控件宽度</param>
        /// <param name="enabled">是否可用</param>
        /// <returns></returns>
        public System.Windows.Forms.ComboBox CreateComboBox(int x, int y, int width, bool enabled = true)
        {
            System.Windows.Forms.ComboBox combo = new System.Windows.Forms.ComboBox();
            combo.Anchor = AnchorStyles.None;
            combo.AutoSize = true;
            combo.Location = new System.Drawing.Point(x, y);
            combo.Enabled = enabled;
            combo.Width = width;
            // FormattingEnabled makes the combo apply its format settings when it displays items.
            combo.FormattingEnabled = true;
            combo.Click += new System.EventHandler(this.TextBox_Click);
            return combo;
        }
        /// <summary>
        /// Maps a comparison type code to a colour: 1 and 2 give fixed HTML colours, and every
        /// other value, including 0 and negatives, gives black.
        /// </summary>
        public Color GetTextColorOfCompare(int type)
        {
            Color forecolor = Color.Black;
            switch (type)
            {
                case 1: forecolor = System.Drawing.ColorTranslator.FromHtml("#FFCCCC"); break;
                case 2: forecolor = System.Drawing.ColorTranslator.FromHtml("#D7E3BC"); break;
            }
            return forecolor;
        }

        /// <summary>
        /// Builds an in-grid editor that shows a single captioned button; text editing is disabled,
        /// so the cell acts only as a button.
        /// </summary>
        public RepositoryItemButtonEdit CreateRepositoryItemButtonEditEdit(string caption = "下载")
        {
            RepositoryItemButtonEdit btn = new RepositoryItemButtonEdit();
            btn.BorderStyle = BorderStyles.Simple;
            btn.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Relies on the one button that a new RepositoryItemButtonEdit holds by default; the
            // Glyph kind lets the caption show instead of a predefined symbol.
            btn.Buttons[0].Kind = ButtonPredefines.Glyph;
            btn.Buttons[0].Caption = caption;
            btn.Buttons[0].Visible = true;
            return btn;
        }
        public RepositoryItemComboBox CreatRepositoryItemComboBox()
        {
            RepositoryItemComboBox com = new RepositoryItemComboBox();
            // With AutoHeight off, the in-cell editor takes the grid's row height instead of
            // sizing itself.
            com.AutoHeight = false;
            com.Name = "repositoryItemComboBox1";
            com.UseCtrlScroll = false;
            return com;
        }

        private void TextBox_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit text = sender as DevExpress.XtraEditors.TextEdit;
        }

        public Panel CreatPanel(int height, DockStyle dockStyle = DockStyle.Top)
        {
            var panel = new Panel();
            panel.Dock = dockStyle;
            // The width matches the 659 used for group boxes, and the default Top dock stacks
            // panels downward; the (0,0) location matters only when dockStyle is None.
            panel.Size = new Size(659, height);
            panel.Location = new Point(0, 0);
            return panel;
        }
    }
}
