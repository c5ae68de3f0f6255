namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 项目状态
    /// </summary>
    public enum ProjectStatusEnum
    {
        /// <summary>
        /// -1 is None, which StatusStr shows as "未选择".
        /// </summary>
        None = -1,
        Add = 0,
        Submit = 1,
        Agree = 2,
        Assign = 3,
        prodct = 4,
        Rebacke = 5,
        Completed = 6,
        Checked = 7,
        Delivered = 8,
        SureChecked = 9,
        ApplyKnot = 10,
        Knot = 11,
        /// <summary>
        /// 全部
        /// </summary>
        All = None,
        /// <summary>
        /// 无
        /// </summary>
        无 = None,
        /// <summary>
        /// 填报申请
        /// </summary>
        填报申请 = Add,
        /// <summary>
        /// 草稿
        /// </summary>
        Draft = Add,
        /// <summary>
        /// 未提交
        /// </summary>
        NotSubmitted = Add,
        /// <summary>
        /// 新增
        /// </summary>
        Normal = Add,
        /// <summary>
        /// 未开始
        /// </summary>
        NoStart = Add,
        /// <summary>
        /// 待定义
        /// </summary>
        待定义 = Add,
        /// <summary>
        /// 起草
        /// </summary>
        气泡 = Add,
        /// <summary>
        /// 默认或未提交
        /// </summary>
        默认或未提交 = Add,
        /// <summary>
        /// 待审批
        /// </summary>
        待审批 = Submit,
        /// <summary>
        /// 提交
        /// </summary>
        提交 = Submit,
        /// <summary>
        /// 提交审批
        /// </summary>
        提交审批 = Submit,
        /// <summary>
        /// 审批通过后的正常状态
        /// </summary>
        正常 = Agree,
        /// <summary>
        /// 准备中
        /// </summary>
        Preparing = Submit,
        /// <summary>
        /// 审核中
        /// </summary>
        Auditing = Submit,
        /// <summary>
        /// 等待审批
        /// </summary>
        WaitingApproval = Submit,
        /// <summary>
        /// 审批通过
        /// </summary>
        审批通过 = Agree,
        /// <summary>
        /// 审批通过
        /// </summary>
        Approval = Agree,
        /// <summary>
        /// 审批完成
        /// </summary>
        Compelte = Agree,
        /// <summary>
        /// 生效
        /// </summary>
        Acitve = Agree,
        /// <summary>
        /// 已分配人
        /// </summary>
        已分配人 = Assign,
        /// <summary>
        /// 已下发任务
        /// </summary>
        IssuedTask = Assign,
        /// <summary>
        /// 生产中
        /// </summary>
        生产中 = prodct,
        /// <summary>
        /// 驳回
        /// </summary>
        驳回 = Rebacke,
        /// <summary>
        /// 驳回
        /// </summary>
        reject = Rebacke,
        /// <summary>
        /// 打回
        /// </summary>
        打回 = Rebacke,
        /// <summary>
        /// 打回修改
        /// </summary>
        打回修改 = Rebacke,
        /// <summary>
        /// 打回编辑
        /// </summary>
        打回编辑 = Rebacke,
        /// <summary>
        /// 产品确认后进入研制（列表显示为已确认）
        /// </summary>
        打回修改研制 = SureChecked,
        /// <summary>
        /// 变更打回
        /// </summary>
        ChangeReback = Rebacke,
        /// <summary>
        /// 退回
        /// </summary>
        Backout = Rebacke,
        /// <summary>
        /// 生产完成
        /// </summary>
        生产完成 = Completed,
        /// <summary>
        /// 已完成
        /// </summary>
        已完成 = Completed,
        /// <summary>
        /// 验收完成
        /// </summary>
        验收完成 = Checked,
        /// <summary>
        /// 发货完成
        /// </summary>
        发货完成 = Delivered,
        /// <summary>
        /// 确认验收
        /// </summary>
        确认验收 = SureChecked,
        /// <summary>
        /// 已确认
        /// </summary>
        已确认 = SureChecked,
        /// <summary>
        /// 申请结题
        /// </summary>
        被打回 = ApplyKnot,
        /// <summary>
        /// 已结题
        /// </summary>
        已结题 = Knot,
        /// <summary>
        /// 已结项
        /// </summary>
        Concluded = Knot,
        /// <summary>
        /// 已关闭
        /// </summary>
        closed = Knot,
        /// <summary>
        /// 已删除
        /// </summary>
        deleted = 12,
        /// <summary>
        /// 已废弃
        /// </summary>
        drop = 13
    }
}
