namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    partial class InStorageDetailControl
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OrderNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_OrderDate = new System.Windows.Forms.DateTimePicker();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ContractNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Contract = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_FactoryName = new System.Windows.Forms.ComboBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PurchaseWay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PZ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.staffNameText = new SYLERO.CarManager.Client.PublicCtl.StaffNameText();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.phoneFormat_Cellphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InPersonName = new SYLERO.CarManager.Client.PublicCtl.StaffNameText();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Instorage = new SYLERO.CarManager.Client.PublicCtl.StaffNameText();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TaxAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Amount = new DevExpress.XtraEditors.TextEdit();
            this.gridColumn_DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QualifiedNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BackNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_addDeviceInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_recode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Add = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelDeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Postion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_delete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_AddNewRows = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.button_upload = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Materials = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.splitContainerControl1.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl_Materials);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerControl1.SplitterPosition = 135;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textEdit_No);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.textEdit_OrderNo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.dateEdit_OrderDate);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.textEdit_ContractNo);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.textEdit_Contract);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.comboBox_FactoryName);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.textEdit_PurchaseWay);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.textEdit_PZ);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.staffNameText);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.phoneFormat_Cellphone);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.textEdit_InPersonName);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.Instorage);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.textEdit_TaxAmount);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.textEdit_Amount);
            this.panelControl1.Controls.Add(this.label1);
            this.labelControl1.Location = new System.Drawing.Point(10, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "入库单号";
            this.textEdit_No.Location = new System.Drawing.Point(80, 12);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Size = new System.Drawing.Size(180, 20);
            this.labelControl2.Location = new System.Drawing.Point(280, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "采购单号";
            this.textEdit_OrderNo.Location = new System.Drawing.Point(350, 12);
            this.textEdit_OrderNo.Name = "textEdit_OrderNo";
            this.textEdit_OrderNo.Size = new System.Drawing.Size(180, 20);
            this.labelControl3.Location = new System.Drawing.Point(550, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "采购日期";
            this.dateEdit_OrderDate.Location = new System.Drawing.Point(620, 12);
            this.dateEdit_OrderDate.Name = "dateEdit_OrderDate";
            this.dateEdit_OrderDate.Size = new System.Drawing.Size(180, 20);
            this.labelControl4.Location = new System.Drawing.Point(820, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "合同号";
            this.textEdit_ContractNo.Location = new System.Drawing.Point(890, 12);
            this.textEdit_ContractNo.Name = "textEdit_ContractNo";
            this.textEdit_ContractNo.Size = new System.Drawing.Size(180, 20);
            this.labelControl5.Location = new System.Drawing.Point(10, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "合同名称";
            this.textEdit_Contract.Location = new System.Drawing.Point(80, 42);
            this.textEdit_Contract.Name = "textEdit_Contract";
            this.textEdit_Contract.Size = new System.Drawing.Size(180, 20);
            this.labelControl6.Location = new System.Drawing.Point(280, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "供应商";
            this.comboBox_FactoryName.Location = new System.Drawing.Point(350, 42);
            this.comboBox_FactoryName.Name = "comboBox_FactoryName";
            this.comboBox_FactoryName.Size = new System.Drawing.Size(180, 20);
            this.labelControl7.Location = new System.Drawing.Point(550, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "采购方式";
            this.textEdit_PurchaseWay.Location = new System.Drawing.Point(620, 42);
            this.textEdit_PurchaseWay.Name = "textEdit_PurchaseWay";
            this.textEdit_PurchaseWay.Size = new System.Drawing.Size(180, 20);
            this.labelControl9.Location = new System.Drawing.Point(820, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "凭证号";
            this.textEdit_PZ.Location = new System.Drawing.Point(890, 42);
            this.textEdit_PZ.Name = "textEdit_PZ";
            this.textEdit_PZ.Size = new System.Drawing.Size(180, 20);
            this.labelControl10.Location = new System.Drawing.Point(10, 75);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "采购人";
            this.staffNameText.Location = new System.Drawing.Point(80, 72);
            this.staffNameText.Name = "staffNameText";
            this.staffNameText.Size = new System.Drawing.Size(180, 20);
            this.labelControl11.Location = new System.Drawing.Point(280, 75);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "采购人电话";
            this.phoneFormat_Cellphone.Location = new System.Drawing.Point(350, 72);
            this.phoneFormat_Cellphone.Name = "phoneFormat_Cellphone";
            this.phoneFormat_Cellphone.Size = new System.Drawing.Size(180, 20);
            this.labelControl14.Location = new System.Drawing.Point(550, 75);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "入库人";
            this.textEdit_InPersonName.Location = new System.Drawing.Point(620, 72);
            this.textEdit_InPersonName.Name = "textEdit_InPersonName";
            this.textEdit_InPersonName.Size = new System.Drawing.Size(180, 20);
            this.labelControl15.Location = new System.Drawing.Point(820, 75);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "库管员";
            this.Instorage.Location = new System.Drawing.Point(890, 72);
            this.Instorage.Name = "Instorage";
            this.Instorage.Size = new System.Drawing.Size(180, 20);
            this.labelControl12.Location = new System.Drawing.Point(10, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "税额";
            this.textEdit_TaxAmount.Location = new System.Drawing.Point(80, 102);
            this.textEdit_TaxAmount.Name = "textEdit_TaxAmount";
            this.textEdit_TaxAmount.Size = new System.Drawing.Size(180, 20);
            this.labelControl13.Location = new System.Drawing.Point(280, 105);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "含税总金额";
            this.textEdit_Amount.Location = new System.Drawing.Point(350, 102);
            this.textEdit_Amount.Name = "textEdit_Amount";
            this.textEdit_Amount.Size = new System.Drawing.Size(180, 20);
            this.dateEdit_OrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.comboBox_FactoryName.DisplayMember = "FactoryName";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(900, 0);
            this.label1.Name = "label1";
            this.label1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.simpleButton_AddNewRows);
            this.groupBox1.Controls.Add(this.simpleButton_Delete);
            this.groupBox1.Controls.Add(this.button_upload);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1100, 45);
            this.groupBox1.Text = "入库明细";
            // 
            // simpleButton_AddNewRows
            // 
            this.simpleButton_AddNewRows.Location = new System.Drawing.Point(10, 18);
            this.simpleButton_AddNewRows.Name = "simpleButton_AddNewRows";
            this.simpleButton_AddNewRows.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_AddNewRows.Text = "增加行";
            this.simpleButton_AddNewRows.Click += new System.EventHandler(this.simpleButton_AddNewRows_Click);
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Location = new System.Drawing.Point(90, 18);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Delete.Text = "删除行";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // button_upload
            // 
            this.button_upload.Location = new System.Drawing.Point(170, 18);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(75, 24);
            this.button_upload.Text = "附件";
            this.button_upload.Click += new System.EventHandler(this.button_upload_Click);
            // 
            // gridControl_Materials
            // 
            this.gridControl_Materials.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_Materials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Materials.MainView = this.gridView;
            this.gridControl_Materials.Name = "gridControl_Materials";
            this.gridControl_Materials.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4});
            this.gridControl_Materials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView1});
            this.gridControl_Materials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_Materials_MouseDown);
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
            this.gridColumn_DeviceNo.Caption = "物料编码";
            this.gridColumn_DeviceNo.FieldName = "DeviceNo";
            this.gridColumn_DeviceNo.Name = "gridColumn_DeviceNo";
            this.gridColumn_DeviceNo.VisibleIndex = 0;
            this.gridColumn_DeviceName.Caption = "物料名称";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.Name = "gridColumn_DeviceName";
            this.gridColumn_DeviceName.VisibleIndex = 1;
            this.gridColumn_ModelName.Caption = "规格型号";
            this.gridColumn_ModelName.FieldName = "ModelName";
            this.gridColumn_ModelName.Name = "gridColumn_ModelName";
            this.gridColumn_ModelName.VisibleIndex = 2;
            this.gridColumn_TypeName.Caption = "物料类型";
            this.gridColumn_TypeName.FieldName = "TypeName";
            this.gridColumn_TypeName.Name = "gridColumn_TypeName";
            this.gridColumn_TypeName.VisibleIndex = 3;
            this.gridColumn_Describe.Caption = "物料描述";
            this.gridColumn_Describe.FieldName = "Describe";
            this.gridColumn_Describe.Name = "gridColumn_Describe";
            this.gridColumn_Describe.VisibleIndex = 4;
            this.gridColumn_Unit.Caption = "单位";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.Name = "gridColumn_Unit";
            this.gridColumn_Unit.VisibleIndex = 5;
            this.gridColumn_Num.Caption = "数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.Name = "gridColumn_Num";
            this.gridColumn_Num.VisibleIndex = 6;
            this.gridColumn_Price.Caption = "单价";
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.VisibleIndex = 7;
            this.gridColumn_TaxAmount.Caption = "税额";
            this.gridColumn_TaxAmount.FieldName = "TaxAmount";
            this.gridColumn_TaxAmount.Name = "gridColumn_TaxAmount";
            this.gridColumn_TaxAmount.VisibleIndex = 8;
            this.gridColumn_Amount.Caption = "金额";
            this.gridColumn_Amount.FieldName = "Amount";
            this.gridColumn_Amount.Name = "gridColumn_Amount";
            this.gridColumn_Amount.VisibleIndex = 9;
            this.gridColumn_QualifiedNum.Caption = "合格数";
            this.gridColumn_QualifiedNum.FieldName = "QualifiedNum";
            this.gridColumn_QualifiedNum.Name = "gridColumn_QualifiedNum";
            this.gridColumn_QualifiedNum.VisibleIndex = 10;
            this.gridColumn_BackNum.Caption = "退回数";
            this.gridColumn_BackNum.FieldName = "BackNum";
            this.gridColumn_BackNum.Name = "gridColumn_BackNum";
            this.gridColumn_BackNum.VisibleIndex = 11;
            this.gridColumn_addDeviceInfo.Caption = "选择物料";
            this.gridColumn_addDeviceInfo.Name = "gridColumn_addDeviceInfo";
            this.gridColumn_addDeviceInfo.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_addDeviceInfo.VisibleIndex = 12;
            this.gridColumn_recode.Caption = "二维码";
            this.gridColumn_recode.Name = "gridColumn_recode";
            this.gridColumn_recode.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn_recode.VisibleIndex = 13;
            this.gridColumn_Add.Caption = "增加库位";
            this.gridColumn_Add.Name = "gridColumn_Add";
            this.gridColumn_Add.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn_Add.VisibleIndex = 14;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DeviceNo, this.gridColumn_DeviceName, this.gridColumn_ModelName, this.gridColumn_TypeName, this.gridColumn_Describe, this.gridColumn_Unit, this.gridColumn_Num, this.gridColumn_Price, this.gridColumn_TaxAmount, this.gridColumn_Amount, this.gridColumn_QualifiedNum, this.gridColumn_BackNum, this.gridColumn_addDeviceInfo, this.gridColumn_recode, this.gridColumn_Add});
            this.gridView.GridControl = this.gridControl_Materials;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEditForEditing);
            this.gridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView_MasterRowGetLevelDefaultView);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // gridView1
            // 
            this.gridColumn_LevelDeviceNo.Caption = "物料编码";
            this.gridColumn_LevelDeviceNo.FieldName = "DeviceNo";
            this.gridColumn_LevelDeviceNo.Name = "gridColumn_LevelDeviceNo";
            this.gridColumn_LevelDeviceNo.VisibleIndex = 0;
            this.gridColumn_LevelDeviceName.Caption = "物料名称";
            this.gridColumn_LevelDeviceName.FieldName = "DeviceName";
            this.gridColumn_LevelDeviceName.Name = "gridColumn_LevelDeviceName";
            this.gridColumn_LevelDeviceName.VisibleIndex = 1;
            this.gridColumn_LevelModelName.Caption = "规格型号";
            this.gridColumn_LevelModelName.FieldName = "ModelName";
            this.gridColumn_LevelModelName.Name = "gridColumn_LevelModelName";
            this.gridColumn_LevelModelName.VisibleIndex = 2;
            this.gridColumn_Postion.Caption = "库位";
            this.gridColumn_Postion.FieldName = "Position";
            this.gridColumn_Postion.Name = "gridColumn_Postion";
            this.gridColumn_Postion.VisibleIndex = 3;
            this.gridColumn_LevelNum.Caption = "数量";
            this.gridColumn_LevelNum.FieldName = "Num";
            this.gridColumn_LevelNum.Name = "gridColumn_LevelNum";
            this.gridColumn_LevelNum.VisibleIndex = 4;
            this.gridColumn_delete.Caption = "删除";
            this.gridColumn_delete.Name = "gridColumn_delete";
            this.gridColumn_delete.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn_delete.VisibleIndex = 5;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_LevelDeviceNo, this.gridColumn_LevelDeviceName, this.gridColumn_LevelModelName, this.gridColumn_Postion, this.gridColumn_LevelNum, this.gridColumn_delete});
            this.gridView1.GridControl = this.gridControl_Materials;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "二维码", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "加库位", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // InStorageDetailControl
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "InStorageDetailControl";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.InStorageDetailControl_Load);
            this.splitContainerControl1.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
