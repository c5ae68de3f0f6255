using System;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 任务附件信息
    /// </summary>
    public class PlanTaskFileInfo
    {
        /// <summary>
        /// 附件Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 上传人Id
        /// </summary>
        public int UpPersonId { get; set; }

        /// <summary>
        /// 上传人姓名
        /// </summary>
        public string UpPersonName { get; set; }

        /// <summary>
        /// 任务Id
        /// </summary>
        public int PlanTaskId { get; set; }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string PlanTaskName { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public double FileSize { get; set; }

        /// <summary>
        /// 封皮
        /// </summary>
        public byte[] FileIcon { get; set; }

        /// <summary>
        /// 文件类型
        /// 0-未知，1-图片 2-视频 3-音频 4-文档
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// FTP服务器地址
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 是否删除
        /// 0-未删除1-已删除
        /// </summary>
        public int IsDelete { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}
