using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目产品信息-故障处理-系统-技术资料
    /// </summary>
    public class PlatformSystemDocmentInfo : DocumentInfo
    {
        /// <summary>
        /// 母数据DocmmentId
        /// </summary>
        public int DocmmentId { get; set; }

        /// <summary>
        /// 类型Id
        /// </summary>
        public int InerTypeId { get; set; }

        /// <summary>
        /// 映射的母数据Id
        /// </summary>
        public int ProductionDocmentId { get; set; }

        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformSystemDocmentInfoId { get; set; }

        /// <summary>
        /// 是否占位
        /// </summary>
        public bool IsZhanwei { get; set; }
        
    }
}
