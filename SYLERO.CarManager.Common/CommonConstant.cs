namespace SYLERO.CarManager.Common
{
    /// <summary>
    /// 权限与职位常量（超级用户权限0不在三级之内，保留全部菜单）
    /// </summary>
    public static class CommonConstant
    {
        /// <summary>
        /// 管理员权限
        /// </summary>
        public const int USER_RIGHT_ADMIN = 1;
        /// <summary>
        /// 普通用户权限
        /// </summary>
        public const int USER_RIGHT_MIDDLE = 2;
        /// <summary>
        /// 游客权限
        /// </summary>
        public const int USER_RIGHT_NORMAL = 3;
        /// <summary>
        /// 超级管理员职位
        /// </summary>
        public const int Position_SuPermin = 0;
        /// <summary>
        /// 保留“审核出库”的职位：库房人员（岗位1），审核出库时分配库位、入库单生效都由岗位1完成
        /// </summary>
        public const int Position_Quality = 1;
        /// <summary>
        /// “审核入库”显示为“入库质检”的职位：质检员（岗位6），入库单质检由岗位6完成
        /// </summary>
        public const int Position_Keeper = 6;
    }
}
