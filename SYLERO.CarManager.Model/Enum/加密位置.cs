namespace SYLERO.CarManager.Model.Enum
{
    /// <summary>
    /// 生产权限位置（生产权限字符串中的编号）
    /// </summary>
    public enum 加密位置
    {
        /// <summary>
        /// 项目负责人
        /// </summary>
        项目负责人 = 21,

        /// <summary>
        /// 产品部主管
        /// </summary>
        产品部主管 = 22
    }
}
