namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 生产状态
    /// </summary>
    public enum ProductStatusEnum
    {
        /// <summary>
        /// UNKNOWN and REJECT sit far above the 0 to 8 range, so they must not be compared with the
        /// others by size.
        /// </summary>
        UNKNOWN = 16777215,
        REJECT = 16777201,
        UNSTART = 0,
        RUNNING = 1,
        COMPLETE = 2,
        STOP = 3,
        FINISH = 4,
        Checked = 5,
        Delivered = 6,
        SureChecked = 7,
        Installed = 8,
        /// <summary>
        /// 未分配
        /// </summary>
        None = UNSTART,
        /// <summary>
        /// 未启动
        /// </summary>
        Normal = UNSTART,
        /// <summary>
        /// 未知状态
        /// </summary>
        Unknown = UNKNOWN,
        /// <summary>
        /// 已派发
        /// </summary>
        Senter = RUNNING,
        /// <summary>
        /// 进行中
        /// </summary>
        Running = RUNNING,
        /// <summary>
        /// 正在执行
        /// </summary>
        正在执行 = RUNNING,
        /// <summary>
        /// 已结束
        /// </summary>
        Completed = COMPLETE,
        /// <summary>
        /// 已中止
        /// </summary>
        Stopping = STOP,
        /// <summary>
        /// 任务已完成
        /// </summary>
        Finished = FINISH,
        /// <summary>
        /// 已处理
        /// </summary>
        Handled = FINISH,
        /// <summary>
        /// 已交付
        /// </summary>
        AlreadyDelivered = Delivered,
        /// <summary>
        /// 打回修改
        /// </summary>
        ChangeReback = REJECT,
        /// <summary>
        /// 打回
        /// </summary>
        Return = REJECT,
        /// <summary>
        /// 待检查
        /// </summary>
        WaitCheck = 9,
        /// <summary>
        /// 已提交待确认
        /// </summary>
        Confirmed = WaitCheck,
        /// <summary>
        /// 项目组维护
        /// </summary>
        项目组维护 = 10
    }
}
