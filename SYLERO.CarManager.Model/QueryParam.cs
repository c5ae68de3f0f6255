namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 参数
    /// </summary>
    public class QueryParam
    {
        /// <summary>
        /// 第几页
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// 当前用户Id
        /// </summary>
        public int UserId { get; set; }
    }
}
