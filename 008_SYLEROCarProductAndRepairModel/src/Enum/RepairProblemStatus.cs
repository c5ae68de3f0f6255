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
        /// 新建
        /// </summary>
        Create = Add,
        /// <summary>
        /// 等待派单
        /// </summary>
        Wait = Submit,
        /// <summary>
        /// 待派单
        /// </summary>
        BeingDispatched = Submit,
        /// <summary>
        /// 未派单
        /// </summary>
        未派单 = Submit,
        /// <summary>
        /// 已派单
        /// </summary>
        Assigned = CreateOder,
        /// <summary>
        /// 已生成维修单
        /// </summary>
        Have = CreateOder,
        /// <summary>
        /// 完成
        /// </summary>
        Complete = Finish
    }
}
