namespace SYLERO.CarManager.Model.Enums
{
    /// <summary>
    /// 操作结果标志
    /// </summary>
    public enum OprationResultFlag
    {
        /// <summary>
        /// 成功
        /// </summary>
        SUCCESS = 1
    }
}
