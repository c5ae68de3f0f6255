namespace SYLERO.CarRepair.Model.Eunm
{
    public enum PlanType
    {
        /// <summary>
        /// InstallPlan is fixed at 1 and the rest count on from it: YearInspection 2, Overhaul 3,
        /// Repair 4, RepairORder 5.
        /// </summary>
        None=0,
        /// <summary>
        /// 安装计划
        /// </summary>
        InstallPlan=1,
        /// <summary>
        /// 年检
        /// </summary>
        YearInspection,
        /// <summary>
        /// 检修
        /// </summary>
        Overhaul,
        /// <summary>
        /// 维修
        /// </summary>
        Repair,
        /// <summary>
        /// 维修工单
        /// </summary>
        RepairORder
    }
}
