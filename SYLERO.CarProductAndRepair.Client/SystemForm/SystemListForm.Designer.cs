namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    partial class SystemListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemListForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeControl1 = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.button_QueryAll = new DevExpress.XtraEditors.SimpleButton();
            this.button_Query = new DevExpress.XtraEditors.SimpleButton();
            this.textBox1 = new DevExpress.XtraEditors.TextEdit();
            this.button_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.button_add = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DisAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_history = new System.Windows.Forms.ToolStripMenuItem();
            this.Modify_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Chage = new System.Windows.Forms.ToolStripMenuItem();
            this.创建产品模版修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DefinePersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl1 = new SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1312, 534);
            this.splitContainerControl1.SplitterPosition = 307;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeControl1
            // 
            this.treeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl1.Header = "产品类型";
            this.treeControl1.IsEdite = true;
            this.treeControl1.Location = new System.Drawing.Point(0, 0);
            this.treeControl1.Name = "treeControl1";
            this.treeControl1.Size = new System.Drawing.Size(307, 534);
            this.treeControl1.TabIndex = 0;
            this.treeControl1.SelectionChanged += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.SelectionChangedHandel(this.treeControl1_SelectionChanged);
            this.treeControl1.MenuItemClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.MenuItemClickHandel(this.treeControl1_MenuItemClick);
            this.treeControl1.DragDropEvent += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.DragDropHandel(this.treeControl1_DragDropEvent);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.panel1);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_QueryAll);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_Query);
            this.splitContainerControl2.Panel1.Controls.Add(this.textBox1);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_Delete);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_add);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1000, 534);
            this.splitContainerControl2.SplitterPosition = 54;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.labelControl21);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(692, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(308, 54);
            this.panel1.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(227)))), ((int)(((byte)(232)))));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(227)))), ((int)(((byte)(232)))));
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl9.Location = new System.Drawing.Point(197, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 18);
            this.labelControl9.TabIndex = 56;
            this.labelControl9.Text = "12345";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(242, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 55;
            this.labelControl2.Text = "审批通过";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl17.Location = new System.Drawing.Point(3, 30);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(39, 18);
            this.labelControl17.TabIndex = 54;
            this.labelControl17.Text = "12345";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(48, 32);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 53;
            this.labelControl10.Text = "待审批";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(151)))), ((int)(((byte)(147)))));
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(151)))), ((int)(((byte)(147)))));
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl16.Location = new System.Drawing.Point(98, 6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(39, 18);
            this.labelControl16.TabIndex = 52;
            this.labelControl16.Text = "12345";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl13.Location = new System.Drawing.Point(143, 6);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 51;
            this.labelControl13.Text = "打回修改";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl15.Location = new System.Drawing.Point(3, 6);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(39, 18);
            this.labelControl15.TabIndex = 48;
            this.labelControl15.Text = "12345";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(48, 8);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 47;
            this.labelControl11.Text = "未提交";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(237)))), ((int)(((byte)(204)))));
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(237)))), ((int)(((byte)(204)))));
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl18.Location = new System.Drawing.Point(98, 30);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(39, 18);
            this.labelControl18.TabIndex = 50;
            this.labelControl18.Text = "12345";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(143, 32);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 49;
            this.labelControl21.Text = "已确认";
            // 
            // button_QueryAll
            // 
            this.button_QueryAll.Location = new System.Drawing.Point(325, 16);
            this.button_QueryAll.Name = "button_QueryAll";
            this.button_QueryAll.Size = new System.Drawing.Size(75, 23);
            this.button_QueryAll.TabIndex = 4;
            this.button_QueryAll.Text = "查询全部";
            this.button_QueryAll.Click += new System.EventHandler(this.button_QueryAll_Click);
            // 
            // button_Query
            // 
            this.button_Query.Location = new System.Drawing.Point(259, 16);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(60, 23);
            this.button_Query.TabIndex = 3;
            this.button_Query.Text = "查询";
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 17);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(250, 20);
            this.textBox1.TabIndex = 2;
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(472, 16);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(60, 23);
            this.button_Delete.TabIndex = 1;
            this.button_Delete.Text = "删除";
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(406, 16);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(60, 23);
            this.button_add.TabIndex = 0;
            this.button_add.Text = "添加";
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.pageCtrl1);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1000, 475);
            this.splitContainerControl3.SplitterPosition = 23;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1000, 447);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            this.gridControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseMove);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Edit,
            this.toolStripMenuItem_Refresh,
            this.toolStripMenuItem_DisAll,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Delete,
            this.ToolStripMenuItem_Reset,
            this.toolStripSeparator2,
            this.toolStripMenuItem_history,
            this.Modify_ToolStripMenuItem,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_Chage,
            this.创建产品模版修改ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(197, 242);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStripMenuItem_Edit
            // 
            this.toolStripMenuItem_Edit.Name = "toolStripMenuItem_Edit";
            this.toolStripMenuItem_Edit.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem_Edit.Text = "编辑(&E)";
            this.toolStripMenuItem_Edit.Click += new System.EventHandler(this.toolStripMenuItem_Edit_Click);
            // 
            // toolStripMenuItem_Refresh
            // 
            this.toolStripMenuItem_Refresh.Name = "toolStripMenuItem_Refresh";
            this.toolStripMenuItem_Refresh.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem_Refresh.Text = "刷新(&R)";
            this.toolStripMenuItem_Refresh.Click += new System.EventHandler(this.toolStripMenuItem_Refresh_Click);
            // 
            // toolStripMenuItem_DisAll
            // 
            this.toolStripMenuItem_DisAll.Name = "toolStripMenuItem_DisAll";
            this.toolStripMenuItem_DisAll.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem_DisAll.Text = "显示全部(&A)";
            this.toolStripMenuItem_DisAll.Click += new System.EventHandler(this.button_QueryAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem_Delete
            // 
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            this.toolStripMenuItem_Delete.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem_Delete.Text = "删除(&D)";
            this.toolStripMenuItem_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // ToolStripMenuItem_Reset
            // 
            this.ToolStripMenuItem_Reset.Name = "ToolStripMenuItem_Reset";
            this.ToolStripMenuItem_Reset.Size = new System.Drawing.Size(196, 22);
            this.ToolStripMenuItem_Reset.Text = "撤回";
            this.ToolStripMenuItem_Reset.Click += new System.EventHandler(this.ToolStripMenuItem_Reset_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem_history
            // 
            this.toolStripMenuItem_history.Name = "toolStripMenuItem_history";
            this.toolStripMenuItem_history.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem_history.Text = "历史记录";
            this.toolStripMenuItem_history.Click += new System.EventHandler(this.toolStripMenuItem_history_Click);
            // 
            // Modify_ToolStripMenuItem
            // 
            this.Modify_ToolStripMenuItem.Name = "Modify_ToolStripMenuItem";
            this.Modify_ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.Modify_ToolStripMenuItem.Text = "更改产品编号";
            this.Modify_ToolStripMenuItem.Click += new System.EventHandler(this.Modify_ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(193, 6);
            // 
            // ToolStripMenuItem_Chage
            // 
            this.ToolStripMenuItem_Chage.Name = "ToolStripMenuItem_Chage";
            this.ToolStripMenuItem_Chage.Size = new System.Drawing.Size(196, 22);
            this.ToolStripMenuItem_Chage.Text = "变更产品经理";
            this.ToolStripMenuItem_Chage.Click += new System.EventHandler(this.ToolStripMenuItem_Chage_Click);
            // 
            // 创建产品模版修改ToolStripMenuItem
            // 
            this.创建产品模版修改ToolStripMenuItem.Name = "创建产品模版修改ToolStripMenuItem";
            this.创建产品模版修改ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.创建产品模版修改ToolStripMenuItem.Text = "修改产品升级继承来源";
            this.创建产品模版修改ToolStripMenuItem.Visible = false;
            this.创建产品模版修改ToolStripMenuItem.Click += new System.EventHandler(this.创建产品模版修改ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No,
            this.gridColumn_Name,
            this.gridColumn1,
            this.gridColumn_TypeName,
            this.gridColumn_FactoryName,
            this.gridColumn_DefinePersonName,
            this.gridColumn_Status,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn_No
            // 
            this.gridColumn_No.Caption = "产品编号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.Name = "gridColumn_No";
            this.gridColumn_No.OptionsColumn.AllowEdit = false;
            this.gridColumn_No.OptionsColumn.AllowMove = false;
            this.gridColumn_No.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_No.OptionsFilter.AllowFilter = false;
            this.gridColumn_No.Visible = true;
            this.gridColumn_No.VisibleIndex = 0;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.Caption = "产品名称";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.OptionsColumn.AllowEdit = false;
            this.gridColumn_Name.OptionsColumn.AllowMove = false;
            this.gridColumn_Name.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Name.OptionsFilter.AllowFilter = false;
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "产品型号";
            this.gridColumn1.FieldName = "Model";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn_TypeName
            // 
            this.gridColumn_TypeName.Caption = "产品类型";
            this.gridColumn_TypeName.FieldName = "TypeName";
            this.gridColumn_TypeName.Name = "gridColumn_TypeName";
            this.gridColumn_TypeName.OptionsColumn.AllowEdit = false;
            this.gridColumn_TypeName.OptionsColumn.AllowMove = false;
            this.gridColumn_TypeName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TypeName.OptionsFilter.AllowFilter = false;
            this.gridColumn_TypeName.Visible = true;
            this.gridColumn_TypeName.VisibleIndex = 3;
            // 
            // gridColumn_FactoryName
            // 
            this.gridColumn_FactoryName.Caption = "厂商名称";
            this.gridColumn_FactoryName.FieldName = "FactoryName";
            this.gridColumn_FactoryName.Name = "gridColumn_FactoryName";
            this.gridColumn_FactoryName.OptionsColumn.AllowEdit = false;
            this.gridColumn_FactoryName.OptionsColumn.AllowMove = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowFilter = false;
            this.gridColumn_FactoryName.Visible = true;
            this.gridColumn_FactoryName.VisibleIndex = 4;
            // 
            // gridColumn_DefinePersonName
            // 
            this.gridColumn_DefinePersonName.Caption = "产品经理";
            this.gridColumn_DefinePersonName.FieldName = "DefinePersonName";
            this.gridColumn_DefinePersonName.Name = "gridColumn_DefinePersonName";
            this.gridColumn_DefinePersonName.OptionsColumn.AllowEdit = false;
            this.gridColumn_DefinePersonName.OptionsColumn.AllowMove = false;
            this.gridColumn_DefinePersonName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DefinePersonName.OptionsFilter.AllowFilter = false;
            this.gridColumn_DefinePersonName.Visible = true;
            this.gridColumn_DefinePersonName.VisibleIndex = 5;
            // 
            // gridColumn_Status
            // 
            this.gridColumn_Status.Caption = "状态";
            this.gridColumn_Status.FieldName = "StatusStr";
            this.gridColumn_Status.Name = "gridColumn_Status";
            this.gridColumn_Status.OptionsColumn.AllowEdit = false;
            this.gridColumn_Status.OptionsColumn.AllowMove = false;
            this.gridColumn_Status.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Status.OptionsFilter.AllowFilter = false;
            this.gridColumn_Status.Visible = true;
            this.gridColumn_Status.VisibleIndex = 6;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "启用状态";
            this.gridColumn2.FieldName = "IsEnable";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            // 
            // pageCtrl1
            // 
            this.pageCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl1.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl1.Name = "pageCtrl1";
            this.pageCtrl1.PageIndex = 1;
            this.pageCtrl1.Pagesize = 25;
            this.pageCtrl1.RecordCount = 0;
            this.pageCtrl1.Size = new System.Drawing.Size(1000, 23);
            this.pageCtrl1.TabIndex = 0;
            this.pageCtrl1.CurrentPageChange += new System.EventHandler(this.pageCtrl1_CurrentPageChange);
            // 
            // SystemListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1312, 534);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SystemListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_";
            this.Activated += new System.EventHandler(this.SystemListForm_Activated);
            this.Load += new System.EventHandler(this.SystemListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl pageCtrl1;
        private DevExpress.XtraEditors.SimpleButton button_add;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FactoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DefinePersonName;
        private DevExpress.XtraEditors.SimpleButton button_Delete;
        private DevExpress.XtraEditors.SimpleButton button_QueryAll;
        private DevExpress.XtraEditors.SimpleButton button_Query;
        private DevExpress.XtraEditors.TextEdit textBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Refresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DisAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Reset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_history;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.ToolStripMenuItem Modify_ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Chage;
        private System.Windows.Forms.ToolStripMenuItem 创建产品模版修改ToolStripMenuItem;
    }
}
