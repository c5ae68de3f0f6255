namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 新旧数据对比信息
    /// </summary>
    public class CompareInfo
    {
        /// <summary>
        /// 新数据
        /// </summary>
        public object NewObject { get; set; }

        /// <summary>
        /// 旧数据
        /// </summary>
        public object OldObject { get; set; }

        /// <summary>
        /// 对比类型
        /// </summary>
        public int Type { get; set; }
    }
}
