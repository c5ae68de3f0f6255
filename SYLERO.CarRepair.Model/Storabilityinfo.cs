using System;
using System.Collections.Generic;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 储备统计
    /// </summary>
    public class Storabilityinfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 起始
        /// </summary>
        public string Begin { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public string End { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Import { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// 是否随车
        /// </summary>
        public bool? IsNestCar { get; set; }
        /// <summary>
        /// 下次时间
        /// </summary>
        public DateTime? NextTime { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        public string Reson { get; set; }
        /// <summary>
        /// 序号明细
        /// </summary>
        public List<StaticReportModelInfo> storabilitynos { get; set; }
    }
}
