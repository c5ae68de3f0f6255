using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.EnumsEntity;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 维修记录统计
    /// </summary>
    public class StaticReportModel
    {
        /// <summary>
        /// 记录类型
        /// </summary>
        public EnumStatictype Type { get; set; }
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
        /// 图号
        /// </summary>
        public string Alias { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 原名称
        /// </summary>
        public string OriginalName { get; set; }
        /// <summary>
        /// 出厂时间
        /// </summary>
        public DateTime OutTime { get; set; }
        /// <summary>
        /// 变更类型
        /// </summary>
        public int? ChangeType { get; set; }
        /// <summary>
        /// 维修明细
        /// </summary>
        public List<StaticReportModelInfo> StaticReportModelInfo { get; set; }
        /// <summary>
        /// 产品明细
        /// </summary>
        public List<StaticReportModelInfo> ProductInfo { get; set; }
    }
}
