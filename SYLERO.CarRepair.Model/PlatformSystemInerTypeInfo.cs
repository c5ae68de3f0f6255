using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目系统包含的子类别信息
    /// </summary>
    public class PlatformSystemInerTypeInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PlatformSystemInerTypeInfo()
        {
            // All three child lists start empty rather than null, so a new sub-category can have
            // devices, documents and software added straight away and be walked by display code
            // without null checks.
            PlatformSystemDeviceInfos = new List<PlatformSystemDeviceInfo>();
            // Documents are created before software here, but the order has no effect; each list
            // is independent of the others.
            PlatformSystemDocmentInfos = new List<PlatformSystemDocmentInfo>();
            // Software list is initialized last. Any of these lists can later be replaced or set
            // to null through its public setter, so data arriving from outside the constructor is
            // not guaranteed to carry lists.
            PlatformSystemSoftWareInfos = new List<PlatformSystemSoftWareInfo>();
        }
        /// <summary>
        ///记录ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 系统ID
        /// </summary>
        public int PlatformSystemInfoId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public InrgroupType Type { get; set; }

        /// <summary>
        /// 设备
        /// </summary>
       public List<PlatformSystemDeviceInfo> PlatformSystemDeviceInfos { get; set; }

       /// <summary>
       /// 软件信息
       /// </summary>
       public List<PlatformSystemSoftWareInfo> PlatformSystemSoftWareInfos { get; set; }

       /// <summary>
       /// 技术资料
       /// </summary>
       public List<PlatformSystemDocmentInfo> PlatformSystemDocmentInfos { get; set; }

        /// <summary>
        /// 是否历史数据
        /// </summary>
        public bool IsHistory { get; set; }

        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformSystemInerTypeInfoId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public int Extend { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public string ExtendEx { get; set; }
    }
}
