namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    partial class PurchaseExportUserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.query_textBox = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.curExport_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.search_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Export_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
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
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_ProjectNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplictionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_ReMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.start_dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dateTimeChartRangeControlClient1 = new DevExpress.XtraEditors.DateTimeChartRangeControlClient();
            this.end_dateEdit = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.query_textBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.start_dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.start_dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_dateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Size = new System.Drawing.Size(851, 503);
            this.splitContainer1.SplitterDistance = 156;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.end_dateEdit);
            this.groupBox1.Controls.Add(this.start_dateEdit);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.query_textBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.curExport_simpleButton);
            this.groupBox1.Controls.Add(this.search_simpleButton);
            this.groupBox1.Controls.Add(this.Export_simpleButton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(851, 156);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.Text = "导出Excel表";
            // 
            // labelControl3
            // 
            this.labelControl3.Enabled = false;
            this.labelControl3.Location = new System.Drawing.Point(32, 127);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(474, 14);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "因为物资包含在不同计划表中，所以并不会自动生成“表单号”、“计划名称”、“填报日期”。";
            // 
            // labelControl2
            // 
            this.labelControl2.Enabled = false;
            this.labelControl2.Location = new System.Drawing.Point(23, 107);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(415, 14);
            this.labelControl2.TabIndex = 39;
            this.labelControl2.Text = "*整体导出时，会按条件查询所有采购计划。并将采购计划中的物资列入下表，";
            // 
            // labelControl1
            // 
            this.labelControl1.Enabled = false;
            this.labelControl1.Location = new System.Drawing.Point(23, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(319, 14);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "*非采购部的用户仅能导出自己所申请且通过审批的采购计划";
            // 
            // query_textBox
            // 
            this.query_textBox.Location = new System.Drawing.Point(103, 30);
            this.query_textBox.Name = "query_textBox";
            this.query_textBox.Size = new System.Drawing.Size(431, 20);
            this.query_textBox.TabIndex = 38;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(309, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "至";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "要求到货日期";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = "包含关键词";
            // 
            // curExport_simpleButton
            // 
            this.curExport_simpleButton.Location = new System.Drawing.Point(540, 62);
            this.curExport_simpleButton.Name = "curExport_simpleButton";
            this.curExport_simpleButton.Size = new System.Drawing.Size(90, 23);
            this.curExport_simpleButton.TabIndex = 34;
            this.curExport_simpleButton.Text = "导出当前页";
            this.curExport_simpleButton.Click += new System.EventHandler(this.ExportPart_simpleButton_Click);
            // 
            // search_simpleButton
            // 
            this.search_simpleButton.Location = new System.Drawing.Point(540, 29);
            this.search_simpleButton.Name = "search_simpleButton";
            this.search_simpleButton.Size = new System.Drawing.Size(90, 23);
            this.search_simpleButton.TabIndex = 34;
            this.search_simpleButton.Text = "按条件搜索";
            this.search_simpleButton.Click += new System.EventHandler(this.search_simpleButton_Click);
            // 
            // Export_simpleButton
            // 
            this.Export_simpleButton.Location = new System.Drawing.Point(636, 62);
            this.Export_simpleButton.Name = "Export_simpleButton";
            this.Export_simpleButton.Size = new System.Drawing.Size(90, 23);
            this.Export_simpleButton.TabIndex = 34;
            this.Export_simpleButton.Text = "全部导出";
            this.Export_simpleButton.Click += new System.EventHandler(this.Export_simpleButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4});
            this.gridControl1.Size = new System.Drawing.Size(851, 343);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn11,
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
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridView1.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.RowHeight = 24;
            this.gridView1.Tag = "\"\"";
            this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "订单编号";
            this.gridColumn12.FieldName = "OrderNo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowMove = false;
            this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 103;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "合同号";
            this.gridColumn11.FieldName = "ContractNo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowMove = false;
            this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 102;
            // 
            // gridColumn_DeviceType
            // 
            this.gridColumn_DeviceType.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceType.Caption = "物资类别*";
            this.gridColumn_DeviceType.FieldName = "Category";
            this.gridColumn_DeviceType.MinWidth = 10;
            this.gridColumn_DeviceType.Name = "gridColumn_DeviceType";
            this.gridColumn_DeviceType.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceType.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceType.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceType.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DeviceType.Visible = true;
            this.gridColumn_DeviceType.VisibleIndex = 2;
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
            this.gridColumn_DeviceNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceNo.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DeviceNo.Visible = true;
            this.gridColumn_DeviceNo.VisibleIndex = 3;
            // 
            // gridColumn_DeviceName
            // 
            this.gridColumn_DeviceName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceName.Caption = "物资名称*";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.MinWidth = 10;
            this.gridColumn_DeviceName.Name = "gridColumn_DeviceName";
            this.gridColumn_DeviceName.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceName.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DeviceName.Visible = true;
            this.gridColumn_DeviceName.VisibleIndex = 4;
            this.gridColumn_DeviceName.Width = 76;
            // 
            // gridColumn_FactoryName
            // 
            this.gridColumn_FactoryName.Caption = "制造厂商*";
            this.gridColumn_FactoryName.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn_FactoryName.FieldName = "FactoryName";
            this.gridColumn_FactoryName.MinWidth = 10;
            this.gridColumn_FactoryName.Name = "gridColumn_FactoryName";
            this.gridColumn_FactoryName.OptionsColumn.AllowEdit = false;
            this.gridColumn_FactoryName.OptionsColumn.AllowMove = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowFilter = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_FactoryName.Visible = true;
            this.gridColumn_FactoryName.VisibleIndex = 5;
            this.gridColumn_FactoryName.Width = 85;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridColumn_Brand
            // 
            this.gridColumn_Brand.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Brand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Brand.Caption = "品牌*";
            this.gridColumn_Brand.FieldName = "Brand";
            this.gridColumn_Brand.MinWidth = 10;
            this.gridColumn_Brand.Name = "gridColumn_Brand";
            this.gridColumn_Brand.OptionsColumn.AllowEdit = false;
            this.gridColumn_Brand.OptionsColumn.AllowMove = false;
            this.gridColumn_Brand.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Brand.OptionsFilter.AllowFilter = false;
            this.gridColumn_Brand.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Brand.Visible = true;
            this.gridColumn_Brand.VisibleIndex = 6;
            this.gridColumn_Brand.Width = 70;
            // 
            // gridColumn_Model
            // 
            this.gridColumn_Model.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Model.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Model.Caption = "规格型号*";
            this.gridColumn_Model.FieldName = "Model";
            this.gridColumn_Model.MinWidth = 10;
            this.gridColumn_Model.Name = "gridColumn_Model";
            this.gridColumn_Model.OptionsColumn.AllowEdit = false;
            this.gridColumn_Model.OptionsColumn.AllowMove = false;
            this.gridColumn_Model.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Model.Visible = true;
            this.gridColumn_Model.VisibleIndex = 7;
            this.gridColumn_Model.Width = 90;
            // 
            // gridColumn_TechnicalConditions
            // 
            this.gridColumn_TechnicalConditions.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_TechnicalConditions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_TechnicalConditions.Caption = "关键技术参数*";
            this.gridColumn_TechnicalConditions.FieldName = "TechnicalConditions";
            this.gridColumn_TechnicalConditions.MinWidth = 10;
            this.gridColumn_TechnicalConditions.Name = "gridColumn_TechnicalConditions";
            this.gridColumn_TechnicalConditions.OptionsColumn.AllowEdit = false;
            this.gridColumn_TechnicalConditions.OptionsColumn.AllowMove = false;
            this.gridColumn_TechnicalConditions.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TechnicalConditions.OptionsFilter.AllowFilter = false;
            this.gridColumn_TechnicalConditions.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_TechnicalConditions.Visible = true;
            this.gridColumn_TechnicalConditions.VisibleIndex = 8;
            this.gridColumn_TechnicalConditions.Width = 120;
            // 
            // gridColumn_Unit
            // 
            this.gridColumn_Unit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Unit.Caption = "计量单位*";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.MinWidth = 10;
            this.gridColumn_Unit.Name = "gridColumn_Unit";
            this.gridColumn_Unit.OptionsColumn.AllowEdit = false;
            this.gridColumn_Unit.OptionsColumn.AllowMove = false;
            this.gridColumn_Unit.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Unit.OptionsFilter.AllowFilter = false;
            this.gridColumn_Unit.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Unit.Visible = true;
            this.gridColumn_Unit.VisibleIndex = 9;
            this.gridColumn_Unit.Width = 82;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Price.Caption = "参考单价(元)";
            this.gridColumn_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.MinWidth = 10;
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.OptionsColumn.AllowEdit = false;
            this.gridColumn_Price.OptionsColumn.AllowMove = false;
            this.gridColumn_Price.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Price.OptionsFilter.AllowFilter = false;
            this.gridColumn_Price.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 10;
            this.gridColumn_Price.Width = 36;
            // 
            // gridColumn_Num
            // 
            this.gridColumn_Num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.Caption = "申请数量*";
            this.gridColumn_Num.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.MinWidth = 10;
            this.gridColumn_Num.Name = "gridColumn_Num";
            this.gridColumn_Num.OptionsColumn.AllowEdit = false;
            this.gridColumn_Num.OptionsColumn.AllowMove = false;
            this.gridColumn_Num.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Num.Visible = true;
            this.gridColumn_Num.VisibleIndex = 11;
            this.gridColumn_Num.Width = 95;
            // 
            // gridColumn_TotalPrice
            // 
            this.gridColumn_TotalPrice.Caption = "计划总价(元)";
            this.gridColumn_TotalPrice.FieldName = "TotalPrice";
            this.gridColumn_TotalPrice.Name = "gridColumn_TotalPrice";
            this.gridColumn_TotalPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_TotalPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_TotalPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TotalPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_TotalPrice.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_TotalPrice.Visible = true;
            this.gridColumn_TotalPrice.VisibleIndex = 12;
            this.gridColumn_TotalPrice.Width = 50;
            // 
            // gridColumn_ArrivalAddress
            // 
            this.gridColumn_ArrivalAddress.Caption = "到货地点*";
            this.gridColumn_ArrivalAddress.FieldName = "ArrivalAddress";
            this.gridColumn_ArrivalAddress.Name = "gridColumn_ArrivalAddress";
            this.gridColumn_ArrivalAddress.OptionsColumn.AllowEdit = false;
            this.gridColumn_ArrivalAddress.OptionsColumn.AllowMove = false;
            this.gridColumn_ArrivalAddress.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ArrivalAddress.OptionsFilter.AllowFilter = false;
            this.gridColumn_ArrivalAddress.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ArrivalAddress.Visible = true;
            this.gridColumn_ArrivalAddress.VisibleIndex = 13;
            this.gridColumn_ArrivalAddress.Width = 100;
            // 
            // gridColumn_DateOfArrival
            // 
            this.gridColumn_DateOfArrival.Caption = "要求到货日期*";
            this.gridColumn_DateOfArrival.FieldName = "DateOfArrival";
            this.gridColumn_DateOfArrival.Name = "gridColumn_DateOfArrival";
            this.gridColumn_DateOfArrival.OptionsColumn.AllowEdit = false;
            this.gridColumn_DateOfArrival.OptionsColumn.AllowMove = false;
            this.gridColumn_DateOfArrival.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DateOfArrival.OptionsFilter.AllowFilter = false;
            this.gridColumn_DateOfArrival.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DateOfArrival.Visible = true;
            this.gridColumn_DateOfArrival.VisibleIndex = 14;
            this.gridColumn_DateOfArrival.Width = 100;
            // 
            // gridColumn_PotentialSuppliers
            // 
            this.gridColumn_PotentialSuppliers.Caption = "潜在供应商";
            this.gridColumn_PotentialSuppliers.FieldName = "PotentialSuppliers";
            this.gridColumn_PotentialSuppliers.Name = "gridColumn_PotentialSuppliers";
            this.gridColumn_PotentialSuppliers.OptionsColumn.AllowEdit = false;
            this.gridColumn_PotentialSuppliers.OptionsColumn.AllowMove = false;
            this.gridColumn_PotentialSuppliers.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PotentialSuppliers.OptionsFilter.AllowFilter = false;
            this.gridColumn_PotentialSuppliers.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PotentialSuppliers.Visible = true;
            this.gridColumn_PotentialSuppliers.VisibleIndex = 15;
            this.gridColumn_PotentialSuppliers.Width = 120;
            // 
            // gridColumn_PotentialSuppliersContact
            // 
            this.gridColumn_PotentialSuppliersContact.Caption = "潜在供应商联系人";
            this.gridColumn_PotentialSuppliersContact.FieldName = "PotentialSuppliersContact";
            this.gridColumn_PotentialSuppliersContact.Name = "gridColumn_PotentialSuppliersContact";
            this.gridColumn_PotentialSuppliersContact.OptionsColumn.AllowEdit = false;
            this.gridColumn_PotentialSuppliersContact.OptionsColumn.AllowMove = false;
            this.gridColumn_PotentialSuppliersContact.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PotentialSuppliersContact.OptionsFilter.AllowFilter = false;
            this.gridColumn_PotentialSuppliersContact.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PotentialSuppliersContact.Visible = true;
            this.gridColumn_PotentialSuppliersContact.VisibleIndex = 16;
            this.gridColumn_PotentialSuppliersContact.Width = 120;
            // 
            // gridColumn_PotentialSuppliersPhone
            // 
            this.gridColumn_PotentialSuppliersPhone.Caption = "潜在供应商联系电话";
            this.gridColumn_PotentialSuppliersPhone.FieldName = "PotentialSuppliersPhone";
            this.gridColumn_PotentialSuppliersPhone.Name = "gridColumn_PotentialSuppliersPhone";
            this.gridColumn_PotentialSuppliersPhone.OptionsColumn.AllowEdit = false;
            this.gridColumn_PotentialSuppliersPhone.OptionsColumn.AllowMove = false;
            this.gridColumn_PotentialSuppliersPhone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PotentialSuppliersPhone.OptionsFilter.AllowFilter = false;
            this.gridColumn_PotentialSuppliersPhone.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PotentialSuppliersPhone.Visible = true;
            this.gridColumn_PotentialSuppliersPhone.VisibleIndex = 17;
            this.gridColumn_PotentialSuppliersPhone.Width = 120;
            // 
            // gridColumn_ProjecetName
            // 
            this.gridColumn_ProjecetName.Caption = "项目名称";
            this.gridColumn_ProjecetName.ColumnEdit = this.repositoryItemComboBox3;
            this.gridColumn_ProjecetName.FieldName = "ProjecetName";
            this.gridColumn_ProjecetName.Name = "gridColumn_ProjecetName";
            this.gridColumn_ProjecetName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ProjecetName.OptionsColumn.AllowMove = false;
            this.gridColumn_ProjecetName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ProjecetName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ProjecetName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ProjecetName.Visible = true;
            this.gridColumn_ProjecetName.VisibleIndex = 18;
            this.gridColumn_ProjecetName.Width = 100;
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
            this.gridColumn_ProjectNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ProjectNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_ProjectNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ProjectNo.Visible = true;
            this.gridColumn_ProjectNo.VisibleIndex = 19;
            this.gridColumn_ProjectNo.Width = 100;
            // 
            // gridColumn_ApplictionName
            // 
            this.gridColumn_ApplictionName.Caption = "申请人*";
            this.gridColumn_ApplictionName.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn_ApplictionName.FieldName = "ApplictionName";
            this.gridColumn_ApplictionName.Name = "gridColumn_ApplictionName";
            this.gridColumn_ApplictionName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApplictionName.OptionsColumn.AllowMove = false;
            this.gridColumn_ApplictionName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApplictionName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApplictionName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ApplictionName.Visible = true;
            this.gridColumn_ApplictionName.VisibleIndex = 20;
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
            this.gridColumn_ReMark.OptionsColumn.AllowEdit = false;
            this.gridColumn_ReMark.OptionsColumn.AllowMove = false;
            this.gridColumn_ReMark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ReMark.OptionsFilter.AllowFilter = false;
            this.gridColumn_ReMark.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ReMark.Visible = true;
            this.gridColumn_ReMark.VisibleIndex = 21;
            this.gridColumn_ReMark.Width = 190;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // start_dateEdit
            // 
            this.start_dateEdit.EditValue = null;
            this.start_dateEdit.Location = new System.Drawing.Point(103, 63);
            this.start_dateEdit.Name = "start_dateEdit";
            this.start_dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.start_dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.start_dateEdit.Size = new System.Drawing.Size(200, 20);
            this.start_dateEdit.TabIndex = 40;
            // 
            // end_dateEdit
            // 
            this.end_dateEdit.EditValue = null;
            this.end_dateEdit.Location = new System.Drawing.Point(334, 63);
            this.end_dateEdit.Name = "end_dateEdit";
            this.end_dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.end_dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.end_dateEdit.Size = new System.Drawing.Size(200, 20);
            this.end_dateEdit.TabIndex = 40;
            // 
            // PurchaseExportUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PurchaseExportUserControl";
            this.Size = new System.Drawing.Size(851, 503);
            this.Enter += new System.EventHandler(this.PurchaseExportUserControl_Enter);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.query_textBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.start_dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.start_dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.end_dateEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FactoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Brand;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TechnicalConditions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ArrivalAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DateOfArrival;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PotentialSuppliers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PotentialSuppliersContact;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PotentialSuppliersPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjecetName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplictionName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReMark;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.SimpleButton Export_simpleButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton search_simpleButton;
        private DevExpress.XtraEditors.TextEdit query_textBox;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton curExport_simpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit end_dateEdit;
        private DevExpress.XtraEditors.DateEdit start_dateEdit;
        private DevExpress.XtraEditors.DateTimeChartRangeControlClient dateTimeChartRangeControlClient1;
    }
}
