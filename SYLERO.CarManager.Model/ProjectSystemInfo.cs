namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 项目关联产品
    /// </summary>
    public class ProjectSystemInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId { get; set; }
    }
}
