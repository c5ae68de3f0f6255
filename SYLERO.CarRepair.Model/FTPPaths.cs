using SYLERO.CarProductAndRepair.Model;
namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// FTP服务器上的目录
    /// </summary>
    public class FTPPaths : FilePaths
    {
        /// <summary>
        /// 更新补丁所在目录
        /// </summary>
        public const string UpLoad = @"/Upload";
        /// <summary>
        /// 任务分配 根目录
        /// </summary>
        public const string AssignTask = @"/AssignTask";
        /// <summary>
        /// 配置模块根目录
        /// </summary>
        public const string ConfigurationInformatica = @"/ConfigurationInformation";
        /// <summary>
        /// 配置模块--技术资料目录
        /// </summary>
        public const string ConfigDocument = @"/ConfigDocument";

        /// <summary>
        /// 配置模块--装备目录
        /// </summary>
        public const string ConfigParameter = @"/ConfigParameter";

        /// <summary>
        /// 配置模块--软件信息目录
        /// </summary>
        public const string ConfigSoftware = @"/ConfigSoftware";

        /// <summary>
        /// 方案策划根目录--检修
        /// </summary>
        public const string ProjectDescription_Repair = @"/ProjectDescription_Repair";

        /// <summary>
        /// 方案策划根目录--安装
        /// </summary>
        public const string ProjectDescription_Install = @"/ProjectDescription_Install";

        /// <summary>
        /// 方案策划根目录--年修
        /// </summary>
        public const string ProjectDescription_Yearly = @"/ProjectDescription_Yearly";        

        /// <summary>
        /// 检修维护根目录--检修维护单目录
        /// </summary>
        public const string RepairOrder = @"/RepairOrder";

        /// <summary>
        /// 检修--检修故障目录
        /// </summary>
        public const string Problem = @"/Problem";

        /// <summary>
        /// 检修--留言目录
        /// </summary>
        public const string Message = @"/Message";
    }
}
