using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
     /// 出库单信息
     /// </summary>
    public class OutStorageInfo
    {
        /// <summary>
        /// OutMaterials starts empty, but the property is virtual and settable, so a caller can
        /// still replace it with null.
        /// </summary>
        public OutStorageInfo()
        {
            this.OutMaterials = new List<OutMaterialInfo>();
        }
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 整机凭证
        /// </summary>
        public string DeviceVoucher { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractNo { get; set; }
        /// <summary>
        /// 出库人编号
        /// </summary>
        public int OutPersonId { get; set; }
        /// <summary>
        /// 出库人工号
        /// </summary>
        public string OutPersonNo { get; set; }
        /// <summary>
        /// 出库人姓名
        /// </summary>
        public string OutPersonName { get; set; }
        /// <summary>
        /// 出库日期
        /// </summary>
        public DateTime DateTime { get; set; }
        /// <summary>
        /// 备料人Id
        /// </summary>
        public int StockPersonId { get; set; }
        /// <summary>
        /// 备料人工号
        /// </summary>
        public string StockPersonNo { get; set; }
        /// <summary>
        /// 备料人姓名
        /// </summary>
        public string StockPersonName { get; set; }
        /// <summary>
        /// 申请人编号
        /// </summary>
        public int ApplicatUserId { get; set; }
        /// <summary>
        /// 申请人工号
        /// </summary>
        public string ApplicatUserNo { get; set; }
        /// <summary>
        /// 申请人姓名
        /// </summary>
        public string ApplicatUserName { get; set; }
        /// <summary>
        /// 审批人编号
        /// </summary>
        public int ApprovalPersonId { get; set; }
        /// <summary>
        /// 审批人工号
        /// </summary>
        public string ApprovalPersonNo { get; set; }
        /// <summary>
        /// 审批人姓名
        /// </summary>
        public string ApprovalPersonName { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime ApplicatDate { get; set; }
        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime ApprovalDate { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public int CustomerId { get; set; }
          /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerNo { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 出库单编号
        /// </summary>
        public int OutStorageId { get; set; }

        /// <summary>
        /// 表单状态
        /// </summary>
        public Enums.StatueType Statue { get; set; }
        /// <summary>
        /// 续借状态
        /// </summary>
        public Enums.StatueType RenewInfoStatue { get; set; } 
        /// <summary>
        /// Display text, checked in a fixed order: a pending or approved renewal (RenewInfoStatue
        /// Submit or Agree) wins over everything, then Rebacke, then the overdue check, then the
        /// plain Statue text. Reordering these changes which label a slip shows.
        /// </summary>
        public string StrState
        {
            get
            {
                if (RenewInfoStatue == Enums.StatueType.Submit)
                {
                    return "待延期审批";
                }
                else if (RenewInfoStatue == Enums.StatueType.Agree)
                {
                    return "待延期确认";
                }
                else if (Statue == Enums.StatueType.Rebacke)
                {
                    return "打回修改";
                }
                else
                {
                    // The overdue check covers only borrow slips (Type 1) whose Statue as an int
                    // is 2, 3 or 4. It runs before the switch, so such a slip shows "已逾期" instead
                    // of its normal status.
                    if (Type == 1 && (int)Statue >= 2 && (int)Statue < 5)
                    {
                        // Overdue is counted from the day after RebackDate when it is set,
                        // otherwise from ApprovalDate plus 7 days. For example, with no
                        // RebackDate, approval on the 1st makes the slip overdue from the 8th, as
                        // long as RetrunStatus is below 2, meaning not fully returned. With
                        // neither date set (DateTime.MinValue), any matching slip is overdue at
                        // once.
                        var date = RebackDate > DateTime.MinValue ? RebackDate.Date.AddDays(1) : ApprovalDate.AddDays(7);
                        if (date <= DateTime.Today && RetrunStatus < 2)
                        {
                            // The getter has a side effect: it sets Notify to 2 whenever it
                            // reports overdue, and only this path changes Notify. Reading StrState
                            // can therefore change Notify.
                            Notify = 2;
                            return "已逾期";
                        }
                    }
                    switch (Statue)
                    {
                        case Enums.StatueType.Add:
                            return "未提交";
                        case Enums.StatueType.Agree:
                            return "待出库审核";
                        case Enums.StatueType.Complete:
                            return "已完成";
                        case Enums.StatueType.PrintNo:
                            return "未打印";
                        case Enums.StatueType.PrintYes:
                            return "已打印";
                        case Enums.StatueType.QualityTested:
                            return "质检通过";
                        case Enums.StatueType.Rebacke:
                            return "打回修改";
                        case Enums.StatueType.RefuseToVoid:
                            return "拒绝作废";
                        case Enums.StatueType.Submit:
                            return "待出库审批";
                        case Enums.StatueType.Sure:
                            return "已确认";
                        case Enums.StatueType.ToBeTovoid:
                            return "申请作废";
                        case Enums.StatueType.Tovoid:
                            return "已作废";
                    }
                    // A Statue value not listed above falls through to an empty string.
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        public int Conclusion { get; set; }

        /// <summary>
        /// 生产厂商
        /// </summary>
        public string FactoryName { get; set; }
        /// <summary>
        /// 搬运方式
        /// </summary>
        public string MoveType { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string ReceivingAddress { get; set; }
        /// <summary>
        /// 项目Id
        /// </summary>
        public int ProjectId { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNo { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public int ChargerId { get; set; }
        /// <summary>
        /// 项目负责人姓名
        /// </summary>
        public string ChargerName { get; set; } 
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreatDate { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string ContactsWay { get; set; }
        /// <summary>
        /// 总价 
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 打回理由
        /// </summary>
        public string RebackeReason { get; set; }
        /// <summary>
        /// 所属部门
        /// </summary>
        public string PartmentInCharge { get; set; }
        public string PrintStatus { get; set; }
        public int ProductionId { get; set; }

        public string ProductionNo { get; set; }/// 生产计划编号

        /// <summary>
        /// 1 marks a borrow slip (借料单); any other value counts as an ordinary stock-out. This also
        /// gates the overdue check in StrState.
        /// </summary>
        public int Type { get; set; }

        public string TypeStr
        {
            get { return Type == 1 ? "借料单" : "出库单"; }

        }
        public string SystemRemark { get; set; }

        /// <summary>
        /// 出库物料集合
        /// </summary>
        public virtual List<OutMaterialInfo> OutMaterials { get; set; }

        /// <summary>
        /// 批准归还期限
        /// </summary>
        public DateTime RebackDate { get; set; }
        public int IsToTovoid { get; set; }
        public bool IsInput { get; set; }
        /// <summary>
        /// Same text mapping pattern as the stock-in slip: unknown text is ignored and IsInput
        /// stays unchanged.
        /// </summary>
        public string IsInputStr
        {
            get
            {
                if (IsInput)
                    return "提前出库";
                return "正常出库";
            }
            set
            {
                switch (value)
                {
                    case "提前出库":
                        IsInput = true;
                        break;
                    case "正常出库":
                        IsInput = false;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 0未还 1部分还清 2全还清
        /// </summary>
        public int RetrunStatus { get; set; }

        /// <summary>
        /// Text for RetrunStatus 0, 1 or 2; any other value shows an empty string.
        /// </summary>
        public string StrReturnStatus
        {
            get
            {
                switch (RetrunStatus)
                {
                    case 0:
                        return "未还";
                    case 1:
                        return "部分归还";
                    case 2:
                        return "全部归还";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 提示类型
        /// </summary>
        public int Notify { get; set; }

        public int RepairId { get; set; }
    }
}
