using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 平台配置系统信息
    /// </summary>
    public class PlatformSystemInfo : ProductionSystemInfo
    {
        /// <summary>
        /// The sub-type list starts empty so callers can add entries without a null check.
        /// </summary>
        public PlatformSystemInfo()
        {
            this.PlatformSystemInerTypeInfos = new List<PlatformSystemInerTypeInfo>();
        }
        /// <summary>
        /// 产品系统表ID
        /// </summary>
        public int ProductionSystemId { get; set; }
        /// <summary>
        /// 平台配置信息ID
        /// </summary>
        public int PlatformCarConfigId { get; set; }
        /// <summary>
        /// 安装人的ID
        /// </summary>
        public int InstallPersonId { get; set; }
        /// <summary>
        /// 安装人的姓名
        /// </summary>
        public string InstallPersonName { get; set; }
        /// <summary>
        /// 安装时间
        /// </summary>
        public DateTime InstallDate { get; set; }
        /// <summary>
        /// 是否历史数据
        /// </summary>
        public bool IsHistory { get; set; }
        /// <summary>
        /// 历史数据ID
        /// </summary>
        public int HistoryPlatformSystemInfoId { get; set; }
        /// <summary>
        /// 系统类型列表
        /// </summary>
        public List<PlatformSystemInerTypeInfo> PlatformSystemInerTypeInfos { get; set; }
        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName
        {
            // This value is not stored here. It reads SystemInfo.Name from the base type on every
            // access, so it reflects whatever SystemInfo holds at that moment. Serializers that
            // read every public property will read it too.
            get { return this.SystemInfo.Name; }
        }
    }
}
