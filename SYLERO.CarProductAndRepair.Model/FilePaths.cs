namespace SYLERO.CarProductAndRepair.Model
{
    #region 文件路径

        /// <summary>
        /// Folder names for uploaded files. Each starts and ends with a slash, so a file name can
        /// be appended directly after one.
        /// </summary>
        public class FilePaths {
            /// <summary>
            /// 任务目录
            /// </summary>
            public const string TaskPath = "/Task/";
            /// <summary>
            /// 故障目录
            /// </summary>
            public const string ProblemPath = "/Problem/";

            /// <summary>
            /// 文档目录
            /// 通用文档目录
            /// </summary>
            public const string DocumentPath = "/Document/";
            /// <summary>
            /// 验收记录目录
            /// </summary>
            public const string CheckPath = "/Check/";
            /// <summary>
            /// 合格证目录
            /// </summary>
            public const string CertificatePath = "/Certificate/";
            /// <summary>
            /// 发货目录
            /// </summary>
            public const string SendPath = "/Send/";
            /// <summary>
            /// 软件目录
            /// </summary>
            public const string SoftwarePath = "/Software/";
            /// <summary>
            /// 自定义任务目录
            /// </summary>
            public const string CustomTask = "/CustomTask/";
            /// <summary>
            /// 自定义标准任务目录
            /// </summary>
            public const string Standard = "/CustomTask/Standard/";
            /// <summary>
            /// 自定义自定义任务目录
            /// </summary>
            public const string Custom = "/CustomTask/Custom/";
            /// <summary>
            /// 工单目录
            /// </summary>
            public const string ProductOrder = "/ProductOrder/";
            /// <summary>
            /// 生产工单目录
            /// </summary>
            public const string ProductTicketOrder = "/ProductTicketOrder/";
            /// <summary>
            /// 实例
            /// </summary>
            public static FilePaths Instance { get; set; }
        }
        #endregion
}
