using System;

namespace SYLERO.CarManager.Model.Enums
{
    /// <summary>
    /// 审核状态
    /// </summary>
    public enum StatueType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = -1,
       
        /// <summary>
        /// 新增
        /// </summary>
        Add,
        /// <summary>
        /// 待审批
        /// </summary>
        Submit,
        /// <summary>
        /// 审批通过
        /// </summary>
        Agree,    //确认
        /// <summary>
        /// 发货确认
        /// </summary>
        Sure,
        /// <summary>
        /// 完成确认
        /// </summary>
        Complete,    //完成
        /// <summary>
        /// 打回
        /// </summary>
        Rebacke,
        /// <summary>
        /// 未打印
        /// </summary>
        PrintNo,

        /// <summary>
        /// 已打印
        /// </summary>
        PrintYes,

        /// <summary>
        /// 待作废
        /// </summary>
        ToBeTovoid = -2,

        /// <summary>
        /// 作废
        /// </summary>
        Tovoid = 8,
        /// <summary>
        /// 拒绝作废
        /// </summary>
        RefuseToVoid=-3,

        /// <summary>
        /// 质检已经完成
        /// </summary>
        QualityTested = 9,

        /// <summary>
        /// 修改合同后的状态
        /// </summary>
        ModifyConstract = 10,
        /// <summary>
        /// 全部
        /// </summary>
        All = None,
        /// <summary>
        /// 全部
        /// </summary>
        全部 = None,
        /// <summary>
        /// 无
        /// </summary>
        Null = None,
        /// <summary>
        /// 默认
        /// </summary>
        Default = None,
        /// <summary>
        /// 新建
        /// </summary>
        New = Add,
        /// <summary>
        /// 创建
        /// </summary>
        Create = Add,
        /// <summary>
        /// 保存
        /// </summary>
        Save = Add,
        /// <summary>
        /// 未提交
        /// </summary>
        NotCommit = Add,
        /// <summary>
        /// 未生成
        /// </summary>
        NotCreate = Add,
        /// <summary>
        /// 暂存
        /// </summary>
        HalfSaved = Add,
        /// <summary>
        /// 撤回
        /// </summary>
        Evoke = Add,
        /// <summary>
        /// 发起
        /// </summary>
        发起 = Add,
        /// <summary>
        /// 新增
        /// </summary>
        新增 = Add,
        /// <summary>
        /// 新建入库单
        /// </summary>
        新建入库单 = Add,
        /// <summary>
        /// 待提交出库
        /// </summary>
        待提交出库 = Add,
        /// <summary>
        /// 检验待提交
        /// </summary>
        CheckTobeSubmitted = Add,
        /// <summary>
        /// 提交
        /// </summary>
        Commit = Submit,
        /// <summary>
        /// 已提交
        /// </summary>
        Commited = Submit,
        /// <summary>
        /// 已提交
        /// </summary>
        Submited = Submit,
        /// <summary>
        /// 提交
        /// </summary>
        提交 = Submit,
        /// <summary>
        /// 待审批
        /// </summary>
        Approve = Submit,
        /// <summary>
        /// 待审核
        /// </summary>
        Audit = Submit,
        /// <summary>
        /// 待检验
        /// </summary>
        Check = Submit,
        /// <summary>
        /// 已生成
        /// </summary>
        Generated = Submit,
        /// <summary>
        /// 申请入库
        /// </summary>
        ApplicatWarehouse = Submit,
        /// <summary>
        /// 待入库
        /// </summary>
        待入库 = Submit,
        /// <summary>
        /// 待质检
        /// </summary>
        待质检 = Submit,
        /// <summary>
        /// 待确定
        /// </summary>
        待确定 = Submit,
        /// <summary>
        /// 待审核出库
        /// </summary>
        待审核出库 = Submit,
        /// <summary>
        /// 待部门审核出库
        /// </summary>
        待部门审核出库 = Submit,
        /// <summary>
        /// 检验待审批
        /// </summary>
        CheckTobeApproval = Submit,
        /// <summary>
        /// 审核通过
        /// </summary>
        AuditPassed = Agree,
        /// <summary>
        /// 通过
        /// </summary>
        Pass = Agree,
        /// <summary>
        /// 已确认
        /// </summary>
        Confirmed = Agree,
        /// <summary>
        /// 已提交、待审批（采购计划提交后的状态）
        /// </summary>
        HaveApproved = Submit,
        /// <summary>
        /// 待质检：提交的入库单由质检员填写合格数、退回数
        /// </summary>
        OrderChecked = Submit,
        /// <summary>
        /// 已通过出库
        /// </summary>
        已通过出库 = Agree,
        /// <summary>
        /// 检验已通过
        /// </summary>
        CheckApprovaled = Agree,
        /// <summary>
        /// 已批准
        /// </summary>
        Approved = Sure,
        /// <summary>
        /// 检验已确认
        /// </summary>
        CheckSured = Sure,
        /// <summary>
        /// 检验已完成
        /// </summary>
        CheckCompleted = Complete,
        /// <summary>
        /// 生效
        /// </summary>
        生效 = Complete,
        /// <summary>
        /// 已入库
        /// </summary>
        已入库 = Complete,
        /// <summary>
        /// 已打回
        /// </summary>
        Rebacked = Rebacke,
        /// <summary>
        /// 已打回
        /// </summary>
        Rebeacked = Rebacke,
        /// <summary>
        /// 驳回
        /// </summary>
        Reject = Rebacke,
        /// <summary>
        /// 拒绝
        /// </summary>
        Refuse = Rebacke,
        /// <summary>
        /// 打回修改
        /// </summary>
        Modified = Rebacke,
        /// <summary>
        /// 不同意
        /// </summary>
        UnAgree = Rebacke,
        /// <summary>
        /// 未提交（采购计划保存的草稿）
        /// </summary>
        UnApproved = Add,
        /// <summary>
        /// 打回
        /// </summary>
        打回 = Rebacke,
        /// <summary>
        /// 退回
        /// </summary>
        退回 = Rebacke,
        /// <summary>
        /// 已打回出库
        /// </summary>
        已打回出库 = Rebacke,
        /// <summary>
        /// 检验未通过
        /// </summary>
        CheckApprovalFailure = Rebacke,
        /// <summary>
        /// 待作废出库
        /// </summary>
        待作废出库 = ToBeTovoid,
        /// <summary>
        /// 申请销毁
        /// </summary>
        ApplyAppoTobeDestroy = ToBeTovoid,
        /// <summary>
        /// 拒绝销毁
        /// </summary>
        AppliApprovalFail = RefuseToVoid,
        /// <summary>
        /// 已删除
        /// </summary>
        Deleted = Tovoid,
        /// <summary>
        /// 已作废出库
        /// </summary>
        已作废出库 = Tovoid,
        /// <summary>
        /// 已销毁
        /// </summary>
        ApplyDestroyed = Tovoid,
        /// <summary>
        /// 已质检
        /// </summary>
        Checked = QualityTested,
        /// <summary>
        /// 质检通过
        /// </summary>
        Qualitycheck = QualityTested,
        /// <summary>
        /// 待调整
        /// </summary>
        待调整 = QualityTested
    }

    /// <summary>
    /// 按钮功能类型
    /// </summary>
    public enum BtnFunctionType
    {
        /// <summary>
        /// 添加新单据
        /// </summary>
        AddNew,
        /// <summary>
        /// 修改单据
        /// </summary>
        Modify,
        /// <summary>
        /// 申请单据
        /// </summary>
        Applay,
        /// <summary>
        /// 显示单据
        /// </summary>
        Show,
        /// <summary>
        /// 添加
        /// </summary>
        Add = AddNew,
        /// <summary>
        /// 添加
        /// </summary>
        ADD = AddNew,
        /// <summary>
        /// 添加
        /// </summary>
        add = AddNew,
        /// <summary>
        /// 新建
        /// </summary>
        New = AddNew,
        /// <summary>
        /// 添加按钮
        /// </summary>
        BtnAdd = AddNew,
        /// <summary>
        /// 添加功能
        /// </summary>
        AddFunction = AddNew,
        /// <summary>
        /// 添加信息
        /// </summary>
        AddInfo = AddNew,
        /// <summary>
        /// 增加
        /// </summary>
        增加 = AddNew,
        /// <summary>
        /// 添加用户
        /// </summary>
        添加用户 = AddNew,
        /// <summary>
        /// 编辑
        /// </summary>
        Edit = Modify,
        /// <summary>
        /// 编辑
        /// </summary>
        edit = Modify,
        /// <summary>
        /// 修改
        /// </summary>
        MODIFY = Modify,
        /// <summary>
        /// 修改功能
        /// </summary>
        UpdateFunction = Modify,
        /// <summary>
        /// 编辑
        /// </summary>
        编辑 = Modify,
        /// <summary>
        /// 审批
        /// </summary>
        Approve = Applay,
        /// <summary>
        /// 查看
        /// </summary>
        View = Show,
        /// <summary>
        /// 只读查看
        /// </summary>
        OnlyLook = Show,
        /// <summary>
        /// 详情：修改打开的客户信息（客户列表的编辑）
        /// </summary>
        BtnDetail = Modify,
        /// <summary>
        /// 详情
        /// </summary>
        Details = Show,
        /// <summary>
        /// 查看选择
        /// </summary>
        select = Show,
        /// <summary>
        /// 打回功能
        /// </summary>
        RebackFunction = 4
    }

    /// <summary>
    /// 器材状态
    /// </summary>
    public enum DeviceStatusType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = -1,
        /// <summary>
        /// 未处理
        /// </summary>
        Untreated =0,
        /// <summary>
        /// 已提交合同文件
        /// </summary>
        ContractFile,

        /// <summary>
        /// 处理中
        /// </summary>
        Processing,

        /// <summary>
        /// 合同签订中
        /// </summary>
        ContractSigning,

        /// <summary>
        /// 订单已生成
        /// </summary>
        OrderGeneration,

        /// <summary>
        /// 合同协商中
        /// </summary>
        ContractNegotiation,

        /// <summary>
        /// 草稿
        /// </summary>
        Draft,

        /// <summary>
        /// 取消
        /// </summary>
        Cancel,

        /// <summary>
        /// 暂停
        /// </summary>
        Pause,

        /// <summary>
        /// 正在招标
        /// </summary>
        Tendering,
    }


    /// <summary>
    /// 界面显示模式
    /// </summary>
    public enum ViewMode
    {
        /// <summary>
        /// 新增
        /// </summary>
        Add,

        /// <summary>
        /// 修改
        /// </summary>
        Modify,

        /// <summary>
        /// 完全 只读 状态显示
        /// </summary>
        Dispaly,

        /// <summary>
        /// 审核状态显示
        /// </summary>
        Approve,

        /// <summary>
        /// 打回状态显示
        /// </summary>
        Reback,
        /// <summary>
        /// 新建
        /// </summary>
        New = Add,
        /// <summary>
        /// 编辑
        /// </summary>
        Edit = Modify,
        /// <summary>
        /// 显示
        /// </summary>
        Display = Dispaly,
        /// <summary>
        /// 查看
        /// </summary>
        View = Dispaly,
        /// <summary>
        /// 审核中
        /// </summary>
        Auditing = Approve,
        /// <summary>
        /// 审核
        /// </summary>
        check = Approve,
        /// <summary>
        /// 打回后重新填写
        /// </summary>
        RewriteNew = Reback,
        /// <summary>
        /// 审核出库（借料单）：库位可分配，与只读的 Approve 不同
        /// </summary>
        Check = Reback + 1
    }

    /// <summary>
    /// 与主表相关的一些 Id 就是在此枚举中  枚举的值 就是 该主表数据库 相关Id
    /// </summary>
    public enum MasterTableKey
    {
        /// <summary>
        /// The value 1 is the database Id of the related master table, as the enum summary states;
        /// changing it breaks the link to that table.
        /// </summary>
        DeviceInfo=1,
        /// <summary>
        /// 器材信息
        /// </summary>
        CAR_DEVICEINFO = DeviceInfo
    }

    /// <summary>
    /// 日期查询范围
    /// </summary>
    public enum StorDateQuerType
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default,
        /// <summary>
        /// 天
        /// </summary>
        Day,
        /// <summary>
        /// 周
        /// </summary>
        Week,
        /// <summary>
        /// 月
        /// </summary>
        Month,
        /// <summary>
        /// 年
        /// </summary>
        Year,
        /// <summary>
        /// 天
        /// </summary>
        Daily = Day,
        /// <summary>
        /// 周
        /// </summary>
        Weekly = Week,
        /// <summary>
        /// 月
        /// </summary>
        Monthly = Month,
        /// <summary>
        /// 年
        /// </summary>
        Yearly = Year
    }

    /// <summary>
    /// 作废操作模式
    /// </summary>
    public class InvalidOperationMode
    {
        /// <summary>
        /// ID：入库单ID 出库单ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 申请人ID
        /// </summary>
        public int AplicationId { get; set; }

        /// <summary>
        /// 申请编码
        /// </summary>
        public string AplicationNo { get; set; }

        /// <summary>
        /// 申请人名称
        /// </summary>
        public string AplicationName { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime AplicationDate { get; set; }

        /// <summary>
        /// 审批人ID
        /// </summary>
        public int ApprovalPersonId { get; set; }

        /// <summary>
        /// 审批人编码
        /// </summary>
        public string ApprovalPersonNo { get; set; }

        /// <summary>
        /// 审批人名称
        /// </summary>
        public string ApprovalPersonName { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApprovalDate { get; set; }

        /// <summary>
        /// 作废理由
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 审批打回原因
        /// </summary>
        public string RebackeReson { get; set; }

        /// <summary>
        /// 状态值作废的状态
        /// </summary>
        public VoidOrderStatus Status { get; set; }
    }

    /// <summary>
    /// 作废订单状态
    /// </summary>
    public enum VoidOrderStatus
    {

        /// <summary>
        /// 无
        /// </summary>
        None = -1,

        /// <summary>
        /// 申请作废
        /// </summary>
        Aplication,

        /// <summary>
        /// 同意作废
        /// </summary>
        Agreed,

        /// <summary>
        /// 拒绝作废
        /// </summary>
        Rejust,
        /// <summary>
        /// 全部
        /// </summary>
        All = None,
        /// <summary>
        /// 通过
        /// </summary>
        通过 = Agreed,
        /// <summary>
        /// 已审核
        /// </summary>
        已审核 = Agreed,
        /// <summary>
        /// 拒绝
        /// </summary>
        拒绝 = Rejust

    }

    /// <summary>
    /// 不合格物料来源
    /// </summary>
    public enum UnqualifiedSource 
    {
        /// <summary>
        /// 无
        /// </summary>
        None = -1,
        /// <summary>
        /// 入库质检退回
        /// </summary>
        InStorage,
        /// <summary>
        /// 维护退回
        /// </summary>
        Repair
    }
}
