namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 器材出入库统计
    /// </summary>
    public class DeviceStatistic
    {
        /// <summary>
        /// 器材ID
        /// </summary>
        public int DeviceId { get; set; }
        /// <summary>
        /// 器材编号
        /// </summary>
        public string DeviceNo { get; set; }
        /// <summary>
        /// 器材名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 器材类型
        /// </summary>
        public string DeviceType { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public int StorNum { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public int InNum { get; set; }
        /// <summary>
        /// 出库数量
        /// </summary>
        public int OutNum { get; set; }
    }
}
