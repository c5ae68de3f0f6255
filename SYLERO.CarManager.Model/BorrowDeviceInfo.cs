namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 借库器材信息
    /// </summary>
    public class BorrowDeviceInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
    }
}
