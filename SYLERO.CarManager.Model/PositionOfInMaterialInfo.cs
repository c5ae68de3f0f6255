namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 入库物料库位信息
    /// </summary>
    public class PositionOfInMaterialInfo
    {
        /// <summary>
        /// 入库物料ID
        /// </summary>
        public int InMaterialInfoId { get; set; }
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
        public string ModelName { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public int Num { get; set; }
    }
}
