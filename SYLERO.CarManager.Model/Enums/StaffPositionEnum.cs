namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 员工职位
    /// </summary>
    public enum StaffPositionEnum
    {
        /// <summary>
        /// 超级管理员
        /// </summary>
        SuperAdmin = 0
    }
}
