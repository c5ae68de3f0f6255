namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 器材制造厂商
    /// </summary>
    public class DeviceFactoryInfo
    {
        /// <summary>
        /// 器材ID
        /// </summary>
        public int DeviceId { get; set; }
        /// <summary>
        /// 器材名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 厂家ID
        /// </summary>
        public int FactoryId { get; set; }
        /// <summary>
        /// 厂家编号
        /// </summary>
        public string FactoryNo { get; set; }
        /// <summary>
        /// 厂家名称
        /// </summary>
        public string FactoryName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
    }
}
