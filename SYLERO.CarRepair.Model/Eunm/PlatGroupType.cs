namespace SYLERO.CarRepair.Model.Eunm
{
   public enum PlatGroupType
    {
        /// <summary>
        /// Zero stands for no group; the values after Parameter run on from 1, so adding a member
        /// anywhere but the end shifts the stored numbers.
        /// </summary>
        None=0,
       /// <summary>
       /// 参数
       /// </summary>
       Parameter=1,
       /// <summary>
       /// 设备
       /// </summary>
        Device,
       /// <summary>
       /// 资料
       /// </summary>
        Docment,
       /// <summary>
       /// 软件
       /// </summary>
        SoftWare,
       /// <summary>
       /// 任务书
       /// </summary>
        Task,
       /// <summary>
       /// 更换草稿
       /// </summary>
        ChangeEquipMent,
       /// <summary>
       /// 年检任务
       /// </summary>
       YearlyItem,
       /// <summary>
       /// 参数
       /// </summary>
       Argument = Parameter,
       /// <summary>
       /// 参数
       /// </summary>
       Param = Parameter,
       /// <summary>
       /// 参数
       /// </summary>
       PARAMETER = Parameter,
       /// <summary>
       /// 参数
       /// </summary>
       参数 = Parameter,
       /// <summary>
       /// 设备
       /// </summary>
       Equipment = Device,
       /// <summary>
       /// 设备
       /// </summary>
       EQUIPMENT = Device,
       /// <summary>
       /// 设备
       /// </summary>
       Equipmnet = Device,
       /// <summary>
       /// 硬件
       /// </summary>
       Hardware = Device,
       /// <summary>
       /// 设备
       /// </summary>
       设备 = Device,
       /// <summary>
       /// 文档
       /// </summary>
       Document = Docment,
       /// <summary>
       /// 文档
       /// </summary>
       DOCUMENT = Docment,
       /// <summary>
       /// 文档
       /// </summary>
       DocmentInfo = Docment,
       /// <summary>
       /// 软件
       /// </summary>
       Software = SoftWare,
       /// <summary>
       /// 任务
       /// </summary>
       TASK = Task,
       /// <summary>
       /// 计划任务
       /// </summary>
       PlanTask = Task,
       /// <summary>
       /// 工作流程
       /// </summary>
       WorkFlow = None,
       /// <summary>
       /// 任务
       /// </summary>
       任务 = Task,
       /// <summary>
       /// 计划任务
       /// </summary>
       计划任务 = Task,
       /// <summary>
       /// 更换部件
       /// </summary>
       EquipmentPart = ChangeEquipMent,
       /// <summary>
       /// 故障修复
       /// </summary>
       BugFix = ChangeEquipMent,
       /// <summary>
       /// 年检模板
       /// </summary>
       YearlyTemplate = YearlyItem,
       /// <summary>
       /// 检验检修项目
       /// </summary>
       检验检修项目 = YearlyItem
    }
}
