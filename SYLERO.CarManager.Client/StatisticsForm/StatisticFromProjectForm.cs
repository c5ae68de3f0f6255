/*
 * Shows outbound-material statistics by project in a paged grid, with the add, edit and delete
 * buttons hidden. Each Query call creates a new statistics BLL and passes it the page index, page
 * size and keyword unchanged.
 */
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
            AddColumn("ProjectNo", "项目编号");
            AddColumn("ProjectName", "项目名称");
            AddColumn("DeviceCode", "物料编码");
            AddColumn("DeviceName", "物料名称");
            AddColumn("Model", "规格型号");
            AddColumn("DeviceType", "物料类型");
            AddColumn("Num", "数量");
            AddColumn("Unite", "单位");
            this.Name = "StatisticFromProjectForm";
            this.Text = "按项目统计物料";
        }
    }
}
