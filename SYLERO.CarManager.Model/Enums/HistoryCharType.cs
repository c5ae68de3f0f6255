namespace SYLERO.CarManager.Model.Enums
{
    /// <summary>
    /// 出入库图表统计方式
    /// </summary>
    public enum HistoryCharType
    {
        /// <summary>
        /// 按年
        /// </summary>
        Year,
        /// <summary>
        /// 按月
        /// </summary>
        Moth,
        /// <summary>
        /// 按日
        /// </summary>
        Day
    }
}
