/*
 * A flat record for one uploaded document: its file path, owning project, upload time, size in a
 * double and raw icon bytes. TypeName is not stored. Each read computes it from the numeric Type
 * code, so setting Type is enough to change the category label.
 */
namespace SYLERO.CarProductAndRepair.Model
{
    public class AllDocmentInfo
    {
        private string _docmentName;
        /// <summary>
        /// 唯一ID（前端需要）
        /// </summary>
        public string DocmentId { get; set; }
        /// <summary>
        /// 文档路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocmentName { get; set; }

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
                // Codes 1 through 8 each map to one fixed category label. Any other value yields
                // an empty string, including 0, which is what an unset Type holds. For example,
                // Type 3 reads 发货文档 and Type 9 reads empty.
                switch (Type)
                {
                        case 1:
                        return "合格证";
                        case 2:
                        return "验收文档";
                        case 3:
                        return "发货文档";
                        case 4:
                        return "问题文档";
                        case 5:
                        return "生产过程文档";
                        case 6:
                        return "生产任务文档";
                        case 7:
                        return "产品定型文档";
                        case 8:
                        return "通用文档";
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
        /// 文档大小
        /// </summary>
        public double FileSize { get; set; }
        /// <summary>
        /// 文档小图标
        /// </summary>
        public byte[] FileIcon { get; set; }
        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName { get; set; }
    }
}
