namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    partial class PurchaseUserControl
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.depatment_comboBox = new System.Windows.Forms.ComboBox();
            this.textEdit_Name = new System.Windows.Forms.ComboBox();
            this.textEdit_Aplication = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_Materials = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TechnicalConditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_TotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ArrivalAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DateOfArrival = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PotentialSuppliers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PotentialSuppliersContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PotentialSuppliersPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjecetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_ProjectNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplictionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_ReMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_AddNewRows = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Aplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Materials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.depatment_comboBox);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Name);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Aplication);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_No);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl10);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl5);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.MinSize = 50;
            this.splitContainerControl1.Panel1.Text = "Panel_Top";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel2.Text = "Panel_Center";
            this.splitContainerControl1.Size = new System.Drawing.Size(1132, 680);
            this.splitContainerControl1.SplitterPosition = 120;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // depatment_comboBox
            // 
            this.depatment_comboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.depatment_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.depatment_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.depatment_comboBox.FormattingEnabled = true;
            this.depatment_comboBox.Items.AddRange(new object[] {
            "采购部",
            "技术服务中心",
            "生产中心",
            "市场中心",
            "研发中心",
            "科技管理部",
            "财务部"});
            this.depatment_comboBox.Location = new System.Drawing.Point(670, 81);
            this.depatment_comboBox.Name = "depatment_comboBox";
            this.depatment_comboBox.Size = new System.Drawing.Size(222, 22);
            this.depatment_comboBox.TabIndex = 4;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textEdit_Name.FormattingEnabled = true;
            this.textEdit_Name.Items.AddRange(new object[] {
            "月度采购计划",
            "临时采购计划"});
            this.textEdit_Name.Location = new System.Drawing.Point(670, 52);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(222, 22);
            this.textEdit_Name.TabIndex = 29;
            // 
            // textEdit_Aplication
            // 
            this.textEdit_Aplication.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textEdit_Aplication.Location = new System.Drawing.Point(322, 81);
            this.textEdit_Aplication.Name = "textEdit_Aplication";
            this.textEdit_Aplication.Properties.ReadOnly = true;
            this.textEdit_Aplication.Size = new System.Drawing.Size(223, 20);
            this.textEdit_Aplication.TabIndex = 28;
            // 
            // textEdit_No
            // 
            this.textEdit_No.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textEdit_No.Location = new System.Drawing.Point(322, 55);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Properties.ReadOnly = true;
            this.textEdit_No.Size = new System.Drawing.Size(223, 20);
            this.textEdit_No.TabIndex = 24;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl10.Location = new System.Drawing.Point(232, 84);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "采购计划提报人";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl5.Location = new System.Drawing.Point(592, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "部门";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl4.Location = new System.Drawing.Point(592, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "采购计划名称";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Location = new System.Drawing.Point(232, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "采购单号";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(494, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(147, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "物料采购申请单";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelControl2);
            this.groupBox1.Controls.Add(this.panelControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(1132, 555);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "物料详情";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl_Materials);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(12, 77);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1108, 466);
            this.panelControl2.TabIndex = 13;
            // 
            // gridControl_Materials
            // 
            this.gridControl_Materials.AllowDrop = true;
            this.gridControl_Materials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Materials.Location = new System.Drawing.Point(2, 2);
            this.gridControl_Materials.MainView = this.gridView;
            this.gridControl_Materials.Name = "gridControl_Materials";
            this.gridControl_Materials.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl_Materials.Size = new System.Drawing.Size(1104, 462);
            this.gridControl_Materials.TabIndex = 11;
            this.gridControl_Materials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl_Materials.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_Materials_DragDrop);
            this.gridControl_Materials.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_Materials_DragEnter);
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DeviceType,
            this.gridColumn_DeviceNo,
            this.gridColumn_DeviceName,
            this.gridColumn_FactoryName,
            this.gridColumn_Brand,
            this.gridColumn_Model,
            this.gridColumn_TechnicalConditions,
            this.gridColumn_Unit,
            this.gridColumn_Price,
            this.gridColumn_Num,
            this.gridColumn_TotalPrice,
            this.gridColumn_ArrivalAddress,
            this.gridColumn_DateOfArrival,
            this.gridColumn_PotentialSuppliers,
            this.gridColumn_PotentialSuppliersContact,
            this.gridColumn_PotentialSuppliersPhone,
            this.gridColumn_ProjecetName,
            this.gridColumn_ProjectNo,
            this.gridColumn_ApplictionName,
            this.gridColumn_ReMark});
            this.gridView.GridControl = this.gridControl_Materials;
            this.gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView.Name = "gridView";
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridView.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.gridView.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.RowHeight = 24;
            this.gridView.Tag = "\"\"";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // gridColumn_DeviceType
            // 
            this.gridColumn_DeviceType.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceType.Caption = "物资类别*";
            this.gridColumn_DeviceType.FieldName = "Category";
            this.gridColumn_DeviceType.MinWidth = 10;
            this.gridColumn_DeviceType.Name = "gridColumn_DeviceType";
            this.gridColumn_DeviceType.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceType.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceType.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DeviceType.Visible = true;
            this.gridColumn_DeviceType.VisibleIndex = 0;
            this.gridColumn_DeviceType.Width = 70;
            // 
            // gridColumn_DeviceNo
            // 
            this.gridColumn_DeviceNo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceNo.Caption = "物料编码*";
            this.gridColumn_DeviceNo.FieldName = "DeviceNo";
            this.gridColumn_DeviceNo.MinWidth = 10;
            this.gridColumn_DeviceNo.Name = "gridColumn_DeviceNo";
            this.gridColumn_DeviceNo.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DeviceNo.Visible = true;
            this.gridColumn_DeviceNo.VisibleIndex = 1;
            this.gridColumn_DeviceNo.Width = 100;
            // 
            // gridColumn_DeviceName
            // 
            this.gridColumn_DeviceName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceName.Caption = "物资名称*";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.MinWidth = 10;
            this.gridColumn_DeviceName.Name = "gridColumn_DeviceName";
            this.gridColumn_DeviceName.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DeviceName.Visible = true;
            this.gridColumn_DeviceName.VisibleIndex = 2;
            this.gridColumn_DeviceName.Width = 100;
            // 
            // gridColumn_FactoryName
            // 
            this.gridColumn_FactoryName.Caption = "制造商*";
            this.gridColumn_FactoryName.ColumnEdit = this.repositoryItemComboBox4;
            this.gridColumn_FactoryName.FieldName = "FactoryName";
            this.gridColumn_FactoryName.MinWidth = 10;
            this.gridColumn_FactoryName.Name = "gridColumn_FactoryName";
            this.gridColumn_FactoryName.OptionsColumn.AllowMove = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowFilter = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_FactoryName.Visible = true;
            this.gridColumn_FactoryName.VisibleIndex = 3;
            this.gridColumn_FactoryName.Width = 180;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // gridColumn_Brand
            // 
            this.gridColumn_Brand.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Brand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Brand.Caption = "品牌";
            this.gridColumn_Brand.FieldName = "Brand";
            this.gridColumn_Brand.MinWidth = 10;
            this.gridColumn_Brand.Name = "gridColumn_Brand";
            this.gridColumn_Brand.OptionsColumn.AllowMove = false;
            this.gridColumn_Brand.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Brand.OptionsFilter.AllowFilter = false;
            this.gridColumn_Brand.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Brand.Visible = true;
            this.gridColumn_Brand.VisibleIndex = 4;
            this.gridColumn_Brand.Width = 100;
            // 
            // gridColumn_Model
            // 
            this.gridColumn_Model.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Model.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Model.Caption = "规格型号*";
            this.gridColumn_Model.FieldName = "Model";
            this.gridColumn_Model.MinWidth = 10;
            this.gridColumn_Model.Name = "gridColumn_Model";
            this.gridColumn_Model.OptionsColumn.AllowMove = false;
            this.gridColumn_Model.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Model.Visible = true;
            this.gridColumn_Model.VisibleIndex = 5;
            this.gridColumn_Model.Width = 120;
            // 
            // gridColumn_TechnicalConditions
            // 
            this.gridColumn_TechnicalConditions.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_TechnicalConditions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_TechnicalConditions.Caption = "关键技术参数";
            this.gridColumn_TechnicalConditions.FieldName = "TechnicalConditions";
            this.gridColumn_TechnicalConditions.MinWidth = 10;
            this.gridColumn_TechnicalConditions.Name = "gridColumn_TechnicalConditions";
            this.gridColumn_TechnicalConditions.OptionsColumn.AllowMove = false;
            this.gridColumn_TechnicalConditions.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TechnicalConditions.OptionsFilter.AllowFilter = false;
            this.gridColumn_TechnicalConditions.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_TechnicalConditions.Visible = true;
            this.gridColumn_TechnicalConditions.VisibleIndex = 6;
            this.gridColumn_TechnicalConditions.Width = 150;
            // 
            // gridColumn_Unit
            // 
            this.gridColumn_Unit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Unit.Caption = "计量单位*";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.MinWidth = 10;
            this.gridColumn_Unit.Name = "gridColumn_Unit";
            this.gridColumn_Unit.OptionsColumn.AllowMove = false;
            this.gridColumn_Unit.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Unit.OptionsFilter.AllowFilter = false;
            this.gridColumn_Unit.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Unit.Visible = true;
            this.gridColumn_Unit.VisibleIndex = 7;
            this.gridColumn_Unit.Width = 63;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Price.Caption = "参考单价(元)";
            this.gridColumn_Price.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.MinWidth = 10;
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.OptionsColumn.AllowMove = false;
            this.gridColumn_Price.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Price.OptionsFilter.AllowFilter = false;
            this.gridColumn_Price.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 8;
            this.gridColumn_Price.Width = 85;
            // 
            // gridColumn_Num
            // 
            this.gridColumn_Num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.Caption = "申请数量*";
            this.gridColumn_Num.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.MinWidth = 10;
            this.gridColumn_Num.Name = "gridColumn_Num";
            this.gridColumn_Num.OptionsColumn.AllowMove = false;
            this.gridColumn_Num.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Num.Visible = true;
            this.gridColumn_Num.VisibleIndex = 9;
            this.gridColumn_Num.Width = 68;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "(0|[1-9]\\d*)";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn_TotalPrice
            // 
            this.gridColumn_TotalPrice.Caption = "计划总价(元)";
            this.gridColumn_TotalPrice.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn_TotalPrice.FieldName = "TotalPrice";
            this.gridColumn_TotalPrice.Name = "gridColumn_TotalPrice";
            this.gridColumn_TotalPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_TotalPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TotalPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_TotalPrice.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_TotalPrice.Visible = true;
            this.gridColumn_TotalPrice.VisibleIndex = 10;
            this.gridColumn_TotalPrice.Width = 90;
            // 
            // gridColumn_ArrivalAddress
            // 
            this.gridColumn_ArrivalAddress.Caption = "到货地点*";
            this.gridColumn_ArrivalAddress.FieldName = "ArrivalAddress";
            this.gridColumn_ArrivalAddress.Name = "gridColumn_ArrivalAddress";
            this.gridColumn_ArrivalAddress.OptionsColumn.AllowMove = false;
            this.gridColumn_ArrivalAddress.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ArrivalAddress.OptionsFilter.AllowFilter = false;
            this.gridColumn_ArrivalAddress.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ArrivalAddress.Visible = true;
            this.gridColumn_ArrivalAddress.VisibleIndex = 11;
            this.gridColumn_ArrivalAddress.Width = 150;
            // 
            // gridColumn_DateOfArrival
            // 
            this.gridColumn_DateOfArrival.Caption = "要求到货日期*";
            this.gridColumn_DateOfArrival.FieldName = "DateOfArrival";
            this.gridColumn_DateOfArrival.Name = "gridColumn_DateOfArrival";
            this.gridColumn_DateOfArrival.OptionsColumn.AllowMove = false;
            this.gridColumn_DateOfArrival.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DateOfArrival.OptionsFilter.AllowFilter = false;
            this.gridColumn_DateOfArrival.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DateOfArrival.Visible = true;
            this.gridColumn_DateOfArrival.VisibleIndex = 12;
            this.gridColumn_DateOfArrival.Width = 100;
            // 
            // gridColumn_PotentialSuppliers
            // 
            this.gridColumn_PotentialSuppliers.Caption = "潜在供应商";
            this.gridColumn_PotentialSuppliers.FieldName = "PotentialSuppliers";
            this.gridColumn_PotentialSuppliers.Name = "gridColumn_PotentialSuppliers";
            this.gridColumn_PotentialSuppliers.OptionsColumn.AllowMove = false;
            this.gridColumn_PotentialSuppliers.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PotentialSuppliers.OptionsFilter.AllowFilter = false;
            this.gridColumn_PotentialSuppliers.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PotentialSuppliers.Visible = true;
            this.gridColumn_PotentialSuppliers.VisibleIndex = 13;
            this.gridColumn_PotentialSuppliers.Width = 130;
            // 
            // gridColumn_PotentialSuppliersContact
            // 
            this.gridColumn_PotentialSuppliersContact.Caption = "潜在供应商联系人";
            this.gridColumn_PotentialSuppliersContact.FieldName = "PotentialSuppliersContact";
            this.gridColumn_PotentialSuppliersContact.Name = "gridColumn_PotentialSuppliersContact";
            this.gridColumn_PotentialSuppliersContact.OptionsColumn.AllowMove = false;
            this.gridColumn_PotentialSuppliersContact.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PotentialSuppliersContact.OptionsFilter.AllowFilter = false;
            this.gridColumn_PotentialSuppliersContact.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PotentialSuppliersContact.Visible = true;
            this.gridColumn_PotentialSuppliersContact.VisibleIndex = 14;
            this.gridColumn_PotentialSuppliersContact.Width = 120;
            // 
            // gridColumn_PotentialSuppliersPhone
            // 
            this.gridColumn_PotentialSuppliersPhone.Caption = "潜在供应商联系电话";
            this.gridColumn_PotentialSuppliersPhone.FieldName = "PotentialSuppliersPhone";
            this.gridColumn_PotentialSuppliersPhone.Name = "gridColumn_PotentialSuppliersPhone";
            this.gridColumn_PotentialSuppliersPhone.OptionsColumn.AllowMove = false;
            this.gridColumn_PotentialSuppliersPhone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PotentialSuppliersPhone.OptionsFilter.AllowFilter = false;
            this.gridColumn_PotentialSuppliersPhone.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PotentialSuppliersPhone.Visible = true;
            this.gridColumn_PotentialSuppliersPhone.VisibleIndex = 15;
            this.gridColumn_PotentialSuppliersPhone.Width = 130;
            // 
            // gridColumn_ProjecetName
            // 
            this.gridColumn_ProjecetName.Caption = "项目名称";
            this.gridColumn_ProjecetName.ColumnEdit = this.repositoryItemComboBox3;
            this.gridColumn_ProjecetName.FieldName = "ProjecetName";
            this.gridColumn_ProjecetName.Name = "gridColumn_ProjecetName";
            this.gridColumn_ProjecetName.OptionsColumn.AllowMove = false;
            this.gridColumn_ProjecetName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ProjecetName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ProjecetName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ProjecetName.Visible = true;
            this.gridColumn_ProjecetName.VisibleIndex = 16;
            this.gridColumn_ProjecetName.Width = 150;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // gridColumn_ProjectNo
            // 
            this.gridColumn_ProjectNo.Caption = "项目编号";
            this.gridColumn_ProjectNo.FieldName = "ProjectNo";
            this.gridColumn_ProjectNo.Name = "gridColumn_ProjectNo";
            this.gridColumn_ProjectNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_ProjectNo.OptionsColumn.AllowMove = false;
            this.gridColumn_ProjectNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_ProjectNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ProjectNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_ProjectNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ProjectNo.Visible = true;
            this.gridColumn_ProjectNo.VisibleIndex = 17;
            this.gridColumn_ProjectNo.Width = 120;
            // 
            // gridColumn_ApplictionName
            // 
            this.gridColumn_ApplictionName.Caption = "申请人*";
            this.gridColumn_ApplictionName.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn_ApplictionName.FieldName = "ApplictionName";
            this.gridColumn_ApplictionName.Name = "gridColumn_ApplictionName";
            this.gridColumn_ApplictionName.OptionsColumn.AllowMove = false;
            this.gridColumn_ApplictionName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApplictionName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApplictionName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ApplictionName.Visible = true;
            this.gridColumn_ApplictionName.VisibleIndex = 18;
            this.gridColumn_ApplictionName.Width = 100;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // gridColumn_ReMark
            // 
            this.gridColumn_ReMark.Caption = "备注";
            this.gridColumn_ReMark.FieldName = "ReMark";
            this.gridColumn_ReMark.Name = "gridColumn_ReMark";
            this.gridColumn_ReMark.OptionsColumn.AllowMove = false;
            this.gridColumn_ReMark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ReMark.OptionsFilter.AllowFilter = false;
            this.gridColumn_ReMark.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ReMark.Visible = true;
            this.gridColumn_ReMark.VisibleIndex = 19;
            this.gridColumn_ReMark.Width = 190;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_AddNewRows);
            this.panelControl1.Controls.Add(this.simpleButton_Delete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(12, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1108, 46);
            this.panelControl1.TabIndex = 12;
            // 
            // simpleButton_AddNewRows
            // 
            this.simpleButton_AddNewRows.Location = new System.Drawing.Point(19, 13);
            this.simpleButton_AddNewRows.Name = "simpleButton_AddNewRows";
            this.simpleButton_AddNewRows.Size = new System.Drawing.Size(75, 20);
            this.simpleButton_AddNewRows.TabIndex = 2;
            this.simpleButton_AddNewRows.Text = "新增行";
            this.simpleButton_AddNewRows.Click += new System.EventHandler(this.simpleButton_AddNewRows_Click);
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Location = new System.Drawing.Point(100, 13);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(75, 20);
            this.simpleButton_Delete.TabIndex = 2;
            this.simpleButton_Delete.Text = "删除行";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "([1-9][0-9]*(\\.\\d{1,2})?)|(0\\.\\d{1,2})";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Mask.PlaceHolder = ' ';
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // PurchaseUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "PurchaseUserControl";
            this.Size = new System.Drawing.Size(1132, 680);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Aplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Materials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
