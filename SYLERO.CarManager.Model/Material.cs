using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    public class Material
    {
        /// <summary>
        /// Starts the location detail list empty so it is never null.
        /// </summary>
        public Material()
        {
            入库明细 = new List<PositionOfInMaterialInfo>();
        }
        public int Id { get; set; }
        public int InStorageId { get; set; }
		/// <summary>
        /// 生产记录id
        /// </summary>
        public string ProductionSystemRecodeIds { get; set; }
        /// <summary>
        /// 设备编号（零部件）
        /// </summary>
        public int DeviceId { get; set; }
        /// <summary>
        /// 设备编号（零部件）
        /// </summary>
        public string DeviceNo { get; set; }
        /// <summary>
        /// 设备名称（零部件）
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 设备型号（零部件）
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// 设备分类编号（零部件）
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 设备分类：原料件、周转件、辅料件 （零部件）
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 是否已经生成物料号
        /// </summary>
        public bool IsCreatRecord { get; set; }

        /// <summary>
        /// 厂家
        /// </summary>
        public int FactoryId { get; set; }
        /// <summary>
        /// 质检合格数量
        /// </summary>
        public int QualifiedNum
        {
            get;
            set;
        }
        /// <summary>
        /// 打回数量
        /// </summary>
        public int BackNum
        {
            get;
            set;
        }
        /// <summary>
        /// 出库零件id（还料使用）
        /// </summary>
        public int OutMaterialId { get; set; }

        /// <summary>
        /// 还料数量
        /// </summary>
        public int ReturnNum { get; set; }

        /// <summary>
        /// Location details for this item's stock-in; the name is used as it stands, so bindings
        /// must refer to it exactly.
        /// </summary>
        public List<PositionOfInMaterialInfo> 入库明细 {
            get;
            set;
        }
    }
}
