using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 库存信息
    /// </summary>
    public class StockInfo
    {
        /// <summary>
        /// 库位明细初始为空
        /// </summary>
        public StockInfo()
        {
            库存明细 = new List<PositionOfDeviceStoreInfo>();
        }
        /// <summary>
        /// 库存ID
        /// </summary>
        public int Id { get; set; }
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
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 类型ID
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string ModelName { get; set; }
        /// <summary>
        /// 厂家编号
        /// </summary>
        public string FactoryNo { get; set; }
        /// <summary>
        /// 厂家名称
        /// </summary>
        public string FactoryName { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public int InNum { get; set; }
        /// <summary>
        /// 出库数量
        /// </summary>
        public int OutNum { get; set; }
        /// <summary>
        /// 盘点数量
        /// </summary>
        public int InventoryNum { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string Loaction { get; set; }
        /// <summary>
        /// 销售名称
        /// </summary>
        public string SellName { get; set; }
        /// <summary>
        /// 销售型号
        /// </summary>
        public string SellModel { get; set; }
        /// <summary>
        /// 库位明细
        /// </summary>
        public List<PositionOfDeviceStoreInfo> 库存明细 { get; set; }
    }
}
