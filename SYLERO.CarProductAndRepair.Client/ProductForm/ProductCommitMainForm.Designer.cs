namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    partial class ProductCommitMainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCommitMainForm));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DisAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageCtrl = new SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.button_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_customer = new System.Windows.Forms.ComboBox();
            this.button_advanceQuery = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_status = new System.Windows.Forms.ComboBox();
            this.comboBox_approval = new System.Windows.Forms.ComboBox();
            this.comboBox_application = new System.Windows.Forms.ComboBox();
            this.comboBox_ProjectName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Query = new DevExpress.XtraEditors.TextEdit();
            this.button_Del = new DevExpress.XtraEditors.SimpleButton();
            this.button_Query = new DevExpress.XtraEditors.SimpleButton();
            this.button_All = new DevExpress.XtraEditors.SimpleButton();
            this.button_Add = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Edit,
            this.toolStripMenuItem_Refresh,
            this.toolStripMenuItem_DisAll,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Delete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(141, 98);
            // 
            // toolStripMenuItem_Edit
            // 
            this.toolStripMenuItem_Edit.Name = "toolStripMenuItem_Edit";
            this.toolStripMenuItem_Edit.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_Edit.Text = "编辑(&E)";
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
            // toolStripMenuItem_Delete
            // 
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            this.toolStripMenuItem_Delete.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_Delete.Text = "删除(&D)";
            this.toolStripMenuItem_Delete.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridSplitContainer1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.pageCtrl);
            this.splitContainerControl2.Panel2.MinSize = 26;
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(811, 247);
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
            this.gridSplitContainer1.Size = new System.Drawing.Size(811, 216);
            this.gridSplitContainer1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(811, 216);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView1});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn_Status});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridView.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 24;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "产品名称";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "项目名称";
            this.gridColumn2.FieldName = "ProjectName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "项目经理";
            this.gridColumn3.FieldName = "ChargerName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "申请人";
            this.gridColumn8.FieldName = "ApplicatName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "审批人";
            this.gridColumn9.FieldName = "ApprovalPersonName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // gridColumn_Status
            // 
            this.gridColumn_Status.Caption = "表单状态";
            this.gridColumn_Status.FieldName = "StatusStr";
            this.gridColumn_Status.Name = "gridColumn_Status";
            this.gridColumn_Status.OptionsColumn.AllowEdit = false;
            this.gridColumn_Status.OptionsColumn.AllowMove = false;
            this.gridColumn_Status.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Status.OptionsFilter.AllowFilter = false;
            this.gridColumn_Status.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_Status.Visible = true;
            this.gridColumn_Status.VisibleIndex = 5;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            // 
            // pageCtrl
            // 
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl.Location = new System.Drawing.Point(0, 1);
            this.pageCtrl.Name = "pageCtrl";
            this.pageCtrl.PageIndex = 1;
            this.pageCtrl.Pagesize = 25;
            this.pageCtrl.RecordCount = 0;
            this.pageCtrl.Size = new System.Drawing.Size(811, 25);
            this.pageCtrl.TabIndex = 0;
            this.pageCtrl.CurrentPageChange += new System.EventHandler(this.pageCtrl_CurrentPageChange);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Clear);
            this.groupBox1.Controls.Add(this.comboBox_customer);
            this.groupBox1.Controls.Add(this.button_advanceQuery);
            this.groupBox1.Controls.Add(this.comboBox_status);
            this.groupBox1.Controls.Add(this.comboBox_approval);
            this.groupBox1.Controls.Add(this.comboBox_application);
            this.groupBox1.Controls.Add(this.comboBox_ProjectName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 116);
            this.groupBox1.TabIndex = 1;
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
            "未提交",
            "待审批",
            "打回修改",
            "审批通过"});
            this.comboBox_status.Location = new System.Drawing.Point(78, 74);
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
            this.label6.Location = new System.Drawing.Point(17, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "表单状态";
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
            // textBox_Query
            // 
            this.textBox_Query.Location = new System.Drawing.Point(12, 122);
            this.textBox_Query.Name = "textBox_Query";
            this.textBox_Query.Size = new System.Drawing.Size(317, 20);
            this.textBox_Query.TabIndex = 14;
            // 
            // button_Del
            // 
            this.button_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Del.Location = new System.Drawing.Point(709, 41);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(90, 23);
            this.button_Del.TabIndex = 18;
            this.button_Del.Text = "删除(&D)";
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // button_Query
            // 
            this.button_Query.Location = new System.Drawing.Point(337, 122);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(90, 23);
            this.button_Query.TabIndex = 16;
            this.button_Query.Text = "查询(&Q)";
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // button_All
            // 
            this.button_All.Location = new System.Drawing.Point(433, 122);
            this.button_All.Name = "button_All";
            this.button_All.Size = new System.Drawing.Size(90, 23);
            this.button_All.TabIndex = 15;
            this.button_All.Text = "查询全部(&A)";
            this.button_All.Click += new System.EventHandler(this.button_All_Click);
            // 
            // button_Add
            // 
            this.button_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Add.Location = new System.Drawing.Point(709, 12);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(90, 23);
            this.button_Add.TabIndex = 17;
            this.button_Add.Text = "添加(&N)";
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.button_Add);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_All);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_Query);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_Del);
            this.splitContainerControl1.Panel1.Controls.Add(this.textBox_Query);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel1.MinSize = 170;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(811, 422);
            this.splitContainerControl1.SplitterPosition = 160;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ProductCommitMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 422);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductCommitMainForm";
            this.Text = "项目提报";
            this.Activated += new System.EventHandler(this.ProductCommitMainForm_Activated);
            this.Load += new System.EventHandler(this.ProductCommitMainForm_Load);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Refresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DisAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl pageCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.SimpleButton button_Clear;
        private System.Windows.Forms.ComboBox comboBox_customer;
        private DevExpress.XtraEditors.SimpleButton button_advanceQuery;
        private System.Windows.Forms.ComboBox comboBox_status;
        private System.Windows.Forms.ComboBox comboBox_approval;
        private System.Windows.Forms.ComboBox comboBox_application;
        private System.Windows.Forms.ComboBox comboBox_ProjectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textBox_Query;
        private DevExpress.XtraEditors.SimpleButton button_Del;
        private DevExpress.XtraEditors.SimpleButton button_Query;
        private DevExpress.XtraEditors.SimpleButton button_All;
        private DevExpress.XtraEditors.SimpleButton button_Add;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    }
}
