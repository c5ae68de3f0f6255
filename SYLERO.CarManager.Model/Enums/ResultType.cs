namespace SYLERO.CarManager.Model.Enums
{
    /// <summary>
    /// 服务返回结果代码（CustomResult.result）
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1
    }
}
