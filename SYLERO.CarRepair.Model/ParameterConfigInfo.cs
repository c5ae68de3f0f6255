using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 反序列化 参数配置信息导出
    /// </summary>
    public class ParameterConfigInfo : PlatformCarInfo
    {
        /// <summary>
        /// 车间工艺ID
        /// </summary>
        public int PlatformCarInfoId { get; set; }

        /// <summary>
        /// 车辆编号
        /// </summary>
        public string CarNo { get; set; }

        /// <summary>
        /// 制定年检日期
        /// </summary>
        public DateTime LastYearlyInspectionDate { get; set; }

        /// <summary>
        /// 转向架
        /// </summary>
        public string Bogie { get; set; }

        /// <summary>
        /// 构架速度
        /// </summary>
        public float TectonicSpeed { get; set; }

        /// <summary>
        /// 最高速度
        /// </summary>
        public float MaximumSpeed { get; set; }
        /// <summary>
        /// 车体的生产系统信息
        /// </summary>
        public List<ProductionSystemInfo> ProductionSystemInfos { get; set; }
        /// <summary>
        /// 车辆编号的组配置信息
        /// </summary>
        public List<PlatformConfigGorup> PlatformConfigGorups { get; set; }
    }
}
