namespace SYLERO.CarRepair.Model.Eunm
{
   /// <summary>
   /// The values follow the order a plan moves through, from creation to closing, and are likely
   /// stored as numbers, so keep each value fixed.
   /// </summary>
   public enum PlanStatus
    {
       /// <summary>
       /// Zero means no state yet, so it must not be used as a real plan state.
       /// </summary>
       None=0,
        /// <summary>
        /// 新增
        /// </summary>
        Add=1,
       /// <summary>
       /// 驳回
       /// </summary>
        Reback=2,
       /// <summary>
       /// 提交
       /// </summary>
       Submit=3,
       /// <summary>
       /// 同意
       /// </summary>
       Agreed = 4,
       /// <summary>
       /// 分配
       /// </summary>
       Assgined = 5,
       /// <summary>
       /// 下达任务
       /// </summary>
       AssginTask = 6,
       /// <summary>
       /// 执行
       /// </summary>
       Running = 7,
       /// <summary>
       /// 完成
       /// </summary>
       Finished = 8,
       /// <summary>
       /// 确认完成
       /// </summary>
       SureFinsh = 9,
       /// <summary>
       /// 申请结单
       /// </summary>
       ApplyKnot = 10,
       /// <summary>
       /// 结单
       /// </summary>
       Knot = 11,
       /// <summary>
       /// 待提交
       /// </summary>
       待提交 = Add,
       /// <summary>
       /// 草稿
       /// </summary>
       Draft = Add,
       /// <summary>
       /// 可编辑状态一
       /// </summary>
       Assessment1 = Add,
       /// <summary>
       /// 审批打回
       /// </summary>
       审批打回 = Reback,
       /// <summary>
       /// 审批驳回
       /// </summary>
       审批驳回 = Reback,
       /// <summary>
       /// 打回
       /// </summary>
       Maked = Reback,
       /// <summary>
       /// 可编辑状态二
       /// </summary>
       Assessment2 = Reback,
       /// <summary>
       /// 等待领工修改
       /// </summary>
       等待领工修改 = Reback,
       /// <summary>
       /// 审批中
       /// </summary>
       审批中 = Submit,
       /// <summary>
       /// 提交审批
       /// </summary>
       提交审批 = Submit,
       /// <summary>
       /// 审批中
       /// </summary>
       Approving = Submit,
       /// <summary>
       /// 已通过
       /// </summary>
       已通过 = Agreed,
       /// <summary>
       /// 已审批通过
       /// </summary>
       已审批通过 = Agreed,
       /// <summary>
       /// 已批准
       /// </summary>
       Approved = Agreed,
       /// <summary>
       /// 派工中
       /// </summary>
       派工中 = Assgined,
       /// <summary>
       /// 任务执行中
       /// </summary>
       任务执行中 = Running,
       /// <summary>
       /// 进行中
       /// </summary>
       InProgress = Running,
       /// <summary>
       /// 任务完成
       /// </summary>
       任务完成 = Finished,
       /// <summary>
       /// 已经完成
       /// </summary>
       已经完成 = Finished,
       /// <summary>
       /// 结题申请中
       /// </summary>
       结题申请中 = ApplyKnot,
       /// <summary>
       /// 结题申请通过
       /// </summary>
       结题申请通过 = Knot,
       /// <summary>
       /// 任务暂停
       /// </summary>
       任务暂停 = 12
    }
}
