namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 借料统计信息
    /// </summary>
    public class BorrowStaticInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
    }
}
