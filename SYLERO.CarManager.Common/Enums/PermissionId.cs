namespace SYLERO.CarManager.Common.Enums
{
    /// <summary>
    /// 文档权限编号（用户权限串中的数字）
    /// </summary>
    public enum PermissionId
    {
        /// <summary>
        /// 管理员
        /// </summary>
        Admin = 0,
        /// <summary>
        /// 文档管理
        /// </summary>
        DocumentManage = 1,
        /// <summary>
        /// 本人文档管理
        /// </summary>
        MyselfDocumentManage = 2
    }
}
