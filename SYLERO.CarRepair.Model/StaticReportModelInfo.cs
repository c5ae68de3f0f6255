namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 统计明细(序号及日期)
    /// </summary>
    public class StaticReportModelInfo
    {
        /// <summary>
        /// 序号
        /// </summary>
        public string Serno { get; set; }
        /// <summary>
        /// 日期列表(逗号分隔)
        /// </summary>
        public string DateArr { get; set; }
    }
}
