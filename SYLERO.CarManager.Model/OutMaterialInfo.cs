using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 物料出库模型类
    /// </summary>
    public class OutMaterialInfo
    {
        /// <summary>
        /// The detail list is created here so code that reads or appends to 出库明细 never gets null on
        /// a new instance; a setter can still replace it with null.
        /// </summary>
        public OutMaterialInfo()
        {
            // An empty list means no issue-detail lines yet, which is different from a list that
            // was never loaded.
            出库明细 = new List<PositionOfOutMateriaInfo>();
        }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 与 出库记录表的ID
        /// </summary>
        public int OutStorageId { get; set; }

        /// <summary>
        /// 器材编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 器材ID
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// 器材名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// 类型ID
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// bom上需要的数量
        /// </summary>
        public int BOMNum { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 实时库存
        /// </summary>
        public int RealtimeStock { get; set; }

        /// <summary>
        /// 是否能出库
        /// </summary>
        public bool bRealtimeStock { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 是否已经选择
        /// </summary>
        public bool IsChoose { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        public bool IsSystem { get; set; }

        /// <summary>
        /// 退库中的退库数量
        /// </summary>
        public int ReturnNum { get; set; }

        ///<summary>
        ///出库信息
        ///</summary>
        public List<PositionOfOutMateriaInfo> 出库明细 { get; set; }

        ///<summary>
        ///工序单Id
        ///</summary>
        public int ParentId { get; set; }
    }
}
