namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 库存库位信息
    /// </summary>
    public class PositionOfDeviceStoreInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 库存ID
        /// </summary>
        public int DeviceStockId { get; set; }
        /// <summary>
        /// 器材ID
        /// </summary>
        public int DeviceId { get; set; }
        /// <summary>
        /// 器材编码
        /// </summary>
        public string DeviceCode { get; set; }
        /// <summary>
        /// 器材名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 存放数量
        /// </summary>
        public int Num { get; set; }
    }
}
