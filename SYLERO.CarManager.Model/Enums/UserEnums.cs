namespace SYLERO.CarManager.Model.Enums
{
    /// <summary>
    /// 账号权限（账号界面下拉框序号加1）
    /// </summary>
    public enum RightType
    {
        /// <summary>
        /// 管理员
        /// </summary>
        CommonAdmin = 1,
        /// <summary>
        /// 普通用户
        /// </summary>
        User = 2,
        /// <summary>
        /// 游客
        /// </summary>
        Visitor = 3
    }

    /// <summary>
    /// 账号类型（0内部人员，1客户人员）
    /// </summary>
    public enum UserType
    {
    }

    /// <summary>
    /// 性别（0女，1男）
    /// </summary>
    public enum GenderEnum
    {
        /// <summary>
        /// 未设置
        /// </summary>
        IsNil = -1
    }

    /// <summary>
    /// 员工职位
    /// </summary>
    public enum PositionType
    {
        /// <summary>
        /// 勤杂人员（不在职位下拉框之内）
        /// </summary>
        StaffDustman = 8
    }
}
