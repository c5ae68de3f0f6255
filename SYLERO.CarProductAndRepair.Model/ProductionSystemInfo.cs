using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;


namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 生产中的系统信息类
    /// </summary>
    public class ProductionSystemInfo
    {
        /// <summary>
        /// Both lists start empty, so a freshly built system has no inner types and no records
        /// rather than null lists.
        /// </summary>
        public ProductionSystemInfo()
        {
            ProductionSystemInerTypeInfos = new List<ProductionSystemInerTypeInfo>();
            ProductionSystemRecodes = new List<ProductionSystemRecode>();
        }

        /// <summary>
        /// ID（注意这里的ID要和系统里面的ID一致）
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 系统编码(新建系统需要编码)
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 生产系统记录Id
        /// </summary> 
        public int RecodId { get; set; }

        /// <summary>
        /// 系统Id
        /// </summary>
        public int SystemId { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public int ProductionId { get; set; }

        /// <summary>
        /// 负责人Id
        /// </summary>
        public int ProductChargerId { get; set; }
        /// <summary>
        /// 负责人名字
        /// </summary>
        public string ProductChargerName { get; set; }
        /// <summary>
        /// 装配负责人Id
        /// </summary>
        public int AssembleChargerId { get; set; }
        /// <summary>
        /// 装配负责人名字
        /// </summary>
        public string AssembleChargerName { get; set; }

        /// <summary>
        /// 系统基础信息
        /// </summary>
        public SystemInfo SystemInfo { get; set; }

        /// <summary>
        /// Uses ProductStatusEnum, whose values are not contiguous: UNKNOWN and REJECT sit far
        /// above the 0 to 8 range, so code must not assume the numbers are ordered or dense.
        /// </summary>
        public ProductStatusEnum ProductStatus { get; set; }

        //拓展字段
        public int Extend { get; set; }
       

        /// <summary>
        /// 数量
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// 子类型集合
        /// </summary>
        public List<ProductionSystemInerTypeInfo> ProductionSystemInerTypeInfos { get; set; }

        /// <summary>
        /// History records for this production system; the list starts empty.
        /// </summary>
        public List<ProductionSystemRecode> ProductionSystemRecodes { get; set; }


    }
}
