namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    partial class PurchasePlanListForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.splitContainerControl_Left = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupbox3 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.Export_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl_L_down = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem__All = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_recall = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.splitContainerControl_Right = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_Search_Right = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_searchRight = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_All_Right = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.simpleButton_Status = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Materials = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pageCtrl1 = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.gridColumn_DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TechnicalConditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ArrivalAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DateOfArrival = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PotentialSuppliers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PotentialSuppliersContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PotentialSuppliersPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjecetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplictionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ReMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceType.Caption = "物资类别";
            this.gridColumn_DeviceType.FieldName = "Category";
            this.gridColumn_DeviceType.VisibleIndex = 0;
            this.gridColumn_DeviceNo.Caption = "物料编码";
            this.gridColumn_DeviceNo.FieldName = "DeviceNo";
            this.gridColumn_DeviceNo.VisibleIndex = 1;
            this.gridColumn_DeviceName.Caption = "物资名称";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.VisibleIndex = 2;
            this.gridColumn_FactoryName.Caption = "制造商";
            this.gridColumn_FactoryName.FieldName = "FactoryName";
            this.gridColumn_FactoryName.VisibleIndex = 3;
            this.gridColumn_Brand.Caption = "品牌";
            this.gridColumn_Brand.FieldName = "Brand";
            this.gridColumn_Brand.VisibleIndex = 4;
            this.gridColumn_Model.Caption = "规格型号";
            this.gridColumn_Model.FieldName = "Model";
            this.gridColumn_Model.VisibleIndex = 5;
            this.gridColumn_TechnicalConditions.Caption = "关键技术参数";
            this.gridColumn_TechnicalConditions.FieldName = "TechnicalConditions";
            this.gridColumn_TechnicalConditions.VisibleIndex = 6;
            this.gridColumn_Unit.Caption = "计量单位";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.VisibleIndex = 7;
            this.gridColumn_Price.Caption = "参考单价(元)";
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.VisibleIndex = 8;
            this.gridColumn_Num.Caption = "申请数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.VisibleIndex = 9;
            this.gridColumn_TotalPrice.Caption = "计划总价(元)";
            this.gridColumn_TotalPrice.FieldName = "TotalPrice";
            this.gridColumn_TotalPrice.VisibleIndex = 10;
            this.gridColumn_ArrivalAddress.Caption = "到货地点";
            this.gridColumn_ArrivalAddress.FieldName = "ArrivalAddress";
            this.gridColumn_ArrivalAddress.VisibleIndex = 11;
            this.gridColumn_DateOfArrival.Caption = "要求到货日期";
            this.gridColumn_DateOfArrival.FieldName = "DateOfArrival";
            this.gridColumn_DateOfArrival.VisibleIndex = 12;
            this.gridColumn_PotentialSuppliers.Caption = "潜在供应商";
            this.gridColumn_PotentialSuppliers.FieldName = "PotentialSuppliers";
            this.gridColumn_PotentialSuppliers.VisibleIndex = 13;
            this.gridColumn_PotentialSuppliersContact.Caption = "潜在供应商联系人";
            this.gridColumn_PotentialSuppliersContact.FieldName = "PotentialSuppliersContact";
            this.gridColumn_PotentialSuppliersContact.VisibleIndex = 14;
            this.gridColumn_PotentialSuppliersPhone.Caption = "潜在供应商联系电话";
            this.gridColumn_PotentialSuppliersPhone.FieldName = "PotentialSuppliersPhone";
            this.gridColumn_PotentialSuppliersPhone.VisibleIndex = 15;
            this.gridColumn_ProjecetName.Caption = "项目名称";
            this.gridColumn_ProjecetName.FieldName = "ProjecetName";
            this.gridColumn_ProjecetName.VisibleIndex = 16;
            this.gridColumn_ProjectNo.Caption = "项目编号";
            this.gridColumn_ProjectNo.FieldName = "ProjectNo";
            this.gridColumn_ProjectNo.VisibleIndex = 17;
            this.gridColumn_ApplictionName.Caption = "申请人";
            this.gridColumn_ApplictionName.FieldName = "ApplictionName";
            this.gridColumn_ApplictionName.VisibleIndex = 18;
            this.gridColumn_ReMark.Caption = "备注";
            this.gridColumn_ReMark.FieldName = "ReMark";
            this.gridColumn_ReMark.VisibleIndex = 19;
            this.gridColumn_Status.Caption = "状态";
            this.gridColumn_Status.FieldName = "StrStatus";
            this.gridColumn_Status.VisibleIndex = 20;
            this.gridColumn10.Caption = "合同号";
            this.gridColumn10.FieldName = "ContractNo";
            this.gridColumn10.VisibleIndex = 21;
            this.gridColumn11.Caption = "订单号";
            this.gridColumn11.FieldName = "OrderNo";
            this.gridColumn11.VisibleIndex = 22;
            this.gridColumn12.Caption = "实际到货日期";
            this.gridColumn12.FieldName = "RealArrivalDate";
            this.gridColumn12.VisibleIndex = 23;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DeviceType, this.gridColumn_DeviceNo, this.gridColumn_DeviceName, this.gridColumn_FactoryName, this.gridColumn_Brand, this.gridColumn_Model, this.gridColumn_TechnicalConditions, this.gridColumn_Unit, this.gridColumn_Price, this.gridColumn_Num, this.gridColumn_TotalPrice, this.gridColumn_ArrivalAddress, this.gridColumn_DateOfArrival, this.gridColumn_PotentialSuppliers, this.gridColumn_PotentialSuppliersContact, this.gridColumn_PotentialSuppliersPhone, this.gridColumn_ProjecetName, this.gridColumn_ProjectNo, this.gridColumn_ApplictionName, this.gridColumn_ReMark, this.gridColumn_Status, this.gridColumn10, this.gridColumn11, this.gridColumn12});
            this.tabPane1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Controls.Add(this.splitContainerControl_Left);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Text = "要货计划";
            // 
            // splitContainerControl_Left
            // 
            this.splitContainerControl_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Left.Horizontal = false;
            this.splitContainerControl_Left.Name = "splitContainerControl_Left";
            this.splitContainerControl_Left.Panel1.Controls.Add(this.groupbox3);
            this.splitContainerControl_Left.Panel2.Controls.Add(this.splitContainerControl_L_down);
            this.splitContainerControl_Left.SplitterPosition = 60;
            // 
            // groupbox3
            // 
            this.groupbox3.Controls.Add(this.textEdit_Search);
            this.groupbox3.Controls.Add(this.simpleButton_Search);
            this.groupbox3.Controls.Add(this.simpleButton_All);
            this.groupbox3.Controls.Add(this.simpleButton_Add);
            this.groupbox3.Controls.Add(this.simpleButton_Delete);
            this.groupbox3.Controls.Add(this.Export_simpleButton);
            this.groupbox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupbox3.Name = "groupbox3";
            this.groupbox3.Text = "查询";
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Location = new System.Drawing.Point(10, 25);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Size = new System.Drawing.Size(200, 20);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Location = new System.Drawing.Point(220, 23);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Search.Text = "查询";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(300, 23);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_All.Text = "全部";
            this.simpleButton_All.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Location = new System.Drawing.Point(400, 23);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Add.Text = "添加";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Location = new System.Drawing.Point(480, 23);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Delete.Text = "删除";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // Export_simpleButton
            // 
            this.Export_simpleButton.Location = new System.Drawing.Point(580, 23);
            this.Export_simpleButton.Name = "Export_simpleButton";
            this.Export_simpleButton.Size = new System.Drawing.Size(75, 24);
            this.Export_simpleButton.Text = "导出";
            this.Export_simpleButton.Click += new System.EventHandler(this.Export_simpleButton_Click);
            // 
            // splitContainerControl_L_down
            // 
            this.splitContainerControl_L_down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_L_down.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl_L_down.Horizontal = false;
            this.splitContainerControl_L_down.Name = "splitContainerControl_L_down";
            this.splitContainerControl_L_down.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl_L_down.Panel2.Controls.Add(this.pageCtrl);
            this.splitContainerControl_L_down.SplitterPosition = 30;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_Add,
            this.ToolStripMenuItem_Edit,
            this.ToolStripMenuItem_Del,
            this.ToolStripMenuItem__All,
            this.toolStripSeparator2,
            this.toolStripMenuItem_recall});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Text = "复制";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click);
            this.ToolStripMenuItem_Add.Name = "ToolStripMenuItem_Add";
            this.ToolStripMenuItem_Add.Text = "添加";
            this.ToolStripMenuItem_Add.Click += new System.EventHandler(this.ToolStripMenuItem_Add_Click);
            this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
            this.ToolStripMenuItem_Edit.Text = "编辑";
            this.ToolStripMenuItem_Edit.Click += new System.EventHandler(this.ToolStripMenuItem_Edit_Click);
            this.ToolStripMenuItem_Del.Name = "ToolStripMenuItem_Del";
            this.ToolStripMenuItem_Del.Text = "删除";
            this.ToolStripMenuItem_Del.Click += new System.EventHandler(this.ToolStripMenuItem_Del_Click);
            this.ToolStripMenuItem__All.Name = "ToolStripMenuItem__All";
            this.ToolStripMenuItem__All.Text = "全部";
            this.ToolStripMenuItem__All.Click += new System.EventHandler(this.ToolStripMenuItem__All_Click);
            this.toolStripMenuItem_recall.Name = "toolStripMenuItem_recall";
            this.toolStripMenuItem_recall.Text = "撤回";
            this.toolStripMenuItem_recall.Click += new System.EventHandler(this.toolStripMenuItem_recall_Click);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridColumn1.Caption = "计划编号";
            this.gridColumn1.FieldName = "No";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn7.Caption = "计划名称";
            this.gridColumn7.FieldName = "Name";
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn2.Caption = "部门";
            this.gridColumn2.FieldName = "Department";
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn3.Caption = "申请人";
            this.gridColumn3.FieldName = "ApplicationName";
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn4.Caption = "申请日期";
            this.gridColumn4.FieldName = "ApplicationDate";
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn5.Caption = "审批人";
            this.gridColumn5.FieldName = "ApproveName";
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn6.Caption = "审批日期";
            this.gridColumn6.FieldName = "ApproveDate";
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn8.Caption = "状态";
            this.gridColumn8.FieldName = "StatusStr";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn9.Caption = "创建日期";
            this.gridColumn9.FieldName = "CreatDate";
            this.gridColumn9.VisibleIndex = 8;
            // 
            // pageCtrl
            // 
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl.Name = "pageCtrl";
            this.pageCtrl.CurrentPageChange += new System.EventHandler(this.pageCtrl_CurrentPageChange);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Controls.Add(this.splitContainerControl_Right);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Text = "要货物资";
            // 
            // splitContainerControl_Right
            // 
            this.splitContainerControl_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Right.Horizontal = false;
            this.splitContainerControl_Right.Name = "splitContainerControl_Right";
            this.splitContainerControl_Right.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerControl_Right.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl_Right.SplitterPosition = 60;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textEdit_Search_Right);
            this.groupBox1.Controls.Add(this.simpleButton_searchRight);
            this.groupBox1.Controls.Add(this.simpleButton_All_Right);
            this.groupBox1.Controls.Add(this.comboBox_Status);
            this.groupBox1.Controls.Add(this.simpleButton_Status);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "查询";
            // 
            // textEdit_Search_Right
            // 
            this.textEdit_Search_Right.Location = new System.Drawing.Point(10, 25);
            this.textEdit_Search_Right.Name = "textEdit_Search_Right";
            this.textEdit_Search_Right.Size = new System.Drawing.Size(200, 20);
            // 
            // simpleButton_searchRight
            // 
            this.simpleButton_searchRight.Location = new System.Drawing.Point(220, 23);
            this.simpleButton_searchRight.Name = "simpleButton_searchRight";
            this.simpleButton_searchRight.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_searchRight.Text = "查询";
            this.simpleButton_searchRight.Click += new System.EventHandler(this.simpleButton_searchRight_Click);
            // 
            // simpleButton_All_Right
            // 
            this.simpleButton_All_Right.Location = new System.Drawing.Point(300, 23);
            this.simpleButton_All_Right.Name = "simpleButton_All_Right";
            this.simpleButton_All_Right.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_All_Right.Text = "全部";
            this.simpleButton_All_Right.Click += new System.EventHandler(this.simpleButton_All_Right_Click);
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.Location = new System.Drawing.Point(400, 24);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(120, 22);
            // 
            // simpleButton_Status
            // 
            this.simpleButton_Status.Location = new System.Drawing.Point(525, 23);
            this.simpleButton_Status.Name = "simpleButton_Status";
            this.simpleButton_Status.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Status.Text = "按状态查询";
            this.simpleButton_Status.Click += new System.EventHandler(this.simpleButton_Status_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dateEdit1);
            this.groupBox2.Location = new System.Drawing.Point(620, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 45);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Text = "物资起始日期";
            this.dateEdit1.Location = new System.Drawing.Point(100, 15);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(150, 20);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl_Materials);
            this.splitContainerControl2.Panel2.Controls.Add(this.pageCtrl1);
            this.splitContainerControl2.SplitterPosition = 30;
            // 
            // gridControl_Materials
            // 
            this.gridControl_Materials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Materials.MainView = this.gridView1;
            this.gridControl_Materials.Name = "gridControl_Materials";
            this.gridControl_Materials.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox4});
            this.gridControl_Materials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl_Materials;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridColumn_Status.ColumnEdit = this.repositoryItemComboBox4;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemComboBox4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pageCtrl1
            // 
            this.pageCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl1.Name = "pageCtrl1";
            this.pageCtrl1.CurrentPageChange += new System.EventHandler(this.pageCtrl1_CurrentPageChange);
            // 
            // PurchasePlanListForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 650);
            this.Controls.Add(this.tabPane1);
            this.Name = "PurchasePlanListForm";
            this.Text = "采购计划";
            this.Activated += new System.EventHandler(this.PurchasePlanListForm_Activated);
            this.tabPane1.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
