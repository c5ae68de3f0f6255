namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    partial class ProductApprovalForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductApprovalForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.button_All = new DevExpress.XtraEditors.SimpleButton();
            this.button_Query = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_Query = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.button_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_afterSale = new System.Windows.Forms.ComboBox();
            this.comboBox_customer = new System.Windows.Forms.ComboBox();
            this.button_advanceQuery = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_status = new System.Windows.Forms.ComboBox();
            this.comboBox_approval = new System.Windows.Forms.ComboBox();
            this.comboBox_application = new System.Windows.Forms.ComboBox();
            this.comboBox_ProjectName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DisAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ChargerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApprovalPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApprovalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl = new SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.button_All);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_Query);
            this.splitContainerControl1.Panel1.Controls.Add(this.textBox_Query);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel1.MinSize = 160;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1074, 536);
            this.splitContainerControl1.SplitterPosition = 160;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // button_All
            // 
            this.button_All.Location = new System.Drawing.Point(433, 122);
            this.button_All.Name = "button_All";
            this.button_All.Size = new System.Drawing.Size(90, 23);
            this.button_All.TabIndex = 21;
            this.button_All.Text = "查询全部(&A)";
            this.button_All.Click += new System.EventHandler(this.button_All_Click);
            // 
            // button_Query
            // 
            this.button_Query.Location = new System.Drawing.Point(337, 122);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(90, 23);
            this.button_Query.TabIndex = 22;
            this.button_Query.Text = "查询(&Q)";
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // textBox_Query
            // 
            this.textBox_Query.Location = new System.Drawing.Point(12, 122);
            this.textBox_Query.Name = "textBox_Query";
            this.textBox_Query.Size = new System.Drawing.Size(317, 20);
            this.textBox_Query.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Clear);
            this.groupBox1.Controls.Add(this.comboBox_afterSale);
            this.groupBox1.Controls.Add(this.comboBox_customer);
            this.groupBox1.Controls.Add(this.button_advanceQuery);
            this.groupBox1.Controls.Add(this.comboBox_status);
            this.groupBox1.Controls.Add(this.comboBox_approval);
            this.groupBox1.Controls.Add(this.comboBox_application);
            this.groupBox1.Controls.Add(this.comboBox_ProjectName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 116);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.Text = "过滤条件";
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(425, 43);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(90, 24);
            this.button_Clear.TabIndex = 21;
            this.button_Clear.Text = "清除条件";
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // comboBox_afterSale
            // 
            this.comboBox_afterSale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_afterSale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_afterSale.FormattingEnabled = true;
            this.comboBox_afterSale.Location = new System.Drawing.Point(78, 74);
            this.comboBox_afterSale.Name = "comboBox_afterSale";
            this.comboBox_afterSale.Size = new System.Drawing.Size(121, 22);
            this.comboBox_afterSale.TabIndex = 20;
            // 
            // comboBox_customer
            // 
            this.comboBox_customer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_customer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_customer.FormattingEnabled = true;
            this.comboBox_customer.Location = new System.Drawing.Point(78, 46);
            this.comboBox_customer.Name = "comboBox_customer";
            this.comboBox_customer.Size = new System.Drawing.Size(121, 22);
            this.comboBox_customer.TabIndex = 20;
            // 
            // button_advanceQuery
            // 
            this.button_advanceQuery.Location = new System.Drawing.Point(425, 73);
            this.button_advanceQuery.Name = "button_advanceQuery";
            this.button_advanceQuery.Size = new System.Drawing.Size(90, 23);
            this.button_advanceQuery.TabIndex = 16;
            this.button_advanceQuery.Text = "高级查询(&S)";
            this.button_advanceQuery.Click += new System.EventHandler(this.button_advanceQuery_Click);
            // 
            // comboBox_status
            // 
            this.comboBox_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_status.FormattingEnabled = true;
            this.comboBox_status.Items.AddRange(new object[] {
            "全部状态",
            "待审批",
            "打回修改",
            "审批通过"});
            this.comboBox_status.Location = new System.Drawing.Point(277, 74);
            this.comboBox_status.Name = "comboBox_status";
            this.comboBox_status.Size = new System.Drawing.Size(121, 22);
            this.comboBox_status.TabIndex = 20;
            // 
            // comboBox_approval
            // 
            this.comboBox_approval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_approval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_approval.FormattingEnabled = true;
            this.comboBox_approval.Location = new System.Drawing.Point(277, 46);
            this.comboBox_approval.Name = "comboBox_approval";
            this.comboBox_approval.Size = new System.Drawing.Size(121, 22);
            this.comboBox_approval.TabIndex = 20;
            // 
            // comboBox_application
            // 
            this.comboBox_application.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_application.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_application.FormattingEnabled = true;
            this.comboBox_application.Location = new System.Drawing.Point(277, 18);
            this.comboBox_application.Name = "comboBox_application";
            this.comboBox_application.Size = new System.Drawing.Size(121, 22);
            this.comboBox_application.TabIndex = 20;
            // 
            // comboBox_ProjectName
            // 
            this.comboBox_ProjectName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_ProjectName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ProjectName.FormattingEnabled = true;
            this.comboBox_ProjectName.Location = new System.Drawing.Point(78, 18);
            this.comboBox_ProjectName.Name = "comboBox_ProjectName";
            this.comboBox_ProjectName.Size = new System.Drawing.Size(121, 22);
            this.comboBox_ProjectName.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "售后联系人";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "客户名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "状态";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(228, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 14);
            this.label5.TabIndex = 19;
            this.label5.Text = "审批人";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(228, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "申请人";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "项目名称";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridSplitContainer1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.pageCtrl);
            this.splitContainerControl2.Panel2.MinSize = 26;
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1074, 371);
            this.splitContainerControl2.SplitterPosition = 26;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSplitContainer1.Grid = this.gridControl;
            this.gridSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            this.gridSplitContainer1.Panel1.Controls.Add(this.gridControl);
            this.gridSplitContainer1.Size = new System.Drawing.Size(1074, 340);
            this.gridSplitContainer1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1074, 340);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Edit,
            this.toolStripMenuItem_Refresh,
            this.toolStripMenuItem_DisAll,
            this.toolStripSeparator1});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(141, 76);
            // 
            // toolStripMenuItem_Edit
            // 
            this.toolStripMenuItem_Edit.Name = "toolStripMenuItem_Edit";
            this.toolStripMenuItem_Edit.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_Edit.Text = "审批(&E)";
            this.toolStripMenuItem_Edit.Click += new System.EventHandler(this.toolStripMenuItem_Edit_Click);
            // 
            // toolStripMenuItem_Refresh
            // 
            this.toolStripMenuItem_Refresh.Name = "toolStripMenuItem_Refresh";
            this.toolStripMenuItem_Refresh.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_Refresh.Text = "刷新(&R)";
            this.toolStripMenuItem_Refresh.Click += new System.EventHandler(this.toolStripMenuItem_Refresh_Click);
            // 
            // toolStripMenuItem_DisAll
            // 
            this.toolStripMenuItem_DisAll.Name = "toolStripMenuItem_DisAll";
            this.toolStripMenuItem_DisAll.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_DisAll.Text = "显示全部(&A)";
            this.toolStripMenuItem_DisAll.Click += new System.EventHandler(this.button_All_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No,
            this.gridColumn_Name,
            this.gridColumn_ProjectName,
            this.gridColumn_ChargerName,
            this.gridColumn_CustomerName,
            this.gridColumn_ApplicatName,
            this.gridColumn_ApplicatDate,
            this.gridColumn_ApprovalPersonName,
            this.gridColumn_ApprovalDate,
            this.gridColumn_Status});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 24;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gridColumn_No
            // 
            this.gridColumn_No.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_No.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.gridColumn_Name.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            // gridColumn_ProjectName
            // 
            this.gridColumn_ProjectName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ProjectName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ProjectName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ProjectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ProjectName.Caption = "项目名称";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.Name = "gridColumn_ProjectName";
            this.gridColumn_ProjectName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ProjectName.OptionsColumn.AllowMove = false;
            this.gridColumn_ProjectName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ProjectName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ProjectName.Visible = true;
            this.gridColumn_ProjectName.VisibleIndex = 2;
            // 
            // gridColumn_ChargerName
            // 
            this.gridColumn_ChargerName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ChargerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ChargerName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ChargerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ChargerName.Caption = "项目经理";
            this.gridColumn_ChargerName.FieldName = "ChargerName";
            this.gridColumn_ChargerName.Name = "gridColumn_ChargerName";
            this.gridColumn_ChargerName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ChargerName.OptionsColumn.AllowMove = false;
            this.gridColumn_ChargerName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ChargerName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ChargerName.Visible = true;
            this.gridColumn_ChargerName.VisibleIndex = 3;
            // 
            // gridColumn_CustomerName
            // 
            this.gridColumn_CustomerName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_CustomerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_CustomerName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_CustomerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_CustomerName.Caption = "客户";
            this.gridColumn_CustomerName.FieldName = "CustomerName";
            this.gridColumn_CustomerName.Name = "gridColumn_CustomerName";
            this.gridColumn_CustomerName.OptionsColumn.AllowEdit = false;
            this.gridColumn_CustomerName.OptionsColumn.AllowMove = false;
            this.gridColumn_CustomerName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CustomerName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CustomerName.Visible = true;
            this.gridColumn_CustomerName.VisibleIndex = 4;
            // 
            // gridColumn_ApplicatName
            // 
            this.gridColumn_ApplicatName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApplicatName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApplicatName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatName.Caption = "申请人";
            this.gridColumn_ApplicatName.FieldName = "ApplicatName";
            this.gridColumn_ApplicatName.Name = "gridColumn_ApplicatName";
            this.gridColumn_ApplicatName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApplicatName.OptionsColumn.AllowMove = false;
            this.gridColumn_ApplicatName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApplicatName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApplicatName.Visible = true;
            this.gridColumn_ApplicatName.VisibleIndex = 5;
            // 
            // gridColumn_ApplicatDate
            // 
            this.gridColumn_ApplicatDate.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApplicatDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApplicatDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatDate.Caption = "申请日期";
            this.gridColumn_ApplicatDate.FieldName = "ApplicatDate";
            this.gridColumn_ApplicatDate.Name = "gridColumn_ApplicatDate";
            this.gridColumn_ApplicatDate.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApplicatDate.OptionsColumn.AllowMove = false;
            this.gridColumn_ApplicatDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApplicatDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApplicatDate.Visible = true;
            this.gridColumn_ApplicatDate.VisibleIndex = 6;
            // 
            // gridColumn_ApprovalPersonName
            // 
            this.gridColumn_ApprovalPersonName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApprovalPersonName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalPersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApprovalPersonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalPersonName.Caption = "审批人";
            this.gridColumn_ApprovalPersonName.FieldName = "ApprovalPersonName";
            this.gridColumn_ApprovalPersonName.Name = "gridColumn_ApprovalPersonName";
            this.gridColumn_ApprovalPersonName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApprovalPersonName.OptionsColumn.AllowMove = false;
            this.gridColumn_ApprovalPersonName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApprovalPersonName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApprovalPersonName.Visible = true;
            this.gridColumn_ApprovalPersonName.VisibleIndex = 7;
            // 
            // gridColumn_ApprovalDate
            // 
            this.gridColumn_ApprovalDate.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApprovalDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApprovalDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalDate.Caption = "审批日期";
            this.gridColumn_ApprovalDate.FieldName = "ApprovalDate";
            this.gridColumn_ApprovalDate.Name = "gridColumn_ApprovalDate";
            this.gridColumn_ApprovalDate.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApprovalDate.OptionsColumn.AllowMove = false;
            this.gridColumn_ApprovalDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApprovalDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApprovalDate.Visible = true;
            this.gridColumn_ApprovalDate.VisibleIndex = 8;
            // 
            // gridColumn_Status
            // 
            this.gridColumn_Status.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Status.Caption = "审批状态";
            this.gridColumn_Status.FieldName = "StatusStr";
            this.gridColumn_Status.Name = "gridColumn_Status";
            this.gridColumn_Status.OptionsColumn.AllowEdit = false;
            this.gridColumn_Status.OptionsColumn.AllowMove = false;
            this.gridColumn_Status.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Status.OptionsFilter.AllowFilter = false;
            this.gridColumn_Status.Visible = true;
            this.gridColumn_Status.VisibleIndex = 9;
            // 
            // pageCtrl
            // 
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl.Location = new System.Drawing.Point(0, 1);
            this.pageCtrl.Name = "pageCtrl";
            this.pageCtrl.PageIndex = 1;
            this.pageCtrl.Pagesize = 25;
            this.pageCtrl.RecordCount = 0;
            this.pageCtrl.Size = new System.Drawing.Size(1074, 25);
            this.pageCtrl.TabIndex = 0;
            this.pageCtrl.CurrentPageChange += new System.EventHandler(this.pageCtrl_CurrentPageChange);
            // 
            // ProductApprovalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 536);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductApprovalForm";
            this.Text = "项目审批";
            this.Activated += new System.EventHandler(this.ProductApprovalForm_Activated);
            this.Load += new System.EventHandler(this.ProductApprovalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl pageCtrl;
        private DevExpress.XtraEditors.SimpleButton button_All;
        private DevExpress.XtraEditors.SimpleButton button_Query;
        private DevExpress.XtraEditors.TextEdit textBox_Query;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.SimpleButton button_Clear;
        private System.Windows.Forms.ComboBox comboBox_afterSale;
        private System.Windows.Forms.ComboBox comboBox_customer;
        private DevExpress.XtraEditors.SimpleButton button_advanceQuery;
        private System.Windows.Forms.ComboBox comboBox_status;
        private System.Windows.Forms.ComboBox comboBox_approval;
        private System.Windows.Forms.ComboBox comboBox_application;
        private System.Windows.Forms.ComboBox comboBox_ProjectName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChargerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApprovalPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApprovalDate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Refresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DisAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
    }
}
