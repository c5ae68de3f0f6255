namespace SYLERO.CarManager.Model
{
    public class NoticeInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 类型 1、消息 2、紧急消息
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Untyped extra data for a notice; readers must cast it to the type the sender used.
        /// </summary>
        public object Data { get; set; }
    }
}
