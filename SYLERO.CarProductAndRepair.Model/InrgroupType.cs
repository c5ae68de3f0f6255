namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 系统组成类型
    /// </summary>
    public enum InrgroupType
    {
        /// <summary>
        /// The explicit values let groups be stored as numbers; changing them changes what stored
        /// numbers mean.
        /// </summary>
        Hardware = 0,
        Software = 1,
        Docment = 2,
        Task = 3,
        /// <summary>
        /// 硬件
        /// </summary>
        硬件 = Hardware,
        /// <summary>
        /// 设备
        /// </summary>
        Device = Hardware,
        /// <summary>
        /// 部件
        /// </summary>
        Part = Hardware,
        /// <summary>
        /// 生产设备
        /// </summary>
        ProductionDevice = Hardware,
        /// <summary>
        /// 平台配置
        /// </summary>
        PlatformConfigure = Hardware,
        /// <summary>
        /// 软件
        /// </summary>
        软件 = Software,
        /// <summary>
        /// 生产软件
        /// </summary>
        ProductionSoftware = Software,
        /// <summary>
        /// 文档
        /// </summary>
        文档 = Docment,
        /// <summary>
        /// 生产文档
        /// </summary>
        ProductionDocment = Docment,
        /// <summary>
        /// 任务
        /// </summary>
        任务 = Task
    }
}
