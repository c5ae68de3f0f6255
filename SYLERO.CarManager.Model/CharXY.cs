namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 图表坐标点
    /// </summary>
    public class CharXY
    {
        /// <summary>
        /// 横坐标
        /// </summary>
        public string X { get; set; }
        /// <summary>
        /// 纵坐标
        /// </summary>
        public decimal Y { get; set; }
    }
}
