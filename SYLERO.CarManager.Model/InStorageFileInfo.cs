namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 入库单附件
    /// </summary>
    public class InStorageFileInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 入库单ID
        /// </summary>
        public int InStorageId { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// FTP上的文件路径
        /// </summary>
        public string FilePath { get; set; }
    }
}
