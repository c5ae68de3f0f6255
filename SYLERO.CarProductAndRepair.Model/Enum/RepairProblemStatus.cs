namespace SYLERO.CarProductAndRepair.Model.Enum
{
    public enum RepairProblemStatus
    {
        /// <summary>
        /// None is -1, so default(RepairProblemStatus) is Add, not None.
        /// </summary>
        None = -1,
        Add = 0,
        Submit = 1,
        CreateOder = 2,
        Dealed = 3,
        Finish = 4,
        /// <summary>
        /// 已创建维修单
        /// </summary>
        Create = CreateOder,
        /// <summary>
        /// 等待确认解决
        /// </summary>
        Wait = Dealed,
        /// <summary>
        /// 待派单
        /// </summary>
        BeingDispatched = Submit,
        /// <summary>
        /// 未派单
        /// </summary>
        未派单 = Submit,
        /// <summary>
        /// 待派单
        /// </summary>
        Assigned = Submit,
        /// <summary>
        /// 已提交
        /// </summary>
        Have = Submit,
        /// <summary>
        /// 完成
        /// </summary>
        Complete = Finish
    }
}
