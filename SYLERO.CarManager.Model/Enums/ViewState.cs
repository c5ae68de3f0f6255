namespace SYLERO.CarManager.Model.Enums
{
    /// <summary>
    /// 附件窗口模式
    /// </summary>
    public enum ViewState
    {
        /// <summary>
        /// 上传
        /// </summary>
        Upload,
        /// <summary>
        /// 下载
        /// </summary>
        Download
    }
}
