/*
 * Holds one stock-in or material-return slip. This covers order, purchase and contract details,
 * the applicant, receiver, stock preparer and quality inspector, the workflow state, totals, and
 * the lists of materials and attached file records. Several properties turn stored values into
 * display text: StrState from Statue, TypeStr from Type and IsInputStr from IsInput. PurchaseWay
 * is replaced by a production-entry label when the slip has a production plan and no repair link.
 */
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    public class InStorageInfo
    {
        public InStorageInfo()
        {
            // Both lists start empty so callers can add materials and file records without a null
            // check, though a setter can still replace either with null.
            this.Materials = new List<Material>();
            InStorageFileInfos = new List<InStorageFileInfo>();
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
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 订单名称
        /// </summary>
        public string OrderName { get; set; }

        /// <summary>
        /// 下单日期
        /// </summary>
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// 厂商
        /// </summary>
        public string FactoryName { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string ProductionFactory { get; set; }
        /// <summary>
        /// 采购人
        /// </summary>
        public string PurchaseName { get; set; }
        /// <summary>
        /// ProductionId and ProductionNo feed the PurchaseWay getter: a positive ProductionId
        /// without a positive RepairId makes it report the production plan number instead of the
        /// stored purchase way.
        /// </summary>
        public int ProductionId { get; set; }
        public string ProductionNo { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string PurchasePhone { get; set; }
        /// <summary>
        /// Backing value that PurchaseWay returns only when RepairId is positive or ProductionId is
        /// not; the setter writes it in every case.
        /// </summary>
        private string purchaseWay;
        /// <summary>
        /// 采购方式
        /// </summary>
        public string PurchaseWay
        {
            // Example: RepairId 0, ProductionId 5 and ProductionNo "P01" give "生产项目P01生产入库"; with
            // ProductionId 0 the stored value comes back, which may be null.
            get
            {
                // RepairId is checked first, so a slip with both a repair link and a production
                // plan still shows the stored purchase way.
                if (RepairId > 0)
                {
                    return purchaseWay;
                }
                else if (ProductionId > 0)
                    return string.Format("生产项目{0}生产入库", ProductionNo);
                else
                {
                    return purchaseWay;
                }
            }
            // A value set while only ProductionId is positive stays hidden until that id is no
            // longer positive or a positive RepairId is set.
            set { purchaseWay = value; }
        }
        /// <summary>
        /// 合同名称
        /// </summary>
        public string Contract { get; set; }

        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractNo { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreatDate { get; set; }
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
        /// 申请日期
        /// </summary>
        public DateTime ApplicatDate { get; set; }
        /// <summary>
        /// 入库人编号
        /// </summary>
        public int InPersonId { get; set; }
        /// <summary>
        /// 入库人工号
        /// </summary>
        public string InPersonNo { get; set; }
        /// <summary>
        /// 入库人姓名
        /// </summary>
        public string InPersonName { get; set; }
        /// <summary>
        /// 入库日期
        /// </summary>
        public DateTime DateTime { get; set; }
        /// <summary>
        /// 备料人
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
        /// 表单状态
        /// </summary>
        public Enums.StatueType Statue { get; set; }
        /// <summary>
        /// 质检员编号
        /// </summary>
        public int QualityInspectorId { get; set; }
        /// <summary>
        /// 质检员姓名
        /// </summary>
        public string QualityInspectorName { get; set; }

        /// <summary>
        /// 借料单id
        /// </summary>
        public int BorrowId { get; set; }
        /// <summary>
        /// 质检日期
        /// </summary>
        public DateTime QualityDate { get; set; }
        /// <summary>
        /// Display label for Statue, with one fixed text per workflow state such as unsubmitted,
        /// awaiting approval, sent back, printed or voided.
        /// </summary>
        public string StrState
        {
            get
            {
                switch (Statue)

                {
                    case Enums.StatueType.Add:
                        return "未提交";
                    case Enums.StatueType.Submit:
                        return "待审批";
                    case Enums.StatueType.Agree:
                        return "审批通过";
                    case Enums.StatueType.Sure:
                        return "确认通过";
                    case Enums.StatueType.Complete:
                        return "完成";
                    case Enums.StatueType.Rebacke:
                        return "打回修改";
                    case Enums.StatueType.PrintNo:
                        return "未打印";
                    case Enums.StatueType.PrintYes:
                        return "已打印";
                    case Enums.StatueType.Tovoid:
                        return "作废";
                    case Enums.StatueType.QualityTested:
                        return "质检通过";
                    case Enums.StatueType.ToBeTovoid:
                        return "待作废";
                    case Enums.StatueType.RefuseToVoid:
                        return "拒绝作废";
                    // Any Statue value not listed above, including an integer cast to the enum
                    // that matches no member, shows as an empty string instead of failing.
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// 总税额
        /// </summary>
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 原料集合
        /// </summary>
        public List<Material> Materials { get; set; }
        /// <summary>
        /// 打回理由
        /// </summary>
        public string RebackeReason { get; set; }
        public int IsToTovoid { get; set; }
        /// <summary>
        /// Type 1 marks a material-return slip; every other value, including the default 0, is
        /// shown by TypeStr as an ordinary stock-in slip.
        /// </summary>
        public int Type { get; set; }

        public string TypeStr
        {
            get { return Type == 1 ? "还料单" : "入库单"; }
        }
        public bool IsInput { get; set; }
        /// <summary>
        /// Text form of IsInput for display and editing, mapping true and false to the confirmed
        /// and unconfirmed labels.
        /// </summary>
        public string IsInputStr
        {
            get
            {
                if (IsInput)
                    return "已确认";
                return "未确认";
            }
            // Only the two exact labels change IsInput; any other text, including null or an empty
            // string, leaves the flag as it was, so writing back a value read from the getter
            // always restores the same state.
            set
            {
                switch (value)
                {
                    case "已确认":
                        IsInput = true;
                        break;
                    case "未确认":
                        IsInput = false;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// OutStorageId and OutStorageNo name the outbound slip that a return slip is linked to.
        /// </summary>
        public int OutStorageId { get; set; }

        /// <summary>
        /// 还料出库编号
        /// </summary>
        public string OutStorageNo { get; set; }

        public int RepairId { get; set; }

        public List<InStorageFileInfo> InStorageFileInfos { get; set; }
    }
}
