using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目产品信息-故障处理-系统-设备
    /// </summary>
    public class PlatformSystemDeviceInfo : ProductionDeviceInfo
    {
        /// <summary>
        /// 系统Id
        /// </summary>
        public int PlatformSystemId { get; set; }

        /// <summary>
        /// 映射的母数据设备Id
        /// </summary>
        public int ProductionDeviceId { get; set; }

        /// <summary>
        /// 是否历史数据
        /// </summary>
        public bool IsHistory { get; set; }

        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformSystemDeviceInfoId { get; set; }

        /// <summary>
        /// Free text extension slot with no documented meaning here; it is declared in this derived
        /// class and is carried alongside the placeholder and history flags below.
        /// </summary>
        public string ExtendEx { get; set; }

        /// <summary>
        /// 是否占位
        /// </summary>
        public bool IsZhanwei { get; set; }
    }
}
