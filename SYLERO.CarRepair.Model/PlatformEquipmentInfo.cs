namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目产品信息-故障处理-部件设备
    /// </summary>
    public class PlatformEquipmentInfo : EquipmentPartInfo
    {
        /// <summary>
        ///  车间组/车间组配置Id
        /// </summary>
        public int PlatformConfigGorupId { get; set; }

        /// <summary>
        /// 母数据DeviceId
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        ///  是否是历史数据
        /// </summary>
        public bool IsHistory { get; set; }

        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformEquipmentInfoId { get; set; }
    }
}
