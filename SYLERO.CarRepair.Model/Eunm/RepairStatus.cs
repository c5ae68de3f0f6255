namespace SYLERO.CarRepair.Model.Eunm
{
    public enum RepairStatus
    {
        None=0,
        /// <summary>
        /// A marker far outside the normal 1 to 11 range, so it can never clash with a real state.
        /// </summary>
        ignore=65535,
        Add=1,
        BeingAssign=2,
        Assgined=3,
        DealSave=4,
        Solved=5,
        Complete=6,
        Approval=7,
        Processing = 8,
        Processed =9,
        PreComplete=10,
        checking=11,
        /// <summary>
        /// 未选择
        /// </summary>
        UnInit = None,
        /// <summary>
        /// 被忽略
        /// </summary>
        UnUsed = ignore,
        /// <summary>
        /// 忽略故障
        /// </summary>
        IgnoreFault = ignore,
        /// <summary>
        /// 新增维修单
        /// </summary>
        Adding = Add,
        /// <summary>
        /// 提交前保存
        /// </summary>
        SaveBeforeSubmit = Add,
        /// <summary>
        /// 新建
        /// </summary>
        新建 = Add,
        /// <summary>
        /// 未提交
        /// </summary>
        未提交 = Add,
        /// <summary>
        /// 初步报告
        /// </summary>
        初步报告 = Add,
        /// <summary>
        /// 等待分配作业人员
        /// </summary>
        WaiteAssign = BeingAssign,
        /// <summary>
        /// 已提交
        /// </summary>
        Submit = BeingAssign,
        /// <summary>
        /// 已提交
        /// </summary>
        已提交 = BeingAssign,
        /// <summary>
        /// 已派单
        /// </summary>
        Dispatched = BeingAssign,
        /// <summary>
        /// 任务书提交
        /// </summary>
        任务书提交 = BeingAssign,
        /// <summary>
        /// 已分配作业人员
        /// </summary>
        Assigned = Assgined,
        /// <summary>
        /// 已指派
        /// </summary>
        Assignor = Assgined,
        /// <summary>
        /// 分配后保存
        /// </summary>
        AssignedSaved = Assgined,
        /// <summary>
        /// 等待作业人员解决
        /// </summary>
        WaiteDest = DealSave,
        /// <summary>
        /// 处理提交
        /// </summary>
        DealWithSubmit = DealSave,
        /// <summary>
        /// 已解决等待确认
        /// </summary>
        WaiteAff = Solved,
        /// <summary>
        /// 确认提交
        /// </summary>
        ConfirmSubmit = Solved,
        /// <summary>
        /// 确认解决已完成
        /// </summary>
        Finish = Complete,
        /// <summary>
        /// 已完成
        /// </summary>
        Finished = Complete,
        /// <summary>
        /// 完成提交
        /// </summary>
        CompleteSubmit = Complete,
        /// <summary>
        /// 完成
        /// </summary>
        完成 = Complete,
        /// <summary>
        /// 审核通过
        /// </summary>
        审核通过 = Approval,
        /// <summary>
        /// 验收
        /// </summary>
        Acceptance = checking,
        /// <summary>
        /// 维修中
        /// </summary>
        Repair = Processing,
        /// <summary>
        /// 返修中
        /// </summary>
        返修中 = Processing,
        /// <summary>
        /// 待发货
        /// </summary>
        待发货 = Processed,
        /// <summary>
        /// 返修完成审批中
        /// </summary>
        返修完成审批中 = PreComplete,
        /// <summary>
        /// 驳回
        /// </summary>
        驳回 = 12,
        /// <summary>
        /// 已驳回
        /// </summary>
        Rejected = 驳回,
        /// <summary>
        /// 审核未通过
        /// </summary>
        审核未通过 = 驳回,
        /// <summary>
        /// 返修审批打回
        /// </summary>
        返修审批打回 = 驳回,
        /// <summary>
        /// 返修完成审批打回
        /// </summary>
        返修完成审批打回 = 13,
        /// <summary>
        /// 删除
        /// </summary>
        Delete = 14

    }
}
