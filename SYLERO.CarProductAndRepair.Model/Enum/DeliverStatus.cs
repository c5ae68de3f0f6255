namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 发货状态
    /// </summary>
    public enum DeliverStatus
    {
        /// <summary>
        /// -1 stands for no status, below every real step.
        /// </summary>
        None = -1,
        Add = 0,
        Reback = 1,
        Submit = 2,
        Agreed = 3,
        OutStore = 4,
        Delilvered = 5,
        Checked = 6,
        Conclusioning = 7,
        Conclusioned = 8,
        TovoidApplication = 9,
        ChangeContractNo = 10,
        Tovoid = 11,
        /// <summary>
        /// 新建
        /// </summary>
        New = Add,
        /// <summary>
        /// 申请修改合同
        /// </summary>
        Hatchery = ChangeContractNo,
        /// <summary>
        /// 驳回
        /// </summary>
        Rejected = Reback,
        /// <summary>
        /// 出库中
        /// </summary>
        InvolveOutOfStock = Agreed,
        /// <summary>
        /// 发货中
        /// </summary>
        Delivering = OutStore,
        /// <summary>
        /// 已出库
        /// </summary>
        InStore = OutStore,
        /// <summary>
        /// 运输中
        /// </summary>
        Transporting = Delilvered,
        /// <summary>
        /// 待签收
        /// </summary>
        Receivinged = Delilvered,
        /// <summary>
        /// 结论中
        /// </summary>
        Concluding = Conclusioning,
        /// <summary>
        /// 申请结论
        /// </summary>
        RequestConclude = Conclusioning,
        /// <summary>
        /// 结算中
        /// </summary>
        Charging = Conclusioning,
        /// <summary>
        /// 已完成
        /// </summary>
        Finadministrator = Conclusioned,
        /// <summary>
        /// 已归档
        /// </summary>
        Archived = Conclusioned,
        /// <summary>
        /// 作废申请
        /// </summary>
        作废申请 = TovoidApplication,
        /// <summary>
        /// 已作废
        /// </summary>
        已作废 = Tovoid
    }
}
