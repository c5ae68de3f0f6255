namespace SYLERO.CarManager.Client.BorrowDeviceForm.Return
{
    partial class ReturnInfoControl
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnInfoControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_LevelDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelDeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Postion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_delete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControl_Materials = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_returnNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QualifiedNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BackNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_addDeviceInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_recode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_Add = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.comboBox_borrow = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PZ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OutStorageNo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Amount = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TaxAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Materials)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OutStorageNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaxAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_LevelDeviceName,
            this.gridColumn_LevelDeviceNo,
            this.gridColumn_LevelModelName,
            this.gridColumn_Postion,
            this.gridColumn_LevelNum,
            this.gridColumn_delete});
            this.gridView1.DetailHeight = 375;
            this.gridView1.GridControl = this.gridControl_Materials;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.RowHeight = 26;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_LevelNum, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_Postion, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_LevelModelName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_LevelDeviceNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.Tag = "\"\"";
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridColumn_LevelDeviceName
            // 
            this.gridColumn_LevelDeviceName.Caption = "物料名称";
            this.gridColumn_LevelDeviceName.FieldName = "DeviceName";
            this.gridColumn_LevelDeviceName.Name = "gridColumn_LevelDeviceName";
            this.gridColumn_LevelDeviceName.OptionsColumn.AllowEdit = false;
            this.gridColumn_LevelDeviceName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_LevelDeviceName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_LevelDeviceName.OptionsFilter.AllowFilter = false;
            this.gridColumn_LevelDeviceName.Visible = true;
            this.gridColumn_LevelDeviceName.VisibleIndex = 0;
            // 
            // gridColumn_LevelDeviceNo
            // 
            this.gridColumn_LevelDeviceNo.Caption = "物料编码";
            this.gridColumn_LevelDeviceNo.FieldName = "DeviceNo";
            this.gridColumn_LevelDeviceNo.Name = "gridColumn_LevelDeviceNo";
            this.gridColumn_LevelDeviceNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_LevelDeviceNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_LevelDeviceNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_LevelDeviceNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_LevelDeviceNo.Visible = true;
            this.gridColumn_LevelDeviceNo.VisibleIndex = 1;
            // 
            // gridColumn_LevelModelName
            // 
            this.gridColumn_LevelModelName.Caption = "物料型号";
            this.gridColumn_LevelModelName.FieldName = "ModelName";
            this.gridColumn_LevelModelName.Name = "gridColumn_LevelModelName";
            this.gridColumn_LevelModelName.OptionsColumn.AllowEdit = false;
            this.gridColumn_LevelModelName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_LevelModelName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_LevelModelName.OptionsFilter.AllowFilter = false;
            this.gridColumn_LevelModelName.Visible = true;
            this.gridColumn_LevelModelName.VisibleIndex = 2;
            // 
            // gridColumn_Postion
            // 
            this.gridColumn_Postion.Caption = "库存位置";
            this.gridColumn_Postion.FieldName = "Position";
            this.gridColumn_Postion.Name = "gridColumn_Postion";
            this.gridColumn_Postion.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Postion.OptionsFilter.AllowFilter = false;
            this.gridColumn_Postion.Visible = true;
            this.gridColumn_Postion.VisibleIndex = 3;
            // 
            // gridColumn_LevelNum
            // 
            this.gridColumn_LevelNum.Caption = "入库数量";
            this.gridColumn_LevelNum.FieldName = "Num";
            this.gridColumn_LevelNum.Name = "gridColumn_LevelNum";
            this.gridColumn_LevelNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_LevelNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_LevelNum.Visible = true;
            this.gridColumn_LevelNum.VisibleIndex = 4;
            // 
            // gridColumn_delete
            // 
            this.gridColumn_delete.Caption = "删除库位";
            this.gridColumn_delete.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn_delete.Name = "gridColumn_delete";
            this.gridColumn_delete.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_delete.OptionsFilter.AllowFilter = false;
            this.gridColumn_delete.Visible = true;
            this.gridColumn_delete.VisibleIndex = 5;
            this.gridColumn_delete.Width = 25;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridControl_Materials
            // 
            this.gridControl_Materials.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_Materials.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_Materials.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_Materials.Location = new System.Drawing.Point(2, 2);
            this.gridControl_Materials.MainView = this.gridView;
            this.gridControl_Materials.Name = "gridControl_Materials";
            this.gridControl_Materials.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit5,
            this.repositoryItemButtonEdit6,
            this.repositoryItemButtonEdit2});
            this.gridControl_Materials.Size = new System.Drawing.Size(802, 331);
            this.gridControl_Materials.TabIndex = 12;
            this.gridControl_Materials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(117, 70);
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_Copy.Text = "复制(&C)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem2.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Enabled = false;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem3.Text = "剪切(&T)";
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DeviceName,
            this.gridColumn_DeviceNo,
            this.gridColumn_ModelName,
            this.gridColumn_Describe,
            this.gridColumn_TypeName,
            this.gridColumn_Num,
            this.gridColumn_returnNum,
            this.gridColumn_Unit,
            this.gridColumn_Price,
            this.gridColumn_TaxAmount,
            this.gridColumn_Amount,
            this.gridColumn_QualifiedNum,
            this.gridColumn_BackNum,
            this.gridColumn_addDeviceInfo,
            this.gridColumn_recode,
            this.gridColumn_Add});
            this.gridView.DetailHeight = 375;
            this.gridView.GridControl = this.gridControl_Materials;
            this.gridView.Name = "gridView";
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.RowHeight = 26;
            this.gridView.Tag = "\"\"";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView_MasterRowGetLevelDefaultView);
            this.gridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEditForEditing);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // gridColumn_DeviceName
            // 
            this.gridColumn_DeviceName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceName.Caption = "物料名称";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.MinWidth = 10;
            this.gridColumn_DeviceName.Name = "gridColumn_DeviceName";
            this.gridColumn_DeviceName.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceName.Visible = true;
            this.gridColumn_DeviceName.VisibleIndex = 0;
            this.gridColumn_DeviceName.Width = 73;
            // 
            // gridColumn_DeviceNo
            // 
            this.gridColumn_DeviceNo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceNo.Caption = "物料编码";
            this.gridColumn_DeviceNo.FieldName = "DeviceNo";
            this.gridColumn_DeviceNo.MinWidth = 10;
            this.gridColumn_DeviceNo.Name = "gridColumn_DeviceNo";
            this.gridColumn_DeviceNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_DeviceNo.OptionsColumn.AllowMove = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceNo.Visible = true;
            this.gridColumn_DeviceNo.VisibleIndex = 1;
            this.gridColumn_DeviceNo.Width = 77;
            // 
            // gridColumn_ModelName
            // 
            this.gridColumn_ModelName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ModelName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ModelName.Caption = "物料型号";
            this.gridColumn_ModelName.FieldName = "ModelName";
            this.gridColumn_ModelName.MinWidth = 10;
            this.gridColumn_ModelName.Name = "gridColumn_ModelName";
            this.gridColumn_ModelName.OptionsColumn.AllowMove = false;
            this.gridColumn_ModelName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ModelName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ModelName.Visible = true;
            this.gridColumn_ModelName.VisibleIndex = 2;
            this.gridColumn_ModelName.Width = 84;
            // 
            // gridColumn_Describe
            // 
            this.gridColumn_Describe.Caption = "物料描述";
            this.gridColumn_Describe.FieldName = "Describe";
            this.gridColumn_Describe.MinWidth = 10;
            this.gridColumn_Describe.Name = "gridColumn_Describe";
            this.gridColumn_Describe.OptionsColumn.AllowMove = false;
            this.gridColumn_Describe.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Describe.OptionsFilter.AllowFilter = false;
            this.gridColumn_Describe.Visible = true;
            this.gridColumn_Describe.VisibleIndex = 3;
            this.gridColumn_Describe.Width = 36;
            // 
            // gridColumn_TypeName
            // 
            this.gridColumn_TypeName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_TypeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_TypeName.Caption = "物料类型";
            this.gridColumn_TypeName.FieldName = "TypeName";
            this.gridColumn_TypeName.MinWidth = 10;
            this.gridColumn_TypeName.Name = "gridColumn_TypeName";
            this.gridColumn_TypeName.OptionsColumn.AllowEdit = false;
            this.gridColumn_TypeName.OptionsColumn.AllowFocus = false;
            this.gridColumn_TypeName.OptionsColumn.AllowMove = false;
            this.gridColumn_TypeName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TypeName.OptionsFilter.AllowFilter = false;
            this.gridColumn_TypeName.Visible = true;
            this.gridColumn_TypeName.VisibleIndex = 4;
            this.gridColumn_TypeName.Width = 36;
            // 
            // gridColumn_Num
            // 
            this.gridColumn_Num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.Caption = "数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.MinWidth = 10;
            this.gridColumn_Num.Name = "gridColumn_Num";
            this.gridColumn_Num.OptionsColumn.AllowMove = false;
            this.gridColumn_Num.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilter = false;
            this.gridColumn_Num.Visible = true;
            this.gridColumn_Num.VisibleIndex = 5;
            this.gridColumn_Num.Width = 51;
            // 
            // gridColumn_returnNum
            // 
            this.gridColumn_returnNum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_returnNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_returnNum.Caption = "已归还数量";
            this.gridColumn_returnNum.FieldName = "ReturnNum";
            this.gridColumn_returnNum.MinWidth = 10;
            this.gridColumn_returnNum.Name = "gridColumn_returnNum";
            this.gridColumn_returnNum.OptionsColumn.AllowEdit = false;
            this.gridColumn_returnNum.OptionsColumn.AllowMove = false;
            this.gridColumn_returnNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_returnNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_returnNum.Width = 51;
            // 
            // gridColumn_Unit
            // 
            this.gridColumn_Unit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Unit.Caption = "计量单位";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.MinWidth = 10;
            this.gridColumn_Unit.Name = "gridColumn_Unit";
            this.gridColumn_Unit.OptionsColumn.AllowMove = false;
            this.gridColumn_Unit.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Unit.OptionsFilter.AllowFilter = false;
            this.gridColumn_Unit.Visible = true;
            this.gridColumn_Unit.VisibleIndex = 7;
            this.gridColumn_Unit.Width = 51;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Price.Caption = "单价(元)";
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.MinWidth = 10;
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.OptionsColumn.AllowMove = false;
            this.gridColumn_Price.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Price.OptionsFilter.AllowFilter = false;
            this.gridColumn_Price.Width = 51;
            // 
            // gridColumn_TaxAmount
            // 
            this.gridColumn_TaxAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_TaxAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_TaxAmount.Caption = "含税总价(元)";
            this.gridColumn_TaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_TaxAmount.FieldName = "TaxAmount";
            this.gridColumn_TaxAmount.MinWidth = 10;
            this.gridColumn_TaxAmount.Name = "gridColumn_TaxAmount";
            this.gridColumn_TaxAmount.OptionsColumn.AllowMove = false;
            this.gridColumn_TaxAmount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TaxAmount.OptionsFilter.AllowFilter = false;
            this.gridColumn_TaxAmount.Width = 51;
            // 
            // gridColumn_Amount
            // 
            this.gridColumn_Amount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Amount.Caption = "不含税总价(元)";
            this.gridColumn_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Amount.FieldName = "Amount";
            this.gridColumn_Amount.MinWidth = 10;
            this.gridColumn_Amount.Name = "gridColumn_Amount";
            this.gridColumn_Amount.OptionsColumn.AllowMove = false;
            this.gridColumn_Amount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Amount.OptionsFilter.AllowFilter = false;
            this.gridColumn_Amount.Width = 51;
            // 
            // gridColumn_QualifiedNum
            // 
            this.gridColumn_QualifiedNum.Caption = "合格数";
            this.gridColumn_QualifiedNum.FieldName = "QualifiedNum";
            this.gridColumn_QualifiedNum.Name = "gridColumn_QualifiedNum";
            this.gridColumn_QualifiedNum.OptionsColumn.AllowMove = false;
            this.gridColumn_QualifiedNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_QualifiedNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_QualifiedNum.Visible = true;
            this.gridColumn_QualifiedNum.VisibleIndex = 8;
            this.gridColumn_QualifiedNum.Width = 54;
            // 
            // gridColumn_BackNum
            // 
            this.gridColumn_BackNum.Caption = "打回数";
            this.gridColumn_BackNum.FieldName = "BackNum";
            this.gridColumn_BackNum.Name = "gridColumn_BackNum";
            this.gridColumn_BackNum.OptionsColumn.AllowMove = false;
            this.gridColumn_BackNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_BackNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_BackNum.Visible = true;
            this.gridColumn_BackNum.VisibleIndex = 9;
            this.gridColumn_BackNum.Width = 54;
            // 
            // gridColumn_addDeviceInfo
            // 
            this.gridColumn_addDeviceInfo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_addDeviceInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_addDeviceInfo.Caption = "操作";
            this.gridColumn_addDeviceInfo.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn_addDeviceInfo.MinWidth = 10;
            this.gridColumn_addDeviceInfo.Name = "gridColumn_addDeviceInfo";
            this.gridColumn_addDeviceInfo.OptionsColumn.AllowMove = false;
            this.gridColumn_addDeviceInfo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_addDeviceInfo.OptionsFilter.AllowFilter = false;
            this.gridColumn_addDeviceInfo.Width = 36;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "添加物料", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumn_recode
            // 
            this.gridColumn_recode.Caption = "二维码";
            this.gridColumn_recode.ColumnEdit = this.repositoryItemButtonEdit5;
            this.gridColumn_recode.Name = "gridColumn_recode";
            this.gridColumn_recode.OptionsColumn.AllowMove = false;
            this.gridColumn_recode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_recode.OptionsFilter.AllowFilter = false;
            this.gridColumn_recode.Visible = true;
            this.gridColumn_recode.VisibleIndex = 6;
            this.gridColumn_recode.Width = 54;
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "生成二维码", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumn_Add
            // 
            this.gridColumn_Add.Caption = "新增库位";
            this.gridColumn_Add.ColumnEdit = this.repositoryItemButtonEdit6;
            this.gridColumn_Add.Name = "gridColumn_Add";
            this.gridColumn_Add.OptionsColumn.AllowMove = false;
            this.gridColumn_Add.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Add.OptionsFilter.AllowFilter = false;
            this.gridColumn_Add.ToolTip = "添加库位";
            this.gridColumn_Add.Visible = true;
            this.gridColumn_Add.VisibleIndex = 10;
            this.gridColumn_Add.Width = 25;
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit6.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            this.repositoryItemButtonEdit6.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "添加物料", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBox_borrow);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_PZ);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl15);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_OutStorageNo);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_No);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl14);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel_Top";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerControl1.Panel2.Text = "Panel_Center";
            this.splitContainerControl1.Size = new System.Drawing.Size(806, 569);
            this.splitContainerControl1.SplitterPosition = 148;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // comboBox_borrow
            // 
            this.comboBox_borrow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox_borrow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_borrow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_borrow.Enabled = false;
            this.comboBox_borrow.FormattingEnabled = true;
            this.comboBox_borrow.Location = new System.Drawing.Point(506, 110);
            this.comboBox_borrow.Name = "comboBox_borrow";
            this.comboBox_borrow.Size = new System.Drawing.Size(185, 22);
            this.comboBox_borrow.TabIndex = 28;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(506, 82);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(185, 22);
            this.comboBox1.TabIndex = 27;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Location = new System.Drawing.Point(452, 113);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "借料人";
            // 
            // textEdit_PZ
            // 
            this.textEdit_PZ.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textEdit_PZ.Location = new System.Drawing.Point(165, 82);
            this.textEdit_PZ.Name = "textEdit_PZ";
            this.textEdit_PZ.Size = new System.Drawing.Size(185, 20);
            this.textEdit_PZ.TabIndex = 23;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl15.Location = new System.Drawing.Point(111, 85);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 22;
            this.labelControl15.Text = "物料凭证";
            // 
            // textEdit_OutStorageNo
            // 
            this.textEdit_OutStorageNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textEdit_OutStorageNo.Location = new System.Drawing.Point(506, 56);
            this.textEdit_OutStorageNo.Name = "textEdit_OutStorageNo";
            this.textEdit_OutStorageNo.Properties.ReadOnly = true;
            this.textEdit_OutStorageNo.Size = new System.Drawing.Size(185, 20);
            this.textEdit_OutStorageNo.TabIndex = 2;
            // 
            // textEdit_No
            // 
            this.textEdit_No.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textEdit_No.Location = new System.Drawing.Point(165, 56);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Properties.ReadOnly = true;
            this.textEdit_No.Size = new System.Drawing.Size(185, 20);
            this.textEdit_No.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl14.Location = new System.Drawing.Point(452, 85);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "经办人";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl4.Location = new System.Drawing.Point(452, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "借料单号";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Location = new System.Drawing.Point(111, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "还料单号";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(377, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "还料单";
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
            this.splitContainer1.Panel1.Controls.Add(this.panelControl2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(806, 416);
            this.splitContainer1.SplitterDistance = 33;
            this.splitContainer1.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton_Delete);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(806, 33);
            this.panelControl2.TabIndex = 12;
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Location = new System.Drawing.Point(20, 5);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(75, 20);
            this.simpleButton_Delete.TabIndex = 2;
            this.simpleButton_Delete.Text = "删除行";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panelControl3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panelControl4);
            this.splitContainer2.Size = new System.Drawing.Size(806, 379);
            this.splitContainer2.SplitterDistance = 335;
            this.splitContainer2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridControl_Materials);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(806, 335);
            this.panelControl3.TabIndex = 12;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.textEdit_Amount);
            this.panelControl4.Controls.Add(this.textEdit_TaxAmount);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Controls.Add(this.labelControl13);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(806, 40);
            this.panelControl4.TabIndex = 3;
            // 
            // textEdit_Amount
            // 
            this.textEdit_Amount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textEdit_Amount.Location = new System.Drawing.Point(501, 11);
            this.textEdit_Amount.Name = "textEdit_Amount";
            this.textEdit_Amount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit_Amount.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_Amount.Properties.Mask.EditMask = "n";
            this.textEdit_Amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Amount.Size = new System.Drawing.Size(199, 20);
            this.textEdit_Amount.TabIndex = 13;
            // 
            // textEdit_TaxAmount
            // 
            this.textEdit_TaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textEdit_TaxAmount.Location = new System.Drawing.Point(125, 11);
            this.textEdit_TaxAmount.Name = "textEdit_TaxAmount";
            this.textEdit_TaxAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit_TaxAmount.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_TaxAmount.Properties.Mask.EditMask = "n";
            this.textEdit_TaxAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TaxAmount.Size = new System.Drawing.Size(199, 20);
            this.textEdit_TaxAmount.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl12.Location = new System.Drawing.Point(9, 14);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 14);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "含税总价(人民币:元)";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(373, 14);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(122, 14);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "不含税总价(人民币:元)";
            // 
            // ReturnInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ReturnInfoControl";
            this.Size = new System.Drawing.Size(806, 569);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Materials)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OutStorageNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaxAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_PZ;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit_OutStorageNo;
        private DevExpress.XtraEditors.TextEdit textEdit_No;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Amount;
        private DevExpress.XtraEditors.TextEdit textEdit_TaxAmount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl_Materials;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelDeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelDeviceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Postion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Describe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QualifiedNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BackNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_addDeviceInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_recode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox_borrow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_returnNum;
    }
}
