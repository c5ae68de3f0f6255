namespace SYLERO.CarRepair.Model.Eunm
{
     /// <summary>
     /// Admin is 0, the default, so an unset role reads as administrator; the rest run 1 to 4 in
     /// this order.
     /// </summary>
     public enum RepairUserRight
    {
        /// <summary>
        /// 系统管理员
        /// </summary>
        Admin = 0,
        /// <summary>
        /// 公司领导
        /// </summary>
        DepartmentDirector,
        /// <summary>
        /// 项目主管
        /// </summary>
        ProjectDirector,
        /// <summary>
        /// 项目经理
        /// </summary>
        ProjectManager,
        /// <summary>
        /// 一般成员
        /// </summary>
        Ordinary
    }
}
