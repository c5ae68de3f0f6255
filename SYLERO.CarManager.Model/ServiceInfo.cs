namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 服务模型
    /// </summary>
    public class ServiceInfo
    {
        /// <summary>
        /// 服务名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string ServiceAddress { get; set; }
        /// <summary>
        /// 读卡器地址
        /// </summary>
        public string TcpIp { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        public string Port { get; set; }
    }
}
