using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目产品信息-故障处理-系统-软件信息
    /// </summary>
    public class PlatformSystemSoftWareInfo : SYLERO.CarProductAndRepair.Model.SoftWareInfo
    {
        /// <summary>
        /// 类型Id
        /// </summary>
        public int InerTypeId { get; set; }

        /// <summary>
        /// 对应的母数据的ProductionSoftWareId
        /// </summary>
        public int ProductionSoftWareId { get; set; }

        /// <summary>
        /// 对应的母数据的SoftWareId
        /// </summary>
        public int SoftWareId { get; set; }

        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformSystemSoftWareInfoId { get; set; }

        /// <summary>
        /// 是否占位
        /// </summary>
        public bool IsZhanwei { get; set; }
    }
}
