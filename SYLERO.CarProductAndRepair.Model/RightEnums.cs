namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 软件权限（用户ProductRight串中的数字）
    /// </summary>
    public enum ProductRight
    {
        /// <summary>
        /// 系统管理
        /// </summary>
        System = 0,
        /// <summary>
        /// 软件管理
        /// </summary>
        SoftwareManager = 1,
        /// <summary>
        /// 软件维护（本人上传的软件）
        /// </summary>
        SoftwareMaintenance = 2
    }

    /// <summary>
    /// 岗位权限（用户ProductRight串中的数字）
    /// </summary>
    public enum StationRightType
    {
        /// <summary>
        /// 产品经理
        /// </summary>
        ProductManager = 0,
        /// <summary>
        /// 产品主管
        /// </summary>
        ProductLeader = 1,
        /// <summary>
        /// 产品操作员
        /// </summary>
        ProductOperator = 2
    }

    /// <summary>
    /// 系统调研角色权限（用户ProductRight串中的数字）
    /// </summary>
    public enum ROLE_RIGHT_EUNM
    {
        /// <summary>
        /// 产品经理
        /// </summary>
        PRODUCT_MANAGER = 0,
        /// <summary>
        /// 审批
        /// </summary>
        Approve = 1,
        /// <summary>
        /// 系统定义
        /// </summary>
        SystemDefine = 3,
        /// <summary>
        /// 系统确认
        /// </summary>
        SystemAffirm = 4
    }

    /// <summary>
    /// 生产流程权限（用户ProductRight串中的数字）
    /// </summary>
    public enum ProductProcessRight
    {
        /// <summary>
        /// 制造管理工程师（按制造视图显示产品，超级管理员不含此位）
        /// </summary>
        制造管理工程师 = 23
    }

    /// <summary>
    /// 生产进度权限（用户ProductRight串中的数字）
    /// </summary>
    public enum ProcessCommondEnum
    {
        /// <summary>
        /// 机加生产
        /// </summary>
        MachineProduce = 6,
        /// <summary>
        /// 检验生产
        /// </summary>
        InspectAndProduce = 7
    }
}
