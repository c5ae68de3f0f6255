namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 单件库存信息
    /// </summary>
    public class DeviceStockExtend
    {
        /// <summary>
        /// 器材ID
        /// </summary>
        public int DeviceId { get; set; }
        /// <summary>
        /// 入库物料ID
        /// </summary>
        public int InMaterialInfoId { get; set; }
        /// <summary>
        /// 入库单ID
        /// </summary>
        public int InStorageId { get; set; }
        /// <summary>
        /// 单件编码
        /// </summary>
        public string DeviceCode { get; set; }
        /// <summary>
        /// 厂家ID
        /// </summary>
        public int FactoryId { get; set; }
        /// <summary>
        /// 是否已出库
        /// </summary>
        public bool IsOutStock { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 入库人姓名
        /// </summary>
        public string InPersonName { get; set; }
        /// <summary>
        /// 库管姓名
        /// </summary>
        public string KuguanName { get; set; }
        /// <summary>
        /// 采购人
        /// </summary>
        public string PurchaseName { get; set; }
        /// <summary>
        /// 是否报废
        /// </summary>
        public bool IsScrap { get; set; }
    }
}
