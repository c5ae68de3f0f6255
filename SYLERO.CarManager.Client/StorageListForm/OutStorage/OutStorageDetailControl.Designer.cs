namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    partial class OutStorageDetailControl
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Proof = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_MoveType = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ApplicatDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Factory = new System.Windows.Forms.ComboBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_ProjectName = new System.Windows.Forms.ComboBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_ProjectNo = new System.Windows.Forms.ComboBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textBox_departMent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ContractNo = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_ContractNo = new System.Windows.Forms.ComboBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textBox_ProductionNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_ProductNo = new System.Windows.Forms.ComboBox();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_ProductName = new System.Windows.Forms.ComboBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Contacts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Cellphone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Total = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SystemRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_AddLine = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DelLine = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Add = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Postion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Delete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.splitContainerControl1.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl13);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_No);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Proof);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl14);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBoxEdit_MoveType);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateEdit_ApplicatDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBoxEdit_Factory);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl7);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBox_ProjectName);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl15);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBox_ProjectNo);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl16);
            this.splitContainerControl1.Panel1.Controls.Add(this.textBox_departMent);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_ContractNo);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBox_ContractNo);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl17);
            this.splitContainerControl1.Panel1.Controls.Add(this.textBox_ProductionNo);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl22);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBox_ProductNo);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl23);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBox_ProductName);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl8);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Contacts);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl9);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Cellphone);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl10);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Address);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl11);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Total);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl21);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_SystemRemark);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl12);
            this.splitContainerControl1.Panel1.Controls.Add(this.memoEdit_Remark);
            this.splitContainerControl1.Panel1.Controls.Add(this.label1);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl20);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.SplitterPosition = 170;
            this.labelControl13.Location = new System.Drawing.Point(10, 15);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "出库单号";
            this.textEdit_No.Location = new System.Drawing.Point(80, 12);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Size = new System.Drawing.Size(180, 20);
            this.labelControl2.Location = new System.Drawing.Point(280, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "物料凭证";
            this.textEdit_Proof.Location = new System.Drawing.Point(350, 12);
            this.textEdit_Proof.Name = "textEdit_Proof";
            this.textEdit_Proof.Size = new System.Drawing.Size(180, 20);
            this.labelControl14.Location = new System.Drawing.Point(550, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "出库类别";
            this.comboBoxEdit_MoveType.Location = new System.Drawing.Point(620, 12);
            this.comboBoxEdit_MoveType.Name = "comboBoxEdit_MoveType";
            this.comboBoxEdit_MoveType.Size = new System.Drawing.Size(180, 20);
            this.labelControl3.Location = new System.Drawing.Point(820, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "申请日期";
            this.dateEdit_ApplicatDate.Location = new System.Drawing.Point(890, 12);
            this.dateEdit_ApplicatDate.Name = "dateEdit_ApplicatDate";
            this.dateEdit_ApplicatDate.Size = new System.Drawing.Size(180, 20);
            this.labelControl4.Location = new System.Drawing.Point(10, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "工厂";
            this.comboBoxEdit_Factory.Location = new System.Drawing.Point(80, 42);
            this.comboBoxEdit_Factory.Name = "comboBoxEdit_Factory";
            this.comboBoxEdit_Factory.Size = new System.Drawing.Size(180, 20);
            this.labelControl7.Location = new System.Drawing.Point(280, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "项目名称";
            this.comboBox_ProjectName.Location = new System.Drawing.Point(350, 42);
            this.comboBox_ProjectName.Name = "comboBox_ProjectName";
            this.comboBox_ProjectName.Size = new System.Drawing.Size(180, 20);
            this.labelControl15.Location = new System.Drawing.Point(550, 45);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "项目编号";
            this.comboBox_ProjectNo.Location = new System.Drawing.Point(620, 42);
            this.comboBox_ProjectNo.Name = "comboBox_ProjectNo";
            this.comboBox_ProjectNo.Size = new System.Drawing.Size(180, 20);
            this.labelControl16.Location = new System.Drawing.Point(820, 45);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "部门";
            this.textBox_departMent.Location = new System.Drawing.Point(890, 42);
            this.textBox_departMent.Name = "textBox_departMent";
            this.textBox_departMent.Size = new System.Drawing.Size(180, 20);
            this.labelControl_ContractNo.Location = new System.Drawing.Point(10, 75);
            this.labelControl_ContractNo.Name = "labelControl_ContractNo";
            this.labelControl_ContractNo.Text = "合同";
            this.comboBox_ContractNo.Location = new System.Drawing.Point(80, 72);
            this.comboBox_ContractNo.Name = "comboBox_ContractNo";
            this.comboBox_ContractNo.Size = new System.Drawing.Size(180, 20);
            this.labelControl17.Location = new System.Drawing.Point(280, 75);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "生产令";
            this.textBox_ProductionNo.Location = new System.Drawing.Point(350, 72);
            this.textBox_ProductionNo.Name = "textBox_ProductionNo";
            this.textBox_ProductionNo.Size = new System.Drawing.Size(180, 20);
            this.labelControl22.Location = new System.Drawing.Point(550, 75);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "产品编码";
            this.comboBox_ProductNo.Location = new System.Drawing.Point(620, 72);
            this.comboBox_ProductNo.Name = "comboBox_ProductNo";
            this.comboBox_ProductNo.Size = new System.Drawing.Size(180, 20);
            this.labelControl23.Location = new System.Drawing.Point(820, 75);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "产品名称";
            this.comboBox_ProductName.Location = new System.Drawing.Point(890, 72);
            this.comboBox_ProductName.Name = "comboBox_ProductName";
            this.comboBox_ProductName.Size = new System.Drawing.Size(180, 20);
            this.labelControl8.Location = new System.Drawing.Point(10, 105);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "收货人";
            this.textEdit_Contacts.Location = new System.Drawing.Point(80, 102);
            this.textEdit_Contacts.Name = "textEdit_Contacts";
            this.textEdit_Contacts.Size = new System.Drawing.Size(180, 20);
            this.labelControl9.Location = new System.Drawing.Point(280, 105);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "电话";
            this.textEdit_Cellphone.Location = new System.Drawing.Point(350, 102);
            this.textEdit_Cellphone.Name = "textEdit_Cellphone";
            this.textEdit_Cellphone.Size = new System.Drawing.Size(180, 20);
            this.labelControl10.Location = new System.Drawing.Point(550, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "收货地址";
            this.textEdit_Address.Location = new System.Drawing.Point(620, 102);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Size = new System.Drawing.Size(180, 20);
            this.labelControl11.Location = new System.Drawing.Point(820, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "合计";
            this.textEdit_Total.Location = new System.Drawing.Point(890, 102);
            this.textEdit_Total.Name = "textEdit_Total";
            this.textEdit_Total.Size = new System.Drawing.Size(180, 20);
            this.labelControl21.Location = new System.Drawing.Point(10, 135);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "系统备注";
            this.textEdit_SystemRemark.Location = new System.Drawing.Point(80, 132);
            this.textEdit_SystemRemark.Name = "textEdit_SystemRemark";
            this.textEdit_SystemRemark.Size = new System.Drawing.Size(180, 20);
            this.labelControl12.Location = new System.Drawing.Point(280, 135);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "备注";
            this.memoEdit_Remark.Location = new System.Drawing.Point(350, 132);
            this.memoEdit_Remark.Name = "memoEdit_Remark";
            this.memoEdit_Remark.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_MoveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEdit_MoveType.Items.AddRange(new object[] {
            "生产领料",
            "其他领料"});
            this.comboBoxEdit_Factory.Items.AddRange(new object[] {
            "演示厂丙",
            "演示厂丁"});
            this.comboBox_ProjectName.SelectedValueChanged += new System.EventHandler(this.comboBox_ProjectName_SelectedValueChanged);
            this.comboBox_ProjectName.Leave += new System.EventHandler(this.comboBox_ProjectName_Leave);
            this.comboBox_ContractNo.Leave += new System.EventHandler(this.comboBox_ContractNo_Leave);
            this.comboBox_ProductNo.SelectedValueChanged += new System.EventHandler(this.comboBox_ProductNo_SelectedValueChanged);
            this.comboBox_ProductName.SelectedValueChanged += new System.EventHandler(this.comboBox_ProductName_SelectedValueChanged);
            this.memoEdit_Remark.Size = new System.Drawing.Size(440, 20);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(530, 72);
            this.label1.Name = "label1";
            this.label1.Text = "*";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(790, 150);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "生产出库须填写生产令";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl18);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton_AddLine);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton_DelLine);
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl);
            this.splitContainerControl2.SplitterPosition = 36;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(10, 11);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "出库明细";
            // 
            // simpleButton_AddLine
            // 
            this.simpleButton_AddLine.Location = new System.Drawing.Point(90, 6);
            this.simpleButton_AddLine.Name = "simpleButton_AddLine";
            this.simpleButton_AddLine.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_AddLine.Text = "增加行";
            this.simpleButton_AddLine.Click += new System.EventHandler(this.simpleButton_AddLine_Click);
            // 
            // simpleButton_DelLine
            // 
            this.simpleButton_DelLine.Location = new System.Drawing.Point(170, 6);
            this.simpleButton_DelLine.Name = "simpleButton_DelLine";
            this.simpleButton_DelLine.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_DelLine.Text = "删除行";
            this.simpleButton_DelLine.Click += new System.EventHandler(this.simpleButton_DelLine_Click);
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView1});
            this.gridControl.Click += new System.EventHandler(this.gridControl_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Text = "复制";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click);
            // 
            // gridView
            // 
            this.gridColumn1.Caption = "物料类型";
            this.gridColumn1.FieldName = "TypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "物料编码";
            this.gridColumn2.FieldName = "DeviceNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "物料名称";
            this.gridColumn3.FieldName = "DeviceName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn8.Caption = "规格型号";
            this.gridColumn8.FieldName = "ModelName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn10.Caption = "物料描述";
            this.gridColumn10.FieldName = "Describe";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn6.Caption = "单位";
            this.gridColumn6.FieldName = "Unit";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn4.Caption = "数量";
            this.gridColumn4.FieldName = "Num";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn_BOM.Caption = "BOM数量";
            this.gridColumn_BOM.FieldName = "BOMNum";
            this.gridColumn_BOM.Name = "gridColumn_BOM";
            this.gridColumn_BOM.VisibleIndex = 7;
            this.gridColumn5.Caption = "单价";
            this.gridColumn5.FieldName = "Price";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn7.Caption = "金额";
            this.gridColumn7.FieldName = "Amount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn11.Caption = "实时库存";
            this.gridColumn11.FieldName = "RealtimeStock";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn12.Caption = "领料单位";
            this.gridColumn12.FieldName = "CustomerName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn9.Caption = "已还数量";
            this.gridColumn9.FieldName = "ReturnNum";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.VisibleIndex = 12;
            this.gridColumn_Add.Caption = "分配库位";
            this.gridColumn_Add.Name = "gridColumn_Add";
            this.gridColumn_Add.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_Add.VisibleIndex = 13;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn8, this.gridColumn10, this.gridColumn6, this.gridColumn4, this.gridColumn_BOM, this.gridColumn5, this.gridColumn7, this.gridColumn11, this.gridColumn12, this.gridColumn9, this.gridColumn_Add});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.Click += new System.EventHandler(this.gridView_Click);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEditForEditing);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView_MasterRowGetLevelDefaultView);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // gridView1
            // 
            this.gridColumn_LevelCode.Caption = "物料编码";
            this.gridColumn_LevelCode.FieldName = "DeviceNo";
            this.gridColumn_LevelCode.Name = "gridColumn_LevelCode";
            this.gridColumn_LevelCode.VisibleIndex = 0;
            this.gridColumn_LevelName.Caption = "物料名称";
            this.gridColumn_LevelName.FieldName = "DeviceName";
            this.gridColumn_LevelName.Name = "gridColumn_LevelName";
            this.gridColumn_LevelName.VisibleIndex = 1;
            this.gridColumn_LevelModel.Caption = "规格型号";
            this.gridColumn_LevelModel.FieldName = "DeviceModel";
            this.gridColumn_LevelModel.Name = "gridColumn_LevelModel";
            this.gridColumn_LevelModel.VisibleIndex = 2;
            this.gridColumn_Postion.Caption = "库位";
            this.gridColumn_Postion.FieldName = "Location";
            this.gridColumn_Postion.Name = "gridColumn_Postion";
            this.gridColumn_Postion.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn_Postion.VisibleIndex = 3;
            this.gridColumn_LevelNum.Caption = "出库数量";
            this.gridColumn_LevelNum.FieldName = "OutNum";
            this.gridColumn_LevelNum.Name = "gridColumn_LevelNum";
            this.gridColumn_LevelNum.VisibleIndex = 4;
            this.gridColumn_Delete.Caption = "删除";
            this.gridColumn_Delete.Name = "gridColumn_Delete";
            this.gridColumn_Delete.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn_Delete.VisibleIndex = 5;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_LevelCode, this.gridColumn_LevelName, this.gridColumn_LevelModel, this.gridColumn_Postion, this.gridColumn_LevelNum, this.gridColumn_Delete});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "分配", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // OutStorageDetailControl
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "OutStorageDetailControl";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.OutStorageDetailControl_Load);
            this.splitContainerControl1.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
