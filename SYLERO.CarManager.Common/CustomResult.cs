namespace SYLERO.CarManager.Common
{
    /// <summary>
    /// 服务返回结果
    /// </summary>
    public class CustomResult
    {
        /// <summary>
        /// 结果代码（1成功）
        /// </summary>
        public int result { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public object data { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int total { get; set; }
    }

    /// <summary>
    /// 服务返回结果代码
    /// </summary>
    public static class CustomResultStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        public const int Success = 1;
    }
}
