using System.Collections;
using SYLERO.CarManager.BLL.StatisticsBLLS;
using SYLERO.CarManager.Client.PublicCtl;

namespace SYLERO.CarManager.Client.StatisticsForm
{
    /// <summary>
    /// 按项目统计物料：按项目关键字查询出库物料
    /// </summary>
    public class StatisticFromProjectForm : ListForm
    {
        public StatisticFromProjectForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return new DeviceInOutStatisticsBll().GetOutDeviceStatisticByProject(pageIndex, pageSize, keyword, out total);
        }

        private void InitializeComponent()
        {
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Edit.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.gridColumn_ProjectNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectNo.Caption = "项目编号";
            this.gridColumn_ProjectNo.FieldName = "ProjectNo";
            this.gridColumn_ProjectNo.VisibleIndex = 0;
            this.gridColumn_ProjectName.Caption = "项目名称";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.VisibleIndex = 1;
            this.gridColumn_DeviceCode.Caption = "物料编码";
            this.gridColumn_DeviceCode.FieldName = "DeviceCode";
            this.gridColumn_DeviceCode.VisibleIndex = 2;
            this.gridColumn_DeviceName.Caption = "物料名称";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.VisibleIndex = 3;
            this.gridColumn_Model.Caption = "规格型号";
            this.gridColumn_Model.FieldName = "Model";
            this.gridColumn_Model.VisibleIndex = 4;
            this.gridColumn_DeviceType.Caption = "物料类型";
            this.gridColumn_DeviceType.FieldName = "DeviceType";
            this.gridColumn_DeviceType.VisibleIndex = 5;
            this.gridColumn_Num.Caption = "数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.VisibleIndex = 6;
            this.gridColumn_Unite.Caption = "单位";
            this.gridColumn_Unite.FieldName = "Unite";
            this.gridColumn_Unite.VisibleIndex = 7;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ProjectNo, this.gridColumn_ProjectName, this.gridColumn_DeviceCode, this.gridColumn_DeviceName, this.gridColumn_Model, this.gridColumn_DeviceType, this.gridColumn_Num, this.gridColumn_Unite});
            this.Name = "StatisticFromProjectForm";
            this.Text = "按项目统计物料";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unite;
    }
}
