namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 借料延期归还记录
    /// </summary>
    public class DeviceOutStorageRenewInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 借料出库单ID
        /// </summary>
        public int OutStorageId { get; set; }
    }
}
