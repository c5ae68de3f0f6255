namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 饼图数据项
    /// </summary>
    public class pieVieKey
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 数值
        /// </summary>
        public decimal Value { get; set; }
    }
}
