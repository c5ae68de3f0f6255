using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Common
{
    /// <summary>
    /// 当前会话
    /// </summary>
    public static class Session
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static UserInfo LoginUser { get; set; }

        /// <summary>
        /// 登录令牌
        /// </summary>
        public static string Token
        {
            // Read from LoginUser on every access, so replacing LoginUser changes the token for
            // all later requests. It is null when nobody is logged in.
            get { return LoginUser == null ? null : LoginUser.Token; }
        }

        /// <summary>
        /// 是否本地部署
        /// </summary>
        public static bool IsLocale { get; set; }

        /// <summary>
        /// FTP服务信息
        /// </summary>
        public static FTPHostInfo FTPHostInfo { get; set; }

        /// <summary>
        /// 表格行高
        /// </summary>
        public static int GridRowHeight { get; set; }

        /// <summary>
        /// 服务信息
        /// </summary>
        public static ServiceInfo ServiceInfo { get; set; } = new ServiceInfo()
        {
            ServiceAddress = CommonHelper.Instance.GetAppSetting(AppConfigKey.ServiceAddress),
            TcpIp = CommonHelper.Instance.GetAppSetting(AppConfigKey.TcpIp),
            Port = CommonHelper.Instance.GetAppSetting(AppConfigKey.Port)
        };
    }
}
