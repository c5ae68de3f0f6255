namespace SYLERO.CarManager.Common
{
    /// <summary>
    /// 应用程序配置键值对
    /// </summary>
    public static class AppConfigKey
    {
        /// <summary>
        /// 服务地址
        /// </summary>
        public const string ServiceAddress = "ServiceAddress";
        /// <summary>
        /// TCP地址
        /// </summary>
        public const string TcpIp = "TcpIp";
        /// <summary>
        /// 端口
        /// </summary>
        public const string Port = "Port";
        /// <summary>
        /// 是否本地部署
        /// </summary>
        public const string IsLocale = "IsLocale";
        /// <summary>
        /// 是否启用SSL
        /// </summary>
        public const string IsHaveSSL = "IsHaveSSL";
        /// <summary>
        /// SSL证书文件名
        /// </summary>
        public const string SSLName = "SSLName";
        /// <summary>
        /// 密码
        /// </summary>
        public const string SSLPassword = "SSLPassword";
    }
}
