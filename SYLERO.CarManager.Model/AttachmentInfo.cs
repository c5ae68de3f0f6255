namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 附件信息
    /// </summary>
    public class AttachmentInfo
    {
        /// <summary>
        /// 附件ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 主表标识
        /// </summary>
        public int MasterTableKey { get; set; }
        /// <summary>
        /// 主表记录ID
        /// </summary>
        public string FkeyId { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }
    }
}
