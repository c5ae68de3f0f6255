/*
 * A flat record for one uploaded software file, shaped like AllDocmentInfo with a project link,
 * upload time, size and icon bytes. Its TypeName is also derived from Type on each read, but over
 * its own, smaller code table.
 */
namespace SYLERO.CarProductAndRepair.Model
{
    public class AllSoftwareInfo
    {
        private string _softwareName;
        /// <summary>
        /// 唯一ID（前端需要）
        /// </summary>
        public  string SoftwareId { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 软件名称
        /// </summary>
        public string SoftwareName { get; set; }

        public int ProjectId { get; set; }

        public string ProjectName { get; set; }

        /// <summary>
        /// 类别编码
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 类别名称
        /// </summary>
        public string TypeName
        {
            get
            {
                // Only codes 1 to 3 have labels, and they differ from AllDocmentInfo's codes. For
                // example, Type 1 here reads 产品定型软件, while 产品定型文档 is code 7 on documents. Every
                // other value, including an unset 0, returns an empty string.
                switch (Type)
                {
                    case 1:
                        return "产品定型软件";
                    case 2:
                        return "生产过程软件";
                    case 3:
                        return "通用软件";
                   
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 上传时间
        /// </summary>
        public System.DateTime Datetime { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public double FileSize { get; set; }
        /// <summary>
        /// 文件小图标
        /// </summary>
        public byte[] FileIcon { get; set; }
        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName { get; set; }
    }
}
