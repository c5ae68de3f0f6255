/*
 * Holds one attachment of a repair order and derives two display strings from it: a readable size
 * from FileSize and a document-kind label from Type.
 */
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 维修单附件信息
    /// </summary>
    public class RepairOrderFileInfo
    {
        #region Properties
        /// <summary>
        /// 附件Id
        /// </summary>
        public int Id
        {
            set;
            get;
        }
        public int? RepairOrderId
        {
            set;
            get;
        }
        /// <summary>
        /// 附件名称
        /// </summary>
        public string FileName
        {
            set;
            get;
        }
        /// <summary>
        /// 附件路径/链接
        /// </summary>
        public string FilePath
        {
            set;
            get;
        }
        /// <summary>
        /// 附件大小
        /// </summary>
        public double FileSize
        {
            set;
            get;
        }
        /// <summary>
        /// 附件大小字符
        /// </summary>
        public string StrFileSize
        {
            get
            {

                // Treats FileSize as bytes and picks the largest 1024-step unit whose value is at
                // least 1. For example, 1,572,864 gives 1.5 MB, which the "N" format shows as
                // "1.50 MB" in a culture with two decimal digits.
                if ((FileSize / 1024 / 1024 / 1024) >= 1)
                {
                    return (FileSize / 1024 / 1024 / 1024).ToString("N") + " GB";
                }
                else if ((FileSize / 1024 / 1024) >= 1)
                {
                    return (FileSize / 1024 / 1024).ToString("N") + " MB";
                }
                else
                {

                    // Anything under 1 MB ends here, including 0 and negative sizes, so 500 bytes
                    // shows as about "0.49 KB".
                    return (FileSize / 1024 ).ToString("N") + " KB";
                }
               
            }
        }
        /// <summary>
        /// 附件图标
        /// </summary>
        public byte[] FileIcon
        {
            set;
            get;
        }
        public RepairStatus Type
        {
            set; get;
        }

        public string TypeStr{
            get
            {
                // Three RepairStatus members map to labels; any other value yields the empty
                // string.
                switch (Type)
                { 
                    case RepairStatus.None:
                        return "维修单";
                    case RepairStatus.Add:
                        return "返修报告";
                    case RepairStatus.BeingAssign:
                        return "客户验收单";
                }
                return "";

            }
        }


        #endregion
    }
}
