/*
 * Record of one file uploaded for a production task: the uploader, path, type code, size, icon
 * bytes and extension fields.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 生产任务数据提实体
    /// </summary>
    public class ProductionTaskImage
    {
        public int Id { get; set; }

        /// <summary>
        /// 生产任务的Id
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// The uploader's id and name are stored side by side; neither is looked up from the other
        /// here.
        /// </summary>
        public int UpPersonId { get; set; }
        public string UpPersonName { get; set; }

        //图片路径
        public string ImagePath { get; set; }

        //图片文件类型
        public int Type { get; set; }


        //文件大小
        public double FileSize { get; set; }

        //图标
        public byte[] FileIcon { get; set; }

        //拓展属性
        public int Extend { get; set; }

        //拓展属性
        public string ExtendEx { get; set; }

    }
}
