namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 出库物料库位信息
    /// </summary>
    public class PositionOfOutMateriaInfo
    {
        /// <summary>
        /// 出库物料ID
        /// </summary>
        public int OutMaterialId { get; set; }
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
        /// 规格型号
        /// </summary>
        public string DeviceModel { get; set; }
        /// <summary>
        /// 库存库位ID
        /// </summary>
        public int PositionOfDeviceStoreId { get; set; }
        /// <summary>
        /// 库位类型
        /// </summary>
        public string LocationType { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 库位存放数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 出库数量
        /// </summary>
        public int OutNum { get; set; }
        /// <summary>
        /// 出库数量(同OutNum)
        /// </summary>
        public int 出库数量 { get { return OutNum; } }
    }
}
