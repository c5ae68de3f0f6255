/*
 * Shows outbound-material statistics by contract in a paged grid, with the add, edit and delete
 * buttons hidden. Each Query call creates a new statistics BLL and forwards the page, size and
 * keyword to it.
 */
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
            AddColumn("OrderNo", "合同号");
            AddColumn("CustomerName", "客户");
            AddColumn("DeviceCode", "物料编码");
            AddColumn("DeviceName", "物料名称");
            AddColumn("Model", "规格型号");
            AddColumn("DeviceType", "物料类型");
            AddColumn("Num", "数量");
            AddColumn("Unite", "单位");
            AddColumn("ProjectName", "项目名称");
            this.Name = "StatisticFromContractForm";
            this.Text = "按合同统计物料";
        }
    }
}
