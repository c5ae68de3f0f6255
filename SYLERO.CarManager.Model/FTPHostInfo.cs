namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// FTP服务器信息
    /// </summary>
    public class FTPHostInfo
    {
        /// <summary>
        /// 服务器地址
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        public int Port { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord { get; set; }
        /// <summary>
        /// 根目录
        /// </summary>
        public string Directory { get; set; }
    }
}
