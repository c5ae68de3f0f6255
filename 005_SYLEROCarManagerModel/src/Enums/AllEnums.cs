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
        ModifyConstract = 10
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
        Show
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
        DeviceInfo=1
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
        Year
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
        Rejust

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
