using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目产品信息-故障处理-技术资料
    /// </summary>
    public class PlatformDocmentInfo : DocumentInfo
    {
        /// <summary>
        /// 车间组/车间组配置Id
        /// </summary>
        public int PlatformConfigGorupId { get; set; }

        /// <summary>
        /// 母数据Id
        /// </summary>
        public int DocmentId { get; set; }

        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformDocmentInfoId { get; set; }
    }
}
