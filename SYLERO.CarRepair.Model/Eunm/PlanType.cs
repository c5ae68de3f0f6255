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
        RepairORder,
        /// <summary>
        /// 安装计划
        /// </summary>
        Install = InstallPlan,
        /// <summary>
        /// 安装计划
        /// </summary>
        安装计划 = InstallPlan,
        /// <summary>
        /// 电器服务年安装计划
        /// </summary>
        电器服务年安装计划 = InstallPlan,
        /// <summary>
        /// 年检
        /// </summary>
        Yearly = YearInspection,
        /// <summary>
        /// 年检
        /// </summary>
        年检 = YearInspection,
        /// <summary>
        /// 检验计划
        /// </summary>
        TestPlan = YearInspection,
        /// <summary>
        /// 标定计划
        /// </summary>
        标定计划 = YearInspection,
        /// <summary>
        /// 检测计划
        /// </summary>
        TubeInspection = YearInspection,
        /// <summary>
        /// 定期计量
        /// </summary>
        定期计量 = YearInspection,
        /// <summary>
        /// 电器服务周计划标定调试
        /// </summary>
        电器服务周计划标定调试 = YearInspection,
        /// <summary>
        /// 检修计划
        /// </summary>
        检修计划 = Overhaul,
        /// <summary>
        /// 保养
        /// </summary>
        保养 = Overhaul,
        /// <summary>
        /// 定期巡修
        /// </summary>
        定期巡修 = Overhaul,
        /// <summary>
        /// 电器服务年计划计划外维修
        /// </summary>
        电器服务年计划计划外维修 = Repair,
        /// <summary>
        /// 安技培
        /// </summary>
        安技培 = InstallPlan,
        /// <summary>
        /// 演训任务
        /// </summary>
        演训任务 = 7,
        /// <summary>
        /// 参数配置
        /// </summary>
        Argument = 8,
        /// <summary>
        /// 工作流程
        /// </summary>
        WorkFlow = 9,
        /// <summary>
        /// 文档配置
        /// </summary>
        Document = 10,
        /// <summary>
        /// 设备配置
        /// </summary>
        Device = 11,
        /// <summary>
        /// 软件配置
        /// </summary>
        Software = 12,
        /// <summary>
        /// 平台配置
        /// </summary>
        PlatForm_Config = 13
    }
}
