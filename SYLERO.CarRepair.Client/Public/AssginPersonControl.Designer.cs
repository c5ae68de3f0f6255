namespace SYLERO.CarRepair.Client.Public
{
    partial class AssginPersonControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Opear = new System.Windows.Forms.Panel();
            this.button_del = new DevExpress.XtraEditors.SimpleButton();
            this.button_add = new DevExpress.XtraEditors.SimpleButton();
            this.panel_ChosedPerson = new System.Windows.Forms.Panel();
            this.groupBox_ChosedPerson = new DevExpress.XtraEditors.GroupControl();
            this.panel_ChosedGrid = new System.Windows.Forms.Panel();
            this.gridControl_right = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.移除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_right = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_ChosedQuery = new System.Windows.Forms.Panel();
            this.button_RshowAll = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_rightSearch = new System.Windows.Forms.ComboBox();
            this.button_rightSearch = new DevExpress.XtraEditors.SimpleButton();
            this.button_OK = new DevExpress.XtraEditors.SimpleButton();
            this.panel_ForChosePerson = new System.Windows.Forms.Panel();
            this.groupBox_ForChosePerson = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_left = new DevExpress.XtraGrid.GridControl();
            this.gridView_left = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_ForChoseGrid = new System.Windows.Forms.Panel();
            this.panel_ForChsoeQuery = new System.Windows.Forms.Panel();
            this.button_LshowAll = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_leftSearch = new System.Windows.Forms.ComboBox();
            this.button_leftSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_Opear.SuspendLayout();
            this.panel_ChosedPerson.SuspendLayout();
            this.groupBox_ChosedPerson.SuspendLayout();
            this.panel_ChosedGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_right)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_right)).BeginInit();
            this.panel_ChosedQuery.SuspendLayout();
            this.panel_ForChosePerson.SuspendLayout();
            this.groupBox_ForChosePerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_left)).BeginInit();
            this.panel_ForChsoeQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel_Opear, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_ChosedPerson, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_ForChosePerson, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1124, 648);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel_Opear
            // 
            this.panel_Opear.Controls.Add(this.button_del);
            this.panel_Opear.Controls.Add(this.button_add);
            this.panel_Opear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Opear.Location = new System.Drawing.Point(540, 3);
            this.panel_Opear.Name = "panel_Opear";
            this.panel_Opear.Size = new System.Drawing.Size(44, 642);
            this.panel_Opear.TabIndex = 0;
            // 
            // button_del
            // 
            this.button_del.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_del.Location = new System.Drawing.Point(12, 345);
            this.button_del.Name = "button_del";
            this.button_del.Size = new System.Drawing.Size(20, 23);
            this.button_del.TabIndex = 3;
            this.button_del.Text = "<";
            this.button_del.Click += new System.EventHandler(this.ButtonEdit_del_Click);
            // 
            // button_add
            // 
            this.button_add.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_add.Location = new System.Drawing.Point(12, 297);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(20, 23);
            this.button_add.TabIndex = 4;
            this.button_add.Text = ">";
            this.button_add.Click += new System.EventHandler(this.ButtonEdit_add_Click);
            // 
            // panel_ChosedPerson
            // 
            this.panel_ChosedPerson.Controls.Add(this.groupBox_ChosedPerson);
            this.panel_ChosedPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ChosedPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel_ChosedPerson.Location = new System.Drawing.Point(590, 3);
            this.panel_ChosedPerson.Name = "panel_ChosedPerson";
            this.panel_ChosedPerson.Size = new System.Drawing.Size(531, 642);
            this.panel_ChosedPerson.TabIndex = 1;
            // 
            // groupBox_ChosedPerson
            // 
            this.groupBox_ChosedPerson.Controls.Add(this.panel_ChosedGrid);
            this.groupBox_ChosedPerson.Controls.Add(this.panel_ChosedQuery);
            this.groupBox_ChosedPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ChosedPerson.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox_ChosedPerson.Location = new System.Drawing.Point(0, 0);
            this.groupBox_ChosedPerson.Name = "groupBox_ChosedPerson";
            this.groupBox_ChosedPerson.Size = new System.Drawing.Size(531, 642);
            this.groupBox_ChosedPerson.TabIndex = 0;
            this.groupBox_ChosedPerson.TabStop = false;
            this.groupBox_ChosedPerson.Text = "分配人员";
            // 
            // panel_ChosedGrid
            // 
            this.panel_ChosedGrid.Controls.Add(this.gridControl_right);
            this.panel_ChosedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ChosedGrid.Location = new System.Drawing.Point(3, 62);
            this.panel_ChosedGrid.Name = "panel_ChosedGrid";
            this.panel_ChosedGrid.Size = new System.Drawing.Size(525, 577);
            this.panel_ChosedGrid.TabIndex = 2;
            // 
            // gridControl_right
            // 
            this.gridControl_right.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_right.Location = new System.Drawing.Point(0, 0);
            this.gridControl_right.MainView = this.gridView_right;
            this.gridControl_right.Name = "gridControl_right";
            this.gridControl_right.Size = new System.Drawing.Size(525, 577);
            this.gridControl_right.TabIndex = 10;
            this.gridControl_right.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_right});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.移除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // 移除ToolStripMenuItem
            // 
            this.移除ToolStripMenuItem.Name = "移除ToolStripMenuItem";
            this.移除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.移除ToolStripMenuItem.Text = "移除";
            this.移除ToolStripMenuItem.Click += new System.EventHandler(this.移除ToolStripMenuItem_Click);
            // 
            // gridView_right
            // 
            this.gridView_right.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.gridView_right.GridControl = this.gridControl_right;
            this.gridView_right.Name = "gridView_right";
            this.gridView_right.OptionsMenu.EnableColumnMenu = false;
            this.gridView_right.OptionsMenu.EnableFooterMenu = false;
            this.gridView_right.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_right.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_right.OptionsSelection.MultiSelect = true;
            this.gridView_right.OptionsView.ShowGroupPanel = false;
            this.gridView_right.RowHeight = 26;
            this.gridView_right.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_right_CustomDrawEmptyForeground);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "小组成员";
            this.gridColumn2.FieldName = "StaffName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "小组负责人";
            this.gridColumn3.FieldName = "IsCharger";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // panel_ChosedQuery
            // 
            this.panel_ChosedQuery.Controls.Add(this.button_RshowAll);
            this.panel_ChosedQuery.Controls.Add(this.comboBox_rightSearch);
            this.panel_ChosedQuery.Controls.Add(this.button_rightSearch);
            this.panel_ChosedQuery.Controls.Add(this.button_OK);
            this.panel_ChosedQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ChosedQuery.Location = new System.Drawing.Point(3, 20);
            this.panel_ChosedQuery.Name = "panel_ChosedQuery";
            this.panel_ChosedQuery.Size = new System.Drawing.Size(525, 42);
            this.panel_ChosedQuery.TabIndex = 1;
            // 
            // button_RshowAll
            // 
            this.button_RshowAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_RshowAll.Location = new System.Drawing.Point(245, 9);
            this.button_RshowAll.Name = "button_RshowAll";
            this.button_RshowAll.Size = new System.Drawing.Size(90, 23);
            this.button_RshowAll.TabIndex = 14;
            this.button_RshowAll.Text = "显示全部(&A)";
            this.button_RshowAll.Click += new System.EventHandler(this.ButtonEdit_RshowAll_Click);
            // 
            // comboBox_rightSearch
            // 
            this.comboBox_rightSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_rightSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_rightSearch.Font = new System.Drawing.Font("Tahoma", 10F);
            this.comboBox_rightSearch.FormattingEnabled = true;
            this.comboBox_rightSearch.Location = new System.Drawing.Point(8, 10);
            this.comboBox_rightSearch.Name = "comboBox_rightSearch";
            this.comboBox_rightSearch.Size = new System.Drawing.Size(150, 24);
            this.comboBox_rightSearch.TabIndex = 17;
            // 
            // button_rightSearch
            // 
            this.button_rightSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_rightSearch.Location = new System.Drawing.Point(164, 9);
            this.button_rightSearch.Name = "button_rightSearch";
            this.button_rightSearch.Size = new System.Drawing.Size(75, 23);
            this.button_rightSearch.TabIndex = 15;
            this.button_rightSearch.Text = "搜索";
            this.button_rightSearch.Click += new System.EventHandler(this.ButtonEdit_rightSearch_Click);
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Location = new System.Drawing.Point(341, 9);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 16;
            this.button_OK.Text = "分配人员";
            this.button_OK.Visible = false;
            this.button_OK.Click += new System.EventHandler(this.ButtonEdit_OK_Click);
            // 
            // panel_ForChosePerson
            // 
            this.panel_ForChosePerson.Controls.Add(this.groupBox_ForChosePerson);
            this.panel_ForChosePerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ForChosePerson.Location = new System.Drawing.Point(3, 3);
            this.panel_ForChosePerson.Name = "panel_ForChosePerson";
            this.panel_ForChosePerson.Size = new System.Drawing.Size(531, 642);
            this.panel_ForChosePerson.TabIndex = 2;
            // 
            // groupBox_ForChosePerson
            // 
            this.groupBox_ForChosePerson.Controls.Add(this.gridControl_left);
            this.groupBox_ForChosePerson.Controls.Add(this.panel_ForChoseGrid);
            this.groupBox_ForChosePerson.Controls.Add(this.panel_ForChsoeQuery);
            this.groupBox_ForChosePerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ForChosePerson.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox_ForChosePerson.Location = new System.Drawing.Point(0, 0);
            this.groupBox_ForChosePerson.Name = "groupBox_ForChosePerson";
            this.groupBox_ForChosePerson.Size = new System.Drawing.Size(531, 642);
            this.groupBox_ForChosePerson.TabIndex = 0;
            this.groupBox_ForChosePerson.TabStop = false;
            this.groupBox_ForChosePerson.Text = "员工信息";
            // 
            // gridControl_left
            // 
            this.gridControl_left.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControl_left.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl_left.Location = new System.Drawing.Point(3, 62);
            this.gridControl_left.MainView = this.gridView_left;
            this.gridControl_left.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_left.Name = "gridControl_left";
            this.gridControl_left.Size = new System.Drawing.Size(525, 577);
            this.gridControl_left.TabIndex = 6;
            this.gridControl_left.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_left});
            // 
            // gridView_left
            // 
            this.gridView_left.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView_left.GridControl = this.gridControl_left;
            this.gridView_left.Name = "gridView_left";
            this.gridView_left.OptionsMenu.EnableColumnMenu = false;
            this.gridView_left.OptionsMenu.EnableFooterMenu = false;
            this.gridView_left.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_left.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_left.OptionsSelection.MultiSelect = true;
            this.gridView_left.OptionsView.ShowGroupPanel = false;
            this.gridView_left.RowHeight = 26;
            this.gridView_left.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_left_RowClick);
            this.gridView_left.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_left_CustomDrawRowIndicator);
            this.gridView_left.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_left_CustomDrawEmptyForeground);
            this.gridView_left.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_left_CustomColumnDisplayText);
            this.gridView_left.DoubleClick += new System.EventHandler(this.gridView_left_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "职员信息";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.Caption = "性别";
            this.gridColumn4.FieldName = "Gender";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.Caption = "部门";
            this.gridColumn5.FieldName = "Department";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // panel_ForChoseGrid
            // 
            this.panel_ForChoseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ForChoseGrid.Location = new System.Drawing.Point(3, 62);
            this.panel_ForChoseGrid.Name = "panel_ForChoseGrid";
            this.panel_ForChoseGrid.Size = new System.Drawing.Size(525, 577);
            this.panel_ForChoseGrid.TabIndex = 1;
            // 
            // panel_ForChsoeQuery
            // 
            this.panel_ForChsoeQuery.Controls.Add(this.button_LshowAll);
            this.panel_ForChsoeQuery.Controls.Add(this.comboBox_leftSearch);
            this.panel_ForChsoeQuery.Controls.Add(this.button_leftSearch);
            this.panel_ForChsoeQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ForChsoeQuery.Location = new System.Drawing.Point(3, 20);
            this.panel_ForChsoeQuery.Name = "panel_ForChsoeQuery";
            this.panel_ForChsoeQuery.Size = new System.Drawing.Size(525, 42);
            this.panel_ForChsoeQuery.TabIndex = 0;
            // 
            // button_LshowAll
            // 
            this.button_LshowAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_LshowAll.Location = new System.Drawing.Point(243, 9);
            this.button_LshowAll.Name = "button_LshowAll";
            this.button_LshowAll.Size = new System.Drawing.Size(90, 23);
            this.button_LshowAll.TabIndex = 14;
            this.button_LshowAll.Text = "显示全部(&A)";
            this.button_LshowAll.Click += new System.EventHandler(this.ButtonEdit_LshowAll_Click);
            // 
            // comboBox_leftSearch
            // 
            this.comboBox_leftSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_leftSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_leftSearch.Font = new System.Drawing.Font("Tahoma", 10F);
            this.comboBox_leftSearch.FormattingEnabled = true;
            this.comboBox_leftSearch.Location = new System.Drawing.Point(6, 10);
            this.comboBox_leftSearch.Name = "comboBox_leftSearch";
            this.comboBox_leftSearch.Size = new System.Drawing.Size(150, 24);
            this.comboBox_leftSearch.TabIndex = 16;
            // 
            // button_leftSearch
            // 
            this.button_leftSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_leftSearch.Location = new System.Drawing.Point(162, 9);
            this.button_leftSearch.Name = "button_leftSearch";
            this.button_leftSearch.Size = new System.Drawing.Size(75, 23);
            this.button_leftSearch.TabIndex = 15;
            this.button_leftSearch.Text = "搜索";
            this.button_leftSearch.Click += new System.EventHandler(this.ButtonEdit_leftSearch_Click);
            // 
            // AssginPersonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AssginPersonControl";
            this.Size = new System.Drawing.Size(1124, 648);
            this.Load += new System.EventHandler(this.AssginPersonControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel_Opear.ResumeLayout(false);
            this.panel_ChosedPerson.ResumeLayout(false);
            this.groupBox_ChosedPerson.ResumeLayout(false);
            this.panel_ChosedGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_right)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_right)).EndInit();
            this.panel_ChosedQuery.ResumeLayout(false);
            this.panel_ForChosePerson.ResumeLayout(false);
            this.groupBox_ForChosePerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_left)).EndInit();
            this.panel_ForChsoeQuery.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel_Opear;
        private DevExpress.XtraEditors.SimpleButton button_del;
        private DevExpress.XtraEditors.SimpleButton button_add;
        private System.Windows.Forms.Panel panel_ChosedPerson;
        private DevExpress.XtraEditors.GroupControl groupBox_ChosedPerson;
        private System.Windows.Forms.Panel panel_ChosedGrid;
        private System.Windows.Forms.Panel panel_ChosedQuery;
        private DevExpress.XtraEditors.SimpleButton button_RshowAll;
        private System.Windows.Forms.ComboBox comboBox_rightSearch;
        private DevExpress.XtraEditors.SimpleButton button_rightSearch;
        private DevExpress.XtraEditors.SimpleButton button_OK;
        private System.Windows.Forms.Panel panel_ForChosePerson;
        private DevExpress.XtraEditors.GroupControl groupBox_ForChosePerson;
        private System.Windows.Forms.Panel panel_ForChoseGrid;
        private DevExpress.XtraGrid.GridControl gridControl_left;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_left;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Panel panel_ForChsoeQuery;
        private DevExpress.XtraEditors.SimpleButton button_LshowAll;
        private System.Windows.Forms.ComboBox comboBox_leftSearch;
        private DevExpress.XtraEditors.SimpleButton button_leftSearch;
        private DevExpress.XtraGrid.GridControl gridControl_right;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_right;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 移除ToolStripMenuItem;
    }
}
