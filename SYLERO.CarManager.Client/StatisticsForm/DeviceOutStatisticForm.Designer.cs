using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace SYLERO.CarManager.Client.StatisticsForm
{
    partial class DeviceOutStatisticForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView4 = new DevExpress.XtraCharts.PieSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceOutStatisticForm));
            this.splitContainerControl_main = new DevExpress.XtraEditors.SplitContainerControl();
            this.deviceTree1 = new SYLERO.CarManager.Client.PublicCtl.DeviceTree();
            this.splitContainerControl_Right = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl_GridCtrl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DeviceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl1 = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.splitContainerControl_RightRight = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chartControl_Project = new DevExpress.XtraCharts.ChartControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chartControl_Order = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_main)).BeginInit();
            this.splitContainerControl_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Right)).BeginInit();
            this.splitContainerControl_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_GridCtrl)).BeginInit();
            this.splitContainerControl_GridCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_RightRight)).BeginInit();
            this.splitContainerControl_RightRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Project)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl_main
            // 
            this.splitContainerControl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_main.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_main.Name = "splitContainerControl_main";
            this.splitContainerControl_main.Panel1.Controls.Add(this.deviceTree1);
            this.splitContainerControl_main.Panel1.Text = "Panel1";
            this.splitContainerControl_main.Panel2.Controls.Add(this.splitContainerControl_Right);
            this.splitContainerControl_main.Panel2.Text = "Panel2";
            this.splitContainerControl_main.Size = new System.Drawing.Size(1324, 781);
            this.splitContainerControl_main.SplitterPosition = 268;
            this.splitContainerControl_main.TabIndex = 0;
            this.splitContainerControl_main.Text = "splitContainerControl1";
            // 
            // deviceTree1
            // 
            this.deviceTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceTree1.Header = "物料类型";
            this.deviceTree1.IsCanChecked = false;
            this.deviceTree1.Location = new System.Drawing.Point(0, 0);
            this.deviceTree1.Name = "deviceTree1";
            this.deviceTree1.Size = new System.Drawing.Size(268, 781);
            this.deviceTree1.TabIndex = 0;
            this.deviceTree1.treeSource = null;
            this.deviceTree1.SelectionChanged += new PublicCtl.DeviceTree.SelectionChangedHandel(this.deviceTree1_SelectionChanged);
            // 
            // splitContainerControl_Right
            // 
            this.splitContainerControl_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Right.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl_Right.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_Right.Name = "splitContainerControl_Right";
            this.splitContainerControl_Right.Panel1.Controls.Add(this.splitContainerControl_GridCtrl);
            this.splitContainerControl_Right.Panel1.Text = "Panel1";
            this.splitContainerControl_Right.Panel2.Controls.Add(this.splitContainerControl_RightRight);
            this.splitContainerControl_Right.Panel2.Text = "Panel2";
            this.splitContainerControl_Right.Size = new System.Drawing.Size(1051, 781);
            this.splitContainerControl_Right.SplitterPosition = 536;
            this.splitContainerControl_Right.TabIndex = 0;
            this.splitContainerControl_Right.Text = "splitContainerControl1";
            // 
            // splitContainerControl_GridCtrl
            // 
            this.splitContainerControl_GridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_GridCtrl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl_GridCtrl.Horizontal = false;
            this.splitContainerControl_GridCtrl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_GridCtrl.Name = "splitContainerControl_GridCtrl";
            this.splitContainerControl_GridCtrl.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl_GridCtrl.Panel1.Text = "Panel1";
            this.splitContainerControl_GridCtrl.Panel2.Controls.Add(this.pageCtrl1);
            this.splitContainerControl_GridCtrl.Panel2.Text = "Panel2";
            this.splitContainerControl_GridCtrl.Size = new System.Drawing.Size(510, 781);
            this.splitContainerControl_GridCtrl.SplitterPosition = 22;
            this.splitContainerControl_GridCtrl.TabIndex = 0;
            this.splitContainerControl_GridCtrl.Text = "splitContainerControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(510, 754);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DeviceCode,
            this.DeviceName,
            this.DeviceType,
            this.Model,
            this.ProjectName,
            this.OrderNo,
            this.Num});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // DeviceCode
            // 
            this.DeviceCode.AppearanceCell.Options.UseTextOptions = true;
            this.DeviceCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceCode.AppearanceHeader.Options.UseTextOptions = true;
            this.DeviceCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DeviceCode.Caption = "物料编号";
            this.DeviceCode.FieldName = "DeviceCode";
            this.DeviceCode.Name = "DeviceCode";
            this.DeviceCode.OptionsColumn.AllowEdit = false;
            this.DeviceCode.OptionsColumn.AllowMove = false;
            this.DeviceCode.OptionsColumn.ReadOnly = true;
            this.DeviceCode.OptionsFilter.AllowAutoFilter = false;
            this.DeviceCode.OptionsFilter.AllowFilter = false;
            this.DeviceCode.Visible = true;
            this.DeviceCode.VisibleIndex = 0;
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
            this.DeviceName.OptionsColumn.AllowEdit = false;
            this.DeviceName.OptionsColumn.AllowMove = false;
            this.DeviceName.OptionsColumn.ReadOnly = true;
            this.DeviceName.OptionsFilter.AllowAutoFilter = false;
            this.DeviceName.OptionsFilter.AllowFilter = false;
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
            this.DeviceType.OptionsColumn.AllowEdit = false;
            this.DeviceType.OptionsColumn.AllowMove = false;
            this.DeviceType.OptionsColumn.ReadOnly = true;
            this.DeviceType.OptionsFilter.AllowAutoFilter = false;
            this.DeviceType.OptionsFilter.AllowFilter = false;
            this.DeviceType.Visible = true;
            this.DeviceType.VisibleIndex = 2;
            // 
            // Model
            // 
            this.Model.AppearanceCell.Options.UseTextOptions = true;
            this.Model.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Model.AppearanceHeader.Options.UseTextOptions = true;
            this.Model.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Model.Caption = "物料型号";
            this.Model.FieldName = "Model";
            this.Model.Name = "Model";
            this.Model.OptionsColumn.AllowEdit = false;
            this.Model.OptionsColumn.AllowMove = false;
            this.Model.OptionsColumn.ReadOnly = true;
            this.Model.OptionsFilter.AllowAutoFilter = false;
            this.Model.OptionsFilter.AllowFilter = false;
            this.Model.Visible = true;
            this.Model.VisibleIndex = 3;
            // 
            // ProjectName
            // 
            this.ProjectName.AppearanceCell.Options.UseTextOptions = true;
            this.ProjectName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ProjectName.AppearanceHeader.Options.UseTextOptions = true;
            this.ProjectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ProjectName.Caption = "项目名称";
            this.ProjectName.FieldName = "ProjectName";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.OptionsColumn.AllowEdit = false;
            this.ProjectName.OptionsColumn.AllowMove = false;
            this.ProjectName.OptionsColumn.ReadOnly = true;
            this.ProjectName.OptionsFilter.AllowAutoFilter = false;
            this.ProjectName.OptionsFilter.AllowFilter = false;
            this.ProjectName.Visible = true;
            this.ProjectName.VisibleIndex = 4;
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
            this.OrderNo.Visible = true;
            this.OrderNo.VisibleIndex = 5;
            // 
            // Num
            // 
            this.Num.AppearanceCell.Options.UseTextOptions = true;
            this.Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Num.AppearanceHeader.Options.UseTextOptions = true;
            this.Num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Num.Caption = "出库数量";
            this.Num.FieldName = "Num";
            this.Num.Name = "Num";
            this.Num.OptionsColumn.AllowEdit = false;
            this.Num.OptionsColumn.AllowMove = false;
            this.Num.OptionsColumn.ReadOnly = true;
            this.Num.OptionsFilter.AllowAutoFilter = false;
            this.Num.OptionsFilter.AllowFilter = false;
            this.Num.Visible = true;
            this.Num.VisibleIndex = 6;
            // 
            // pageCtrl1
            // 
            this.pageCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl1.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl1.Name = "pageCtrl1";
            this.pageCtrl1.PageIndex = 1;
            this.pageCtrl1.Pagesize = 25;
            this.pageCtrl1.RecordCount = 0;
            this.pageCtrl1.Size = new System.Drawing.Size(510, 22);
            this.pageCtrl1.TabIndex = 0;
            this.pageCtrl1.CurrentPageChange += new System.EventHandler(this.pageCtrl1_CurrentPageChange);
            // 
            // splitContainerControl_RightRight
            // 
            this.splitContainerControl_RightRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_RightRight.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl_RightRight.Horizontal = false;
            this.splitContainerControl_RightRight.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_RightRight.Name = "splitContainerControl_RightRight";
            this.splitContainerControl_RightRight.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl_RightRight.Panel1.Text = "Panel1";
            this.splitContainerControl_RightRight.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl_RightRight.Panel2.Text = "Panel2";
            this.splitContainerControl_RightRight.Size = new System.Drawing.Size(536, 781);
            this.splitContainerControl_RightRight.SplitterPosition = 388;
            this.splitContainerControl_RightRight.TabIndex = 0;
            this.splitContainerControl_RightRight.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chartControl_Project);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(536, 388);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "物料在各项目中消耗比例";
            // 
            // chartControl_Project
            // 
            this.chartControl_Project.AppearanceNameSerializable = "Pastel Kit";
            this.chartControl_Project.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl_Project.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_Project.Location = new System.Drawing.Point(2, 21);
            this.chartControl_Project.Name = "chartControl_Project";
            series1.Name = "Series 1";
            series1.View = pieSeriesView2;
            this.chartControl_Project.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControl_Project.Size = new System.Drawing.Size(532, 365);
            this.chartControl_Project.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chartControl_Order);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(536, 388);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "物料在各合同中消耗比例";
            // 
            // chartControl_Order
            // 
            this.chartControl_Order.AppearanceNameSerializable = "Pastel Kit";
            this.chartControl_Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_Order.Location = new System.Drawing.Point(2, 21);
            this.chartControl_Order.Name = "chartControl_Order";
            series2.Name = "Series 1";
            series2.View = pieSeriesView4;
            this.chartControl_Order.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.chartControl_Order.Size = new System.Drawing.Size(532, 365);
            this.chartControl_Order.TabIndex = 0;
            // 
            // DeviceOutStatisticForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 781);
            this.Controls.Add(this.splitContainerControl_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeviceOutStatisticForm";
            this.Text = "根据物料统计项目和合同";
            this.Activated += new System.EventHandler(this.DeviceOutStatisticForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_main)).EndInit();
            this.splitContainerControl_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Right)).EndInit();
            this.splitContainerControl_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_GridCtrl)).EndInit();
            this.splitContainerControl_GridCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_RightRight)).EndInit();
            this.splitContainerControl_RightRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Project)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Order)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_main;
        private PublicCtl.DeviceTree deviceTree1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Right;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_GridCtrl;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceCode;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceType;
        private DevExpress.XtraGrid.Columns.GridColumn Model;
        private DevExpress.XtraGrid.Columns.GridColumn ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Num;
        private PublicCtl.PageCtrl pageCtrl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_RightRight;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraCharts.ChartControl chartControl_Project;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraCharts.ChartControl chartControl_Order;
    }
}
