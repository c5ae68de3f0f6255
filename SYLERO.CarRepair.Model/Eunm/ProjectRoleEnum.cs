namespace SYLERO.CarRepair.Model.Eunm
{
    /// <summary>
    /// 项目角色，其值为维修权限（RepairRight）中的编号
    /// </summary>
    public enum ProjectRoleEnum
    {
        /// <summary>
        /// 管理员
        /// </summary>
        管理员 = 0,
        /// <summary>
        /// 领导
        /// </summary>
        领导 = 5,
        /// <summary>
        /// 质量管控部
        /// </summary>
        质量管控部 = 6
    }
}
