namespace SYLERO.CarManager.Client.StatisticsForm
{
    partial class DeviceInOutStatisticForm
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
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInOutStatisticForm));
            this.splitContainerControl_LR = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl_L = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButton_Query = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_keyword = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Start = new DevExpress.XtraEditors.DateEdit();
            this.splitContainerControl_LB = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_DeviceInOut = new DevExpress.XtraGrid.GridControl();
            this.gridView_DeviceInOut = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeviceModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StorNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OutNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl_InOut = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.splitContainerControl_R = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl_RK = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_InHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView_RK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StoragerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OperTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AplicateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl_RK = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit_RKQueryMoth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_RKQueryYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_RK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chartControl_RK = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl_CK = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_OutHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView_CK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CK_PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_StoragerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_OperTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_AplicateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl_CK = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit_CKQueryMoth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_CKQueryYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_CK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chartControl_CK = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_LR)).BeginInit();
            this.splitContainerControl_LR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_L)).BeginInit();
            this.splitContainerControl_L.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_keyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_LB)).BeginInit();
            this.splitContainerControl_LB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DeviceInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DeviceInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_R)).BeginInit();
            this.splitContainerControl_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_RK)).BeginInit();
            this.splitContainerControl_RK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_InHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RK)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RKQueryMoth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RKQueryYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_RK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_CK)).BeginInit();
            this.splitContainerControl_CK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OutHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CK)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CKQueryMoth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CKQueryYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_CK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl_LR
            // 
            this.splitContainerControl_LR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_LR.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl_LR.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_LR.Name = "splitContainerControl_LR";
            this.splitContainerControl_LR.Panel1.Controls.Add(this.splitContainerControl_L);
            this.splitContainerControl_LR.Panel1.Text = "Panel1";
            this.splitContainerControl_LR.Panel2.Controls.Add(this.splitContainerControl_R);
            this.splitContainerControl_LR.Panel2.Text = "Panel2";
            this.splitContainerControl_LR.Size = new System.Drawing.Size(1324, 781);
            this.splitContainerControl_LR.SplitterPosition = 647;
            this.splitContainerControl_LR.TabIndex = 0;
            this.splitContainerControl_LR.Text = "splitContainerControl_LR";
            // 
            // splitContainerControl_L
            // 
            this.splitContainerControl_L.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_L.Horizontal = false;
            this.splitContainerControl_L.IsSplitterFixed = true;
            this.splitContainerControl_L.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_L.Name = "splitContainerControl_L";
            this.splitContainerControl_L.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl_L.Panel1.Controls.Add(this.simpleButton_Query);
            this.splitContainerControl_L.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl_L.Panel1.Controls.Add(this.textEdit_keyword);
            this.splitContainerControl_L.Panel1.Controls.Add(this.dateEdit_end);
            this.splitContainerControl_L.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl_L.Panel1.Controls.Add(this.dateEdit_Start);
            this.splitContainerControl_L.Panel1.MinSize = 50;
            this.splitContainerControl_L.Panel1.Text = "Panel1";
            this.splitContainerControl_L.Panel2.Controls.Add(this.splitContainerControl_LB);
            this.splitContainerControl_L.Panel2.Text = "Panel2";
            this.splitContainerControl_L.Size = new System.Drawing.Size(647, 781);
            this.splitContainerControl_L.SplitterPosition = 50;
            this.splitContainerControl_L.TabIndex = 0;
            this.splitContainerControl_L.Text = "splitContainerControl_L";
            // 
            // simpleButton_Query
            // 
            this.simpleButton_Query.Location = new System.Drawing.Point(542, 13);
            this.simpleButton_Query.Name = "simpleButton_Query";
            this.simpleButton_Query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Query.TabIndex = 5;
            this.simpleButton_Query.Text = "查询";
            this.simpleButton_Query.Click += new System.EventHandler(this.simpleButton_Query_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "统计时间范围";
            // 
            // textEdit_keyword
            // 
            this.textEdit_keyword.Location = new System.Drawing.Point(334, 14);
            this.textEdit_keyword.Name = "textEdit_keyword";
            this.textEdit_keyword.Size = new System.Drawing.Size(202, 20);
            this.textEdit_keyword.TabIndex = 3;
            // 
            // dateEdit_end
            // 
            this.dateEdit_end.EditValue = null;
            this.dateEdit_end.Location = new System.Drawing.Point(205, 14);
            this.dateEdit_end.Name = "dateEdit_end";
            this.dateEdit_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_end.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_end.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(187, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "至";
            // 
            // dateEdit_Start
            // 
            this.dateEdit_Start.EditValue = null;
            this.dateEdit_Start.Location = new System.Drawing.Point(81, 15);
            this.dateEdit_Start.Name = "dateEdit_Start";
            this.dateEdit_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Start.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_Start.TabIndex = 0;
            // 
            // splitContainerControl_LB
            // 
            this.splitContainerControl_LB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_LB.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl_LB.Horizontal = false;
            this.splitContainerControl_LB.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_LB.Name = "splitContainerControl_LB";
            this.splitContainerControl_LB.Panel1.Controls.Add(this.gridControl_DeviceInOut);
            this.splitContainerControl_LB.Panel1.Text = "Panel1";
            this.splitContainerControl_LB.Panel2.Controls.Add(this.pageCtrl_InOut);
            this.splitContainerControl_LB.Panel2.Text = "Panel2";
            this.splitContainerControl_LB.Size = new System.Drawing.Size(647, 726);
            this.splitContainerControl_LB.SplitterPosition = 25;
            this.splitContainerControl_LB.TabIndex = 0;
            this.splitContainerControl_LB.Text = "splitContainerControl_LB";
            // 
            // gridControl_DeviceInOut
            // 
            this.gridControl_DeviceInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DeviceInOut.Location = new System.Drawing.Point(0, 0);
            this.gridControl_DeviceInOut.MainView = this.gridView_DeviceInOut;
            this.gridControl_DeviceInOut.Name = "gridControl_DeviceInOut";
            this.gridControl_DeviceInOut.Size = new System.Drawing.Size(647, 696);
            this.gridControl_DeviceInOut.TabIndex = 0;
            this.gridControl_DeviceInOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DeviceInOut});
            // 
            // gridView_DeviceInOut
            // 
            this.gridView_DeviceInOut.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_DeviceInOut.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_DeviceInOut.Appearance.OddRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_DeviceInOut.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_DeviceInOut.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_DeviceInOut.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_DeviceInOut.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DeviceNo,
            this.DeviceName,
            this.DeviceType,
            this.DeviceModel,
            this.StorNum,
            this.InNum,
            this.OutNum});
            this.gridView_DeviceInOut.GridControl = this.gridControl_DeviceInOut;
            this.gridView_DeviceInOut.Name = "gridView_DeviceInOut";
            this.gridView_DeviceInOut.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridView_DeviceInOut.OptionsMenu.EnableColumnMenu = false;
            this.gridView_DeviceInOut.OptionsMenu.EnableFooterMenu = false;
            this.gridView_DeviceInOut.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_DeviceInOut.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_DeviceInOut.OptionsView.ShowGroupPanel = false;
            this.gridView_DeviceInOut.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_DeviceInOut_RowClick);
            this.gridView_DeviceInOut.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView_DeviceInOut.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_DeviceInOut_FocusedRowChanged);
            // 
            // DeviceNo
            // 
            this.DeviceNo.AppearanceCell.Options.UseTextOptions = true;
            this.DeviceNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceNo.AppearanceHeader.Options.UseTextOptions = true;
            this.DeviceNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceNo.Caption = "物料编码";
            this.DeviceNo.FieldName = "DeviceNo";
            this.DeviceNo.Name = "DeviceNo";
            this.DeviceNo.OptionsColumn.AllowMove = false;
            this.DeviceNo.OptionsColumn.ReadOnly = true;
            this.DeviceNo.OptionsFilter.AllowAutoFilter = false;
            this.DeviceNo.OptionsFilter.AllowFilter = false;
            this.DeviceNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.DeviceNo.Visible = true;
            this.DeviceNo.VisibleIndex = 0;
            // 
            // DeviceName
            // 
            this.DeviceName.AppearanceCell.Options.UseTextOptions = true;
            this.DeviceName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceName.AppearanceHeader.Options.UseTextOptions = true;
            this.DeviceName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceName.Caption = "物料名称";
            this.DeviceName.FieldName = "DeviceName";
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.OptionsColumn.AllowMove = false;
            this.DeviceName.OptionsColumn.ReadOnly = true;
            this.DeviceName.OptionsFilter.AllowAutoFilter = false;
            this.DeviceName.OptionsFilter.AllowFilter = false;
            this.DeviceName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.DeviceName.Visible = true;
            this.DeviceName.VisibleIndex = 1;
            // 
            // DeviceType
            // 
            this.DeviceType.AppearanceCell.Options.UseTextOptions = true;
            this.DeviceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceType.AppearanceHeader.Options.UseTextOptions = true;
            this.DeviceType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceType.Caption = "物料类型";
            this.DeviceType.FieldName = "DeviceType";
            this.DeviceType.Name = "DeviceType";
            this.DeviceType.OptionsColumn.AllowMove = false;
            this.DeviceType.OptionsColumn.ReadOnly = true;
            this.DeviceType.OptionsFilter.AllowAutoFilter = false;
            this.DeviceType.OptionsFilter.AllowFilter = false;
            this.DeviceType.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.DeviceType.Visible = true;
            this.DeviceType.VisibleIndex = 2;
            // 
            // DeviceModel
            // 
            this.DeviceModel.AppearanceCell.Options.UseTextOptions = true;
            this.DeviceModel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceModel.AppearanceHeader.Options.UseTextOptions = true;
            this.DeviceModel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceModel.Caption = "物料型号";
            this.DeviceModel.FieldName = "Model";
            this.DeviceModel.Name = "DeviceModel";
            this.DeviceModel.OptionsColumn.AllowMove = false;
            this.DeviceModel.OptionsColumn.ReadOnly = true;
            this.DeviceModel.OptionsFilter.AllowAutoFilter = false;
            this.DeviceModel.OptionsFilter.AllowFilter = false;
            this.DeviceModel.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.DeviceModel.Visible = true;
            this.DeviceModel.VisibleIndex = 3;
            // 
            // StorNum
            // 
            this.StorNum.AppearanceCell.Options.UseTextOptions = true;
            this.StorNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.StorNum.AppearanceHeader.Options.UseTextOptions = true;
            this.StorNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.StorNum.Caption = "库存数量";
            this.StorNum.FieldName = "StorNum";
            this.StorNum.Name = "StorNum";
            this.StorNum.OptionsColumn.AllowMove = false;
            this.StorNum.OptionsColumn.ReadOnly = true;
            this.StorNum.OptionsFilter.AllowAutoFilter = false;
            this.StorNum.OptionsFilter.AllowFilter = false;
            this.StorNum.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.StorNum.Visible = true;
            this.StorNum.VisibleIndex = 4;
            // 
            // InNum
            // 
            this.InNum.AppearanceCell.Options.UseTextOptions = true;
            this.InNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.InNum.AppearanceHeader.Options.UseTextOptions = true;
            this.InNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.InNum.Caption = "入库数量";
            this.InNum.FieldName = "InNum";
            this.InNum.Name = "InNum";
            this.InNum.OptionsColumn.AllowMove = false;
            this.InNum.OptionsColumn.ReadOnly = true;
            this.InNum.OptionsFilter.AllowAutoFilter = false;
            this.InNum.OptionsFilter.AllowFilter = false;
            this.InNum.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.InNum.Visible = true;
            this.InNum.VisibleIndex = 5;
            // 
            // OutNum
            // 
            this.OutNum.AppearanceCell.Options.UseTextOptions = true;
            this.OutNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OutNum.AppearanceHeader.Options.UseTextOptions = true;
            this.OutNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OutNum.Caption = "出库数量";
            this.OutNum.FieldName = "OutNum";
            this.OutNum.Name = "OutNum";
            this.OutNum.OptionsColumn.AllowMove = false;
            this.OutNum.OptionsColumn.ReadOnly = true;
            this.OutNum.OptionsFilter.AllowAutoFilter = false;
            this.OutNum.OptionsFilter.AllowFilter = false;
            this.OutNum.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.OutNum.Visible = true;
            this.OutNum.VisibleIndex = 6;
            // 
            // pageCtrl_InOut
            // 
            this.pageCtrl_InOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl_InOut.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl_InOut.Name = "pageCtrl_InOut";
            this.pageCtrl_InOut.PageIndex = 1;
            this.pageCtrl_InOut.Pagesize = 25;
            this.pageCtrl_InOut.RecordCount = 0;
            this.pageCtrl_InOut.Size = new System.Drawing.Size(647, 25);
            this.pageCtrl_InOut.TabIndex = 1;
            this.pageCtrl_InOut.CurrentPageChange += new System.EventHandler(this.pageCtrl_InOut_CurrentPageChange);
            // 
            // splitContainerControl_R
            // 
            this.splitContainerControl_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_R.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl_R.Horizontal = false;
            this.splitContainerControl_R.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_R.Name = "splitContainerControl_R";
            this.splitContainerControl_R.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl_R.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl_R.Panel1.Text = "Panel1";
            this.splitContainerControl_R.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl_R.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl_R.Panel2.Text = "Panel2";
            this.splitContainerControl_R.Size = new System.Drawing.Size(672, 781);
            this.splitContainerControl_R.SplitterPosition = 399;
            this.splitContainerControl_R.TabIndex = 0;
            this.splitContainerControl_R.Text = "splitContainerControl_R";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(22, 37);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(634, 353);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl_RK);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(628, 324);
            this.xtraTabPage1.Text = "物料入库历史";
            // 
            // splitContainerControl_RK
            // 
            this.splitContainerControl_RK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_RK.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl_RK.Horizontal = false;
            this.splitContainerControl_RK.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_RK.Name = "splitContainerControl_RK";
            this.splitContainerControl_RK.Panel1.Controls.Add(this.gridControl_InHistory);
            this.splitContainerControl_RK.Panel1.Text = "Panel1";
            this.splitContainerControl_RK.Panel2.Controls.Add(this.pageCtrl_RK);
            this.splitContainerControl_RK.Panel2.Text = "Panel2";
            this.splitContainerControl_RK.Size = new System.Drawing.Size(628, 324);
            this.splitContainerControl_RK.SplitterPosition = 25;
            this.splitContainerControl_RK.TabIndex = 1;
            this.splitContainerControl_RK.Text = "splitContainerControl1";
            // 
            // gridControl_InHistory
            // 
            this.gridControl_InHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_InHistory.Location = new System.Drawing.Point(0, 0);
            this.gridControl_InHistory.MainView = this.gridView_RK;
            this.gridControl_InHistory.Name = "gridControl_InHistory";
            this.gridControl_InHistory.Size = new System.Drawing.Size(628, 294);
            this.gridControl_InHistory.TabIndex = 0;
            this.gridControl_InHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_RK});
            this.gridControl_InHistory.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_InHistory_MouseDoubleClick);
            // 
            // gridView_RK
            // 
            this.gridView_RK.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_RK.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_RK.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_RK.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_RK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PersonName,
            this.OrderNo,
            this.StoragerNo,
            this.Num,
            this.OperTime,
            this.AplicateTime});
            this.gridView_RK.GridControl = this.gridControl_InHistory;
            this.gridView_RK.Name = "gridView_RK";
            this.gridView_RK.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridView_RK.OptionsMenu.EnableColumnMenu = false;
            this.gridView_RK.OptionsMenu.EnableFooterMenu = false;
            this.gridView_RK.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_RK.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_RK.OptionsView.ShowGroupPanel = false;
            this.gridView_RK.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_RK_CustomDrawRowIndicator);
            this.gridView_RK.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_RK_CustomColumnDisplayText);
            // 
            // PersonName
            // 
            this.PersonName.AppearanceCell.Options.UseTextOptions = true;
            this.PersonName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.PersonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PersonName.Caption = "经手人";
            this.PersonName.FieldName = "PersonName";
            this.PersonName.Name = "PersonName";
            this.PersonName.OptionsColumn.AllowEdit = false;
            this.PersonName.OptionsColumn.AllowMove = false;
            this.PersonName.OptionsColumn.ReadOnly = true;
            this.PersonName.OptionsFilter.AllowAutoFilter = false;
            this.PersonName.OptionsFilter.AllowFilter = false;
            this.PersonName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.PersonName.Visible = true;
            this.PersonName.VisibleIndex = 0;
            // 
            // OrderNo
            // 
            this.OrderNo.AppearanceCell.Options.UseTextOptions = true;
            this.OrderNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OrderNo.AppearanceHeader.Options.UseTextOptions = true;
            this.OrderNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OrderNo.Caption = "合同号";
            this.OrderNo.FieldName = "OrderNo";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.OptionsColumn.AllowEdit = false;
            this.OrderNo.OptionsColumn.AllowMove = false;
            this.OrderNo.OptionsColumn.ReadOnly = true;
            this.OrderNo.OptionsFilter.AllowAutoFilter = false;
            this.OrderNo.OptionsFilter.AllowFilter = false;
            this.OrderNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.OrderNo.Visible = true;
            this.OrderNo.VisibleIndex = 1;
            // 
            // StoragerNo
            // 
            this.StoragerNo.AppearanceCell.Options.UseTextOptions = true;
            this.StoragerNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.StoragerNo.AppearanceHeader.Options.UseTextOptions = true;
            this.StoragerNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.StoragerNo.Caption = "入库单号";
            this.StoragerNo.FieldName = "StoragerNo";
            this.StoragerNo.Name = "StoragerNo";
            this.StoragerNo.OptionsColumn.AllowEdit = false;
            this.StoragerNo.OptionsColumn.AllowMove = false;
            this.StoragerNo.OptionsColumn.ReadOnly = true;
            this.StoragerNo.OptionsFilter.AllowAutoFilter = false;
            this.StoragerNo.OptionsFilter.AllowFilter = false;
            this.StoragerNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.StoragerNo.Visible = true;
            this.StoragerNo.VisibleIndex = 2;
            // 
            // Num
            // 
            this.Num.AppearanceCell.Options.UseTextOptions = true;
            this.Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Num.AppearanceHeader.Options.UseTextOptions = true;
            this.Num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Num.Caption = "入库数量";
            this.Num.FieldName = "Num";
            this.Num.Name = "Num";
            this.Num.OptionsColumn.AllowEdit = false;
            this.Num.OptionsColumn.AllowMove = false;
            this.Num.OptionsColumn.ReadOnly = true;
            this.Num.OptionsFilter.AllowAutoFilter = false;
            this.Num.OptionsFilter.AllowFilter = false;
            this.Num.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.Num.Visible = true;
            this.Num.VisibleIndex = 3;
            // 
            // OperTime
            // 
            this.OperTime.AppearanceCell.Options.UseTextOptions = true;
            this.OperTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OperTime.AppearanceHeader.Options.UseTextOptions = true;
            this.OperTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OperTime.Caption = "入库日期";
            this.OperTime.FieldName = "OperTime";
            this.OperTime.Name = "OperTime";
            this.OperTime.OptionsColumn.AllowEdit = false;
            this.OperTime.OptionsColumn.AllowMove = false;
            this.OperTime.OptionsColumn.ReadOnly = true;
            this.OperTime.OptionsFilter.AllowAutoFilter = false;
            this.OperTime.OptionsFilter.AllowFilter = false;
            this.OperTime.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.OperTime.Visible = true;
            this.OperTime.VisibleIndex = 4;
            // 
            // AplicateTime
            // 
            this.AplicateTime.AppearanceCell.Options.UseTextOptions = true;
            this.AplicateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AplicateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.AplicateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AplicateTime.Caption = "申请日期";
            this.AplicateTime.FieldName = "AplicateTime";
            this.AplicateTime.Name = "AplicateTime";
            this.AplicateTime.OptionsColumn.AllowEdit = false;
            this.AplicateTime.OptionsColumn.AllowMove = false;
            this.AplicateTime.OptionsColumn.ReadOnly = true;
            this.AplicateTime.OptionsFilter.AllowAutoFilter = false;
            this.AplicateTime.OptionsFilter.AllowFilter = false;
            this.AplicateTime.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.AplicateTime.Visible = true;
            this.AplicateTime.VisibleIndex = 5;
            // 
            // pageCtrl_RK
            // 
            this.pageCtrl_RK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl_RK.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl_RK.Name = "pageCtrl_RK";
            this.pageCtrl_RK.PageIndex = 1;
            this.pageCtrl_RK.Pagesize = 25;
            this.pageCtrl_RK.RecordCount = 0;
            this.pageCtrl_RK.Size = new System.Drawing.Size(628, 25);
            this.pageCtrl_RK.TabIndex = 0;
            this.pageCtrl_RK.CurrentPageChange += new System.EventHandler(this.pageCtrl_RK_CurrentPageChange);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.comboBoxEdit_RKQueryMoth);
            this.xtraTabPage2.Controls.Add(this.comboBoxEdit_RKQueryYear);
            this.xtraTabPage2.Controls.Add(this.comboBoxEdit_RK);
            this.xtraTabPage2.Controls.Add(this.chartControl_RK);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(628, 324);
            this.xtraTabPage2.Text = "物料入库走势";
            // 
            // comboBoxEdit_RKQueryMoth
            // 
            this.comboBoxEdit_RKQueryMoth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_RKQueryMoth.Location = new System.Drawing.Point(530, 9);
            this.comboBoxEdit_RKQueryMoth.Name = "comboBoxEdit_RKQueryMoth";
            this.comboBoxEdit_RKQueryMoth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_RKQueryMoth.Size = new System.Drawing.Size(72, 20);
            this.comboBoxEdit_RKQueryMoth.TabIndex = 6;
            this.comboBoxEdit_RKQueryMoth.Visible = false;
            this.comboBoxEdit_RKQueryMoth.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_RKQueryMoth_SelectedIndexChanged);
            // 
            // comboBoxEdit_RKQueryYear
            // 
            this.comboBoxEdit_RKQueryYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_RKQueryYear.Location = new System.Drawing.Point(452, 9);
            this.comboBoxEdit_RKQueryYear.Name = "comboBoxEdit_RKQueryYear";
            this.comboBoxEdit_RKQueryYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_RKQueryYear.Size = new System.Drawing.Size(72, 20);
            this.comboBoxEdit_RKQueryYear.TabIndex = 5;
            this.comboBoxEdit_RKQueryYear.Visible = false;
            this.comboBoxEdit_RKQueryYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_RKQueryYear_SelectedIndexChanged);
            // 
            // comboBoxEdit_RK
            // 
            this.comboBoxEdit_RK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_RK.EditValue = "逐年走势";
            this.comboBoxEdit_RK.Location = new System.Drawing.Point(346, 9);
            this.comboBoxEdit_RK.Name = "comboBoxEdit_RK";
            this.comboBoxEdit_RK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_RK.Properties.Items.AddRange(new object[] {
            "逐年走势",
            "逐月走势",
            "逐日走势"});
            this.comboBoxEdit_RK.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_RK.TabIndex = 3;
            this.comboBoxEdit_RK.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_RK_SelectedIndexChanged);
            // 
            // chartControl_RK
            // 
            this.chartControl_RK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl_RK.Diagram = xyDiagram1;
            this.chartControl_RK.Location = new System.Drawing.Point(-1, 35);
            this.chartControl_RK.Name = "chartControl_RK";
            series1.Name = "Series 1";
            series1.View = lineSeriesView1;
            this.chartControl_RK.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl_RK.Size = new System.Drawing.Size(606, 256);
            this.chartControl_RK.TabIndex = 0;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl2.Location = new System.Drawing.Point(22, 47);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(634, 326);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl_CK);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(628, 297);
            this.xtraTabPage3.Text = "物料出库历史";
            // 
            // splitContainerControl_CK
            // 
            this.splitContainerControl_CK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_CK.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl_CK.Horizontal = false;
            this.splitContainerControl_CK.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_CK.Name = "splitContainerControl_CK";
            this.splitContainerControl_CK.Panel1.Controls.Add(this.gridControl_OutHistory);
            this.splitContainerControl_CK.Panel1.Text = "Panel1";
            this.splitContainerControl_CK.Panel2.Controls.Add(this.pageCtrl_CK);
            this.splitContainerControl_CK.Panel2.Text = "Panel2";
            this.splitContainerControl_CK.Size = new System.Drawing.Size(628, 297);
            this.splitContainerControl_CK.SplitterPosition = 25;
            this.splitContainerControl_CK.TabIndex = 1;
            this.splitContainerControl_CK.Text = "splitContainerControl1";
            // 
            // gridControl_OutHistory
            // 
            this.gridControl_OutHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OutHistory.Location = new System.Drawing.Point(0, 0);
            this.gridControl_OutHistory.MainView = this.gridView_CK;
            this.gridControl_OutHistory.Name = "gridControl_OutHistory";
            this.gridControl_OutHistory.Size = new System.Drawing.Size(628, 267);
            this.gridControl_OutHistory.TabIndex = 1;
            this.gridControl_OutHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CK});
            this.gridControl_OutHistory.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_OutHistory_MouseDoubleClick);
            // 
            // gridView_CK
            // 
            this.gridView_CK.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_CK.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_CK.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_CK.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_CK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CK_PersonName,
            this.CK_ProjectName,
            this.CK_OrderNo,
            this.CK_StoragerNo,
            this.CK_Num,
            this.CK_OperTime,
            this.CK_AplicateTime});
            this.gridView_CK.GridControl = this.gridControl_OutHistory;
            this.gridView_CK.Name = "gridView_CK";
            this.gridView_CK.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridView_CK.OptionsMenu.EnableColumnMenu = false;
            this.gridView_CK.OptionsMenu.EnableFooterMenu = false;
            this.gridView_CK.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_CK.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_CK.OptionsView.ShowGroupPanel = false;
            this.gridView_CK.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CK_CustomDrawRowIndicator);
            this.gridView_CK.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CK_CustomColumnDisplayText);
            // 
            // CK_PersonName
            // 
            this.CK_PersonName.AppearanceCell.Options.UseTextOptions = true;
            this.CK_PersonName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_PersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.CK_PersonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_PersonName.Caption = "经手人";
            this.CK_PersonName.FieldName = "PersonName";
            this.CK_PersonName.Name = "CK_PersonName";
            this.CK_PersonName.OptionsColumn.AllowEdit = false;
            this.CK_PersonName.OptionsColumn.AllowMove = false;
            this.CK_PersonName.OptionsColumn.ReadOnly = true;
            this.CK_PersonName.OptionsFilter.AllowAutoFilter = false;
            this.CK_PersonName.OptionsFilter.AllowFilter = false;
            this.CK_PersonName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.CK_PersonName.Visible = true;
            this.CK_PersonName.VisibleIndex = 0;
            // 
            // CK_ProjectName
            // 
            this.CK_ProjectName.AppearanceCell.Options.UseTextOptions = true;
            this.CK_ProjectName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_ProjectName.AppearanceHeader.Options.UseTextOptions = true;
            this.CK_ProjectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_ProjectName.Caption = "项目名称";
            this.CK_ProjectName.FieldName = "ProjectName";
            this.CK_ProjectName.Name = "CK_ProjectName";
            this.CK_ProjectName.OptionsColumn.AllowEdit = false;
            this.CK_ProjectName.OptionsColumn.AllowMove = false;
            this.CK_ProjectName.OptionsColumn.ReadOnly = true;
            this.CK_ProjectName.OptionsFilter.AllowAutoFilter = false;
            this.CK_ProjectName.OptionsFilter.AllowFilter = false;
            this.CK_ProjectName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.CK_ProjectName.Visible = true;
            this.CK_ProjectName.VisibleIndex = 1;
            // 
            // CK_OrderNo
            // 
            this.CK_OrderNo.AppearanceCell.Options.UseTextOptions = true;
            this.CK_OrderNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_OrderNo.AppearanceHeader.Options.UseTextOptions = true;
            this.CK_OrderNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_OrderNo.Caption = "合同号";
            this.CK_OrderNo.FieldName = "OrderNo";
            this.CK_OrderNo.Name = "CK_OrderNo";
            this.CK_OrderNo.OptionsColumn.AllowEdit = false;
            this.CK_OrderNo.OptionsColumn.AllowMove = false;
            this.CK_OrderNo.OptionsColumn.ReadOnly = true;
            this.CK_OrderNo.OptionsFilter.AllowAutoFilter = false;
            this.CK_OrderNo.OptionsFilter.AllowFilter = false;
            this.CK_OrderNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.CK_OrderNo.Visible = true;
            this.CK_OrderNo.VisibleIndex = 2;
            // 
            // CK_StoragerNo
            // 
            this.CK_StoragerNo.AppearanceCell.Options.UseTextOptions = true;
            this.CK_StoragerNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_StoragerNo.AppearanceHeader.Options.UseTextOptions = true;
            this.CK_StoragerNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_StoragerNo.Caption = "出库单号";
            this.CK_StoragerNo.FieldName = "StoragerNo";
            this.CK_StoragerNo.Name = "CK_StoragerNo";
            this.CK_StoragerNo.OptionsColumn.AllowEdit = false;
            this.CK_StoragerNo.OptionsColumn.AllowMove = false;
            this.CK_StoragerNo.OptionsColumn.ReadOnly = true;
            this.CK_StoragerNo.OptionsFilter.AllowAutoFilter = false;
            this.CK_StoragerNo.OptionsFilter.AllowFilter = false;
            this.CK_StoragerNo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.CK_StoragerNo.Visible = true;
            this.CK_StoragerNo.VisibleIndex = 3;
            // 
            // CK_Num
            // 
            this.CK_Num.AppearanceCell.Options.UseTextOptions = true;
            this.CK_Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_Num.AppearanceHeader.Options.UseTextOptions = true;
            this.CK_Num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_Num.Caption = "出库数量";
            this.CK_Num.FieldName = "Num";
            this.CK_Num.Name = "CK_Num";
            this.CK_Num.OptionsColumn.AllowEdit = false;
            this.CK_Num.OptionsColumn.AllowMove = false;
            this.CK_Num.OptionsColumn.ReadOnly = true;
            this.CK_Num.OptionsFilter.AllowAutoFilter = false;
            this.CK_Num.OptionsFilter.AllowFilter = false;
            this.CK_Num.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.CK_Num.Visible = true;
            this.CK_Num.VisibleIndex = 4;
            // 
            // CK_OperTime
            // 
            this.CK_OperTime.AppearanceCell.Options.UseTextOptions = true;
            this.CK_OperTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_OperTime.AppearanceHeader.Options.UseTextOptions = true;
            this.CK_OperTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_OperTime.Caption = "出库日期";
            this.CK_OperTime.FieldName = "OperTime";
            this.CK_OperTime.Name = "CK_OperTime";
            this.CK_OperTime.OptionsColumn.AllowEdit = false;
            this.CK_OperTime.OptionsColumn.AllowMove = false;
            this.CK_OperTime.OptionsColumn.ReadOnly = true;
            this.CK_OperTime.OptionsFilter.AllowAutoFilter = false;
            this.CK_OperTime.OptionsFilter.AllowFilter = false;
            this.CK_OperTime.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.CK_OperTime.Visible = true;
            this.CK_OperTime.VisibleIndex = 5;
            // 
            // CK_AplicateTime
            // 
            this.CK_AplicateTime.AppearanceCell.Options.UseTextOptions = true;
            this.CK_AplicateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_AplicateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.CK_AplicateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CK_AplicateTime.Caption = "申请日期";
            this.CK_AplicateTime.FieldName = "AplicateTime";
            this.CK_AplicateTime.Name = "CK_AplicateTime";
            this.CK_AplicateTime.OptionsColumn.AllowEdit = false;
            this.CK_AplicateTime.OptionsColumn.AllowMove = false;
            this.CK_AplicateTime.OptionsColumn.ReadOnly = true;
            this.CK_AplicateTime.OptionsFilter.AllowAutoFilter = false;
            this.CK_AplicateTime.OptionsFilter.AllowFilter = false;
            this.CK_AplicateTime.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.CK_AplicateTime.Visible = true;
            this.CK_AplicateTime.VisibleIndex = 6;
            // 
            // pageCtrl_CK
            // 
            this.pageCtrl_CK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl_CK.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl_CK.Name = "pageCtrl_CK";
            this.pageCtrl_CK.PageIndex = 1;
            this.pageCtrl_CK.Pagesize = 25;
            this.pageCtrl_CK.RecordCount = 0;
            this.pageCtrl_CK.Size = new System.Drawing.Size(628, 25);
            this.pageCtrl_CK.TabIndex = 0;
            this.pageCtrl_CK.CurrentPageChange += new System.EventHandler(this.pageCtrl_CK_CurrentPageChange);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.comboBoxEdit_CKQueryMoth);
            this.xtraTabPage4.Controls.Add(this.comboBoxEdit_CKQueryYear);
            this.xtraTabPage4.Controls.Add(this.comboBoxEdit_CK);
            this.xtraTabPage4.Controls.Add(this.chartControl_CK);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(628, 297);
            this.xtraTabPage4.Text = "物料出库走势";
            // 
            // comboBoxEdit_CKQueryMoth
            // 
            this.comboBoxEdit_CKQueryMoth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_CKQueryMoth.Location = new System.Drawing.Point(530, 8);
            this.comboBoxEdit_CKQueryMoth.Name = "comboBoxEdit_CKQueryMoth";
            this.comboBoxEdit_CKQueryMoth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CKQueryMoth.Size = new System.Drawing.Size(72, 20);
            this.comboBoxEdit_CKQueryMoth.TabIndex = 6;
            this.comboBoxEdit_CKQueryMoth.Visible = false;
            this.comboBoxEdit_CKQueryMoth.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_RKQueryMoth_SelectedIndexChanged);
            // 
            // comboBoxEdit_CKQueryYear
            // 
            this.comboBoxEdit_CKQueryYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_CKQueryYear.Location = new System.Drawing.Point(452, 8);
            this.comboBoxEdit_CKQueryYear.Name = "comboBoxEdit_CKQueryYear";
            this.comboBoxEdit_CKQueryYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CKQueryYear.Size = new System.Drawing.Size(72, 20);
            this.comboBoxEdit_CKQueryYear.TabIndex = 5;
            this.comboBoxEdit_CKQueryYear.Visible = false;
            this.comboBoxEdit_CKQueryYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_RKQueryYear_SelectedIndexChanged);
            // 
            // comboBoxEdit_CK
            // 
            this.comboBoxEdit_CK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_CK.EditValue = "逐年走势";
            this.comboBoxEdit_CK.Location = new System.Drawing.Point(346, 8);
            this.comboBoxEdit_CK.Name = "comboBoxEdit_CK";
            this.comboBoxEdit_CK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CK.Properties.Items.AddRange(new object[] {
            "逐年走势",
            "逐月走势",
            "逐日走势"});
            this.comboBoxEdit_CK.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_CK.TabIndex = 3;
            this.comboBoxEdit_CK.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_RK_SelectedIndexChanged);
            // 
            // chartControl_CK
            // 
            this.chartControl_CK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl_CK.Diagram = xyDiagram2;
            this.chartControl_CK.Location = new System.Drawing.Point(-1, 34);
            this.chartControl_CK.Name = "chartControl_CK";
            series2.Name = "Series 1";
            series2.View = lineSeriesView2;
            this.chartControl_CK.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
            this.chartControl_CK.Size = new System.Drawing.Size(606, 288);
            this.chartControl_CK.TabIndex = 0;
            // 
            // DeviceInOutStatisticForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 781);
            this.Controls.Add(this.splitContainerControl_LR);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeviceInOutStatisticForm";
            this.Text = "物料出入库统计";
            this.Load += new System.EventHandler(this.DeviceInOutStatisticForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_LR)).EndInit();
            this.splitContainerControl_LR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_L)).EndInit();
            this.splitContainerControl_L.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_keyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_LB)).EndInit();
            this.splitContainerControl_LB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DeviceInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DeviceInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_R)).EndInit();
            this.splitContainerControl_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_RK)).EndInit();
            this.splitContainerControl_RK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_InHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RK)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RKQueryMoth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RKQueryYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_RK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_CK)).EndInit();
            this.splitContainerControl_CK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OutHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CK)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CKQueryMoth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CKQueryYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_CK)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_LR;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_L;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_LB;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_R;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_keyword;
        private DevExpress.XtraEditors.DateEdit dateEdit_end;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Start;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Query;
        private DevExpress.XtraGrid.GridControl gridControl_DeviceInOut;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_DeviceInOut;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl_InOut;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceNo;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceType;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceModel;
        private DevExpress.XtraGrid.Columns.GridColumn StorNum;
        private DevExpress.XtraGrid.Columns.GridColumn InNum;
        private DevExpress.XtraGrid.Columns.GridColumn OutNum;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_RK;
        private DevExpress.XtraGrid.GridControl gridControl_InHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_RK;
        private DevExpress.XtraGrid.Columns.GridColumn PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn StoragerNo;
        private DevExpress.XtraGrid.Columns.GridColumn Num;
        private DevExpress.XtraGrid.Columns.GridColumn OperTime;
        private DevExpress.XtraGrid.Columns.GridColumn AplicateTime;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl_RK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_CK;
        private DevExpress.XtraGrid.GridControl gridControl_OutHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CK;
        private DevExpress.XtraGrid.Columns.GridColumn CK_PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn CK_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn CK_OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn CK_StoragerNo;
        private DevExpress.XtraGrid.Columns.GridColumn CK_Num;
        private DevExpress.XtraGrid.Columns.GridColumn CK_OperTime;
        private DevExpress.XtraGrid.Columns.GridColumn CK_AplicateTime;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl_CK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraCharts.ChartControl chartControl_RK;
        private DevExpress.XtraCharts.ChartControl chartControl_CK;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_RK;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CK;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CKQueryYear;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_RKQueryYear;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_RKQueryMoth;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CKQueryMoth;
    }
}
