using System.Collections;
using SYLERO.CarManager.BLL.StatisticsBLLS;
using SYLERO.CarManager.Client.PublicCtl;

namespace SYLERO.CarManager.Client.StatisticsForm
{
    /// <summary>
    /// 按合同统计物料：按合同号查询出库物料
    /// </summary>
    public class StatisticFromContractForm : ListForm
    {
        public StatisticFromContractForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return new DeviceInOutStatisticsBll().GetOutDeviceStatisticByOrderNo(pageIndex, pageSize, keyword, 0, out total);
        }

        private void InitializeComponent()
        {
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Edit.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.gridColumn_OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_OrderNo.Caption = "合同号";
            this.gridColumn_OrderNo.FieldName = "OrderNo";
            this.gridColumn_OrderNo.VisibleIndex = 0;
            this.gridColumn_CustomerName.Caption = "客户";
            this.gridColumn_CustomerName.FieldName = "CustomerName";
            this.gridColumn_CustomerName.VisibleIndex = 1;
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
            this.gridColumn_ProjectName.Caption = "项目名称";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.VisibleIndex = 8;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_OrderNo, this.gridColumn_CustomerName, this.gridColumn_DeviceCode, this.gridColumn_DeviceName, this.gridColumn_Model, this.gridColumn_DeviceType, this.gridColumn_Num, this.gridColumn_Unite, this.gridColumn_ProjectName});
            this.Name = "StatisticFromContractForm";
            this.Text = "按合同统计物料";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
    }
}
