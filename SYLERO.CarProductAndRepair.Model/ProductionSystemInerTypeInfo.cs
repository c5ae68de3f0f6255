/*
 * Links a production product and one of its production systems to one typed component group, and
 * gathers that group's hardware, software, documents and tasks. Type says which kind of group it
 * is, while IsMixed, Extend and ExtendEx are carried as stored values that this class does not
 * interpret.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 生产中产品与仓库相应属性类型关联表
    /// </summary>
    public class ProductionSystemInerTypeInfo
    {
        /// <summary>
        /// All five lists are created empty here so callers can add items at once without null
        /// checks.
        /// </summary>
        public ProductionSystemInerTypeInfo()
        {
            ProductionDeviceInfos = new List<ProductionDeviceInfo>();
            ProductionSoftWareInfos = new List<ProductionSoftWareInfo>();
            ProductionDocments = new List<ProductionDocmentInfo>();
            ProductionTasks = new List<ProductionTask>();

            // StorageDeviceInfos has the same element type as ProductionDeviceInfos but is a
            // separate list. Moving a device from one to the other means removing it from the
            // first list and adding it to the second.
            StorageDeviceInfos = new List<ProductionDeviceInfo>();
        }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 类型名
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 生产中产品Id
        /// </summary>
        public int ProductionId { get; set; }
        /// <summary>
        /// 生产中系统Id
        /// </summary>
        public int ProductionSystemId { get; set; }

        /// <summary>
        /// 拓展字段
        /// </summary>
        public int Extend { get; set; }

        /// <summary>
        /// 其他拓展
        /// </summary>
        public string ExtendEx { get; set; }

        /// <summary>
        /// 是不是采购
        /// </summary>
        public bool IsMixed { get; set; }

        /// <summary>
        /// 所属类型
        /// </summary>
        public InrgroupType Type { get; set; }

        /// <summary>
        /// 生产硬件集合
        /// </summary>
        public List<ProductionDeviceInfo> ProductionDeviceInfos { get; set; }

        /// <summary>
        /// 库存硬件集合
        /// </summary>
        public List<ProductionDeviceInfo> StorageDeviceInfos { get; set; }

       

        /// <summary>
        /// Software, documents and tasks of the group; like the device lists, they are non-null
        /// after construction unless a caller replaces them.
        /// </summary>
        public List<ProductionSoftWareInfo> ProductionSoftWareInfos { get; set; }

        public List<ProductionDocmentInfo> ProductionDocments { get; set; }

        public List<ProductionTask> ProductionTasks { get; set; }


    }
}
