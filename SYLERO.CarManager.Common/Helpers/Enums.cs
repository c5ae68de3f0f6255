using System;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// 日志等级
    /// </summary>
    [Serializable]
    public enum LogLevelEnum : int
    {
        /// <summary>
        /// 调试
        /// </summary>
        Debug = 1,

        /// <summary>
        /// 信息
        /// </summary>
        Info = 2,

        /// <summary>
        /// 警告
        /// </summary>
        Warn = 3,

        /// <summary>
        /// 错误
        /// </summary>
        Error = 4,

        /// <summary>
        /// 致命错误
        /// </summary>
        Fatal = 5,

        /// <summary>
        /// 错误（同Error）
        /// </summary>
        ERROR = Error,

        /// <summary>
        /// 异常（同Error）
        /// </summary>
        Exception = Error,

        /// <summary>
        /// 严重错误（同Fatal）
        /// </summary>
        SERIOUS = Fatal
    }

    public static class TcpHeader
    {
        /// <summary>
        /// 连接状态
        /// </summary>
        public const string ConnectionState = "FF01";
        /// <summary>
        /// 不允许在线
        /// </summary>
        public const string OtherLogin = "FF02";
        /// <summary>
        /// 员工信息
        /// </summary>
        public const string StaffInfoChanged = "FF03";
        /// <summary>
        /// 用户账号
        /// </summary>
        public const string UserInfoChanged = "FF04";
        /// <summary>
        /// 厂家信息
        /// </summary>
        public const string FactoryInfoChanged = "FF05";
        /// <summary>
        /// 客户信息
        /// </summary>
        public const string CustomerInfoChanged = "FF06";
        /// <summary>
        /// 项目信息
        /// </summary>
        public const string ProjectInfoChanged = "FF07";
        /// <summary>
        /// 合同信息
        /// </summary>
        public const string ContractInfoChanged = "FF08";
        /// <summary>
        /// 设备信息
        /// </summary>
        public const string DeviceInfoChanged = "FF09";
        /// <summary>
        /// 设备库存信息
        /// </summary>
        public const string StockInfoChanged = "FF0A";
        /// <summary>
        /// 入库
        /// </summary>
        public const string InStockStatus = "FF0B";
        /// <summary>
        /// 出库
        /// </summary>
        public const string OutStockStatus = "FF0C";
        /// <summary>
        /// 软件类型变动
        /// </summary>
        public const string SoftwareTypeChange = "FF0D";
        /// <summary>
        /// 车辆的固件信息变动
        /// </summary>
        public const string SoftwareInfoChange = "FF0E";
        /// <summary>
        /// 文档类型变动
        /// </summary>
        public const string DocmentTypeChange = "FF0F";
        /// <summary>
        /// 文档信息变动
        /// </summary>
        public const string DocmentInfoChange = "FF10";
        /// <summary>
        /// 平台类型变动
        /// </summary>
        public const string PlatformTypeChange = "FF11";
        /// <summary>
        /// 平台信息变动
        /// </summary>
        public const string PlatformInfoChange = "FF12";
        /// <summary>
        /// 系统类型变动
        /// </summary>
        public const string SystemTypeChange = "FF13";
        /// <summary>
        /// 系统调研状态变动
        /// </summary>
        public const string SystemInfoStatus = "FF14";
        /// <summary>
        /// 系统调研审批
        /// </summary>
        public const string SystemInfoSure = "FF15";
        /// <summary>
        /// 系统调研审批通过
        /// </summary>
        public const string SystemInfoSured = "FF16";
        /// <summary>
        /// 生产计划状态变动
        /// </summary>
        public const string ProductionStatus = "FF17";
        /// <summary>
        /// 生产计划安装设备
        /// </summary>
        public const string ProductionInstall = "FF18";
        /// <summary>
        /// 生产计划通过
        /// </summary>
        public const string PlanApproved = "FF19";
        /// <summary>
        /// 团队信息变动
        /// </summary>
        public const string TeamInfoChange = "FF1A";
        /// <summary>
        /// 任务已经分配
        /// </summary>
        public const string TaskAssigned = "FF1B";
        /// <summary>
        /// 任务信息变动
        /// </summary>
        public const string TaskInfoChange = "FF1C";
        /// <summary>
        /// 任务状态变动
        /// </summary>
        public const string TaskStatus = "FF1D";
        /// <summary>
        /// 任务附件变动
        /// </summary>
        public const string TaskFilesChanged = "FF1E";
        /// <summary>
        /// 问题已汇报
        /// </summary>
        public const string ProblemReported = "FF1F";
        /// <summary>
        /// 问题已处理
        /// </summary>
        public const string ProblemDealed = "FF20";
        /// <summary>
        /// 平台配置已批准
        /// </summary>
        public const string PlatformConfigApprove = "FF21";
        /// <summary>
        /// 平台配置变动
        /// </summary>
        public const string PlatformConfigStatus = "FF22";
        /// <summary>
        /// 年审申请通过
        /// </summary>
        public const string YearlySpectionApprove = "FF23";
        /// <summary>
        /// 年审完成
        /// </summary>
        public const string YearlySpectionApproved = "FF24";
        /// <summary>
        /// 送修
        /// </summary>
        public const string Repaired = "FF25";
        /// <summary>
        /// 维修订单处理
        /// </summary>
        public const string RepairOrderDeal = "FF26";
        /// <summary>
        /// 系统通知
        /// </summary>
        public const string SystemNotice = "FF27";
        /// <summary>
        /// 项目结项
        /// </summary>
        public const string ConcludingProject = "FF28";
        /// <summary>
        /// 合同结项
        /// </summary>
        public const string ConcludingContract = "FF29";
        /// <summary>
        /// 设备类型变动
        /// </summary>
        public const string DeviceTypeChange = "FF2A";
        /// <summary>
        /// 返厂平台对接
        /// </summary>
        public const string RepairPlatCarconfig = "FF2B";
    }

    /// <summary>
    /// 用户权限等级（借用查询）
    /// </summary>
    public enum EnumRight : int
    {
        /// <summary>
        /// 厂长
        /// </summary>
        厂长 = 0,

        /// <summary>
        /// 车间领导
        /// </summary>
        车间领导 = 1,

        /// <summary>
        /// 保管员
        /// </summary>
        保管员 = 2
    }

    /// <summary>
    /// 登录权限
    /// </summary>
    public enum LoginPowers : int
    {
        /// <summary>
        /// 超级管理员
        /// </summary>
        SuperAdmin = 0
    }

    /// <summary>
    /// 用户权限值
    /// </summary>
    public static class Permissions
    {
        /// <summary>
        /// 库管
        /// </summary>
        public const int LibYard = 2;
    }

    /// <summary>
    /// 服务返回结果代码（CustomResult.result）
    /// </summary>
    public enum ResultCodes : int
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1
    }

}
