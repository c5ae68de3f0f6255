namespace SYLERO.CarManager.Client.InventoryQueryListForm
{
    partial class CompareStoresForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareStoresForm));
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Query = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Stores = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1_factoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColum_nunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_InventoryNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ExcelNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl1 = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Stores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl2.Panel1.Controls.Add(this.label1);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton1);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton_All);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton_Query);
            this.splitContainerControl2.Panel1.Controls.Add(this.textEdit_Search);
            this.splitContainerControl2.Panel1.MinSize = 50;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1286, 637);
            this.splitContainerControl2.SplitterPosition = 35;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(889, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(383, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "部分显示未空的列，表示该物料不存在于库存中，但存在于Excel表里。";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(813, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 25;
            this.simpleButton1.Text = "导出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(595, 12);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(90, 20);
            this.simpleButton_All.TabIndex = 24;
            this.simpleButton_All.Text = "查询全部";
            // 
            // simpleButton_Query
            // 
            this.simpleButton_Query.Location = new System.Drawing.Point(514, 11);
            this.simpleButton_Query.Name = "simpleButton_Query";
            this.simpleButton_Query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Query.TabIndex = 23;
            this.simpleButton_Query.Text = "查询(&Q)";
            this.simpleButton_Query.Click += new System.EventHandler(this.simpleButton_Query_Click);
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Location = new System.Drawing.Point(25, 12);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.NullValuePrompt = "[请在此输入需要查询的关键字]";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(483, 20);
            this.textEdit_Search.TabIndex = 22;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl_Stores);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.pageCtrl1);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1286, 582);
            this.splitContainerControl3.SplitterPosition = 25;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControl_Stores
            // 
            this.gridControl_Stores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Stores.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Stores.MainView = this.gridView;
            this.gridControl_Stores.Name = "gridControl_Stores";
            this.gridControl_Stores.Size = new System.Drawing.Size(1286, 552);
            this.gridControl_Stores.TabIndex = 17;
            this.gridControl_Stores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Code,
            this.gridColumn_Name,
            this.gridColumn2,
            this.gridColumn_type,
            this.gridColumn_Model,
            this.gridColumn1_factoryName,
            this.gridColum_nunit,
            this.gridColumn_InventoryNum,
            this.gridColumn1,
            this.gridColumn_Num,
            this.gridColumn_ExcelNum});
            this.gridView.GridControl = this.gridControl_Stores;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 24;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // gridColumn_Code
            // 
            this.gridColumn_Code.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Code.Caption = "物料编码";
            this.gridColumn_Code.FieldName = "DeviceCode";
            this.gridColumn_Code.Name = "gridColumn_Code";
            this.gridColumn_Code.OptionsColumn.AllowEdit = false;
            this.gridColumn_Code.OptionsColumn.AllowMove = false;
            this.gridColumn_Code.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Code.OptionsFilter.AllowFilter = false;
            this.gridColumn_Code.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Code.Visible = true;
            this.gridColumn_Code.VisibleIndex = 0;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.Caption = "物料名称";
            this.gridColumn_Name.FieldName = "DeviceName";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.OptionsColumn.AllowEdit = false;
            this.gridColumn_Name.OptionsColumn.AllowMove = false;
            this.gridColumn_Name.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Name.OptionsFilter.AllowFilter = false;
            this.gridColumn_Name.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "品牌";
            this.gridColumn2.FieldName = "Brand";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn_type
            // 
            this.gridColumn_type.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_type.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_type.Caption = "物料类型";
            this.gridColumn_type.FieldName = "TypeName";
            this.gridColumn_type.Name = "gridColumn_type";
            this.gridColumn_type.OptionsColumn.AllowEdit = false;
            this.gridColumn_type.OptionsColumn.AllowMove = false;
            this.gridColumn_type.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_type.OptionsFilter.AllowFilter = false;
            this.gridColumn_type.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_type.Visible = true;
            this.gridColumn_type.VisibleIndex = 3;
            // 
            // gridColumn_Model
            // 
            this.gridColumn_Model.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Model.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Model.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Model.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Model.Caption = "物料型号";
            this.gridColumn_Model.FieldName = "ModelName";
            this.gridColumn_Model.Name = "gridColumn_Model";
            this.gridColumn_Model.OptionsColumn.AllowEdit = false;
            this.gridColumn_Model.OptionsColumn.AllowMove = false;
            this.gridColumn_Model.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Model.Visible = true;
            this.gridColumn_Model.VisibleIndex = 4;
            // 
            // gridColumn1_factoryName
            // 
            this.gridColumn1_factoryName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1_factoryName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1_factoryName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1_factoryName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1_factoryName.Caption = "供应商名称";
            this.gridColumn1_factoryName.FieldName = "FactoryName";
            this.gridColumn1_factoryName.Name = "gridColumn1_factoryName";
            this.gridColumn1_factoryName.OptionsColumn.AllowEdit = false;
            this.gridColumn1_factoryName.OptionsColumn.AllowMove = false;
            this.gridColumn1_factoryName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1_factoryName.OptionsFilter.AllowFilter = false;
            this.gridColumn1_factoryName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1_factoryName.Visible = true;
            this.gridColumn1_factoryName.VisibleIndex = 5;
            // 
            // gridColum_nunit
            // 
            this.gridColum_nunit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColum_nunit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColum_nunit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColum_nunit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColum_nunit.Caption = "计量单位";
            this.gridColum_nunit.FieldName = "Unit";
            this.gridColum_nunit.Name = "gridColum_nunit";
            this.gridColum_nunit.OptionsColumn.AllowEdit = false;
            this.gridColum_nunit.OptionsColumn.AllowMove = false;
            this.gridColum_nunit.OptionsFilter.AllowAutoFilter = false;
            this.gridColum_nunit.OptionsFilter.AllowFilter = false;
            this.gridColum_nunit.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColum_nunit.Visible = true;
            this.gridColum_nunit.VisibleIndex = 6;
            // 
            // gridColumn_InventoryNum
            // 
            this.gridColumn_InventoryNum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_InventoryNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_InventoryNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_InventoryNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_InventoryNum.Caption = "上月盘存";
            this.gridColumn_InventoryNum.FieldName = "InventoryNum";
            this.gridColumn_InventoryNum.Name = "gridColumn_InventoryNum";
            this.gridColumn_InventoryNum.OptionsColumn.AllowEdit = false;
            this.gridColumn_InventoryNum.OptionsColumn.AllowMove = false;
            this.gridColumn_InventoryNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_InventoryNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_InventoryNum.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "物料描述";
            this.gridColumn1.FieldName = "Describe";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // gridColumn_Num
            // 
            this.gridColumn_Num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.Caption = "库存中数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.Name = "gridColumn_Num";
            this.gridColumn_Num.OptionsColumn.AllowEdit = false;
            this.gridColumn_Num.OptionsColumn.AllowMove = false;
            this.gridColumn_Num.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Num.Visible = true;
            this.gridColumn_Num.VisibleIndex = 8;
            // 
            // gridColumn_ExcelNum
            // 
            this.gridColumn_ExcelNum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ExcelNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ExcelNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ExcelNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ExcelNum.Caption = "Excel中数量";
            this.gridColumn_ExcelNum.FieldName = "ExcelNum";
            this.gridColumn_ExcelNum.Name = "gridColumn_ExcelNum";
            this.gridColumn_ExcelNum.OptionsColumn.AllowEdit = false;
            this.gridColumn_ExcelNum.OptionsColumn.AllowMove = false;
            this.gridColumn_ExcelNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ExcelNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_ExcelNum.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ExcelNum.Visible = true;
            this.gridColumn_ExcelNum.VisibleIndex = 9;
            // 
            // pageCtrl1
            // 
            this.pageCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl1.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl1.Name = "pageCtrl1";
            this.pageCtrl1.PageIndex = 1;
            this.pageCtrl1.Pagesize = 25;
            this.pageCtrl1.RecordCount = 0;
            this.pageCtrl1.Size = new System.Drawing.Size(1286, 25);
            this.pageCtrl1.TabIndex = 19;
            this.pageCtrl1.CurrentPageChange += new System.EventHandler(this.pageCtrl1_CurrentPageChange);
            // 
            // CompareStoresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1286, 637);
            this.Controls.Add(this.splitContainerControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CompareStoresForm";
            this.Text = "库存对比";
            this.Load += new System.EventHandler(this.CompareStoresForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Stores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_All;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Query;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControl_Stores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Code;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_factoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColum_nunit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InventoryNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ExcelNum;
        private System.Windows.Forms.Label label1;


    }
}
