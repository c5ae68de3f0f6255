/*
 * Describes one recorded production system together with its product and project, and also serves
 * as a query object. The list fields WholeProcessStates and QueryStatuses carry multi-select
 * filters, while the single-value fields carry one record's own values. String properties turn the
 * enum states into Chinese display text for grids and combo boxes: SelftStateStr converts both
 * ways, StrStatus only reads. The constructor creates every list so filters start empty rather
 * than null.
 */
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    using SYLERO.CarManager.Model.Enums;
    using System;

    /// <summary>
    /// 生成系统历史备份
    /// </summary>
    public class ProductionSystemRecode
    {
        /// <summary>
        /// Creating the four lists up front lets callers add filter values or staff entries without
        /// null checks.
        /// </summary>
        public ProductionSystemRecode()
        {
            // ChargerId and ChargerName are independent lists; this class does not keep their
            // counts or order in step.
            ChargerId = new List<int>();
            ChargerName = new List<string>();
            WholeProcessStates = new List<WholeProcessState>();
            // QueryStatuses holds StatueType filter values, kept apart from the single Status of
            // one record.
            QueryStatuses = new List<StatueType>();
        }

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 产品记录Id
        /// </summary>
        public int ProductionSystemId { get; set; }
        /// <summary>
        /// 生产系统名字
        /// </summary>
        public string ProductionsystemName { get; set; }
        /// <summary>
        /// 生产系统编号
        /// </summary>
        public string ProductionSystemNo { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 是否报废
        /// </summary>
        public int IsScrap { get; set; }

        /// <summary>
        /// 生产系统记录Id
        /// </summary>
        public int ProductionSystemRecodeId { get; set; }
        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName { get; set; }

        /// <summary>
        /// 系统型号
        /// </summary>
        public string SystemModel { get; set; }

        /// <summary>
        /// 系统类型
        /// </summary>
        public int SystemTypeId { get; set; }

        /// <summary>
        /// 系统Id
        /// </summary>
        public int SystemId { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public int ProductionId { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductionName { get; set; }




        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProductionNo { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId { get; set; }

        /// <summary>
        /// 项目名
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime CheckDate { get; set; }

        /// <summary>
        /// 生产人员
        /// </summary>
        public List<int> ChargerId { get; set; }

        /// <summary>
        /// 生产人员
        /// </summary>
        public List<string> ChargerName { get; set; }

        /// <summary>
        /// 生产人员
        /// </summary>
        public string StrChargerName
        {
            // Shows only the first staff name. A null list or an empty list gives an empty string,
            // and a list of three names shows just the element at index 0.
            get { return ChargerName == null ? string.Empty : ChargerName.Count == 0 ? string.Empty : ChargerName[0]; }
        }

        /// <summary>
        /// 组装日期
        /// </summary>
        public DateTime InerCheckDate { get; set; }

        /// <summary>
        /// 交付日期
        /// </summary>
        public DateTime DeliverDate { get; set; }

        /// <summary>
        /// 是否通过质检
        /// </summary>
        public StatueType Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 自检状态
        /// </summary>
        public WholeProcessState SelftState { get; set; }

        /// <summary>
        /// 生产人员ID
        /// </summary>
        public int ProductorId { get; set; }

        /// <summary>
        /// 生产人
        /// </summary>
        public string ProductorName { get; set; }

        /// <summary>
        /// 测试人员ID
        /// </summary>
        public int DebugerId { get; set; }

        /// <summary>
        /// 测试人
        /// </summary>
        public string DebugerName { get; set; }

        /// <summary>
        /// 质检Id
        /// </summary>
        public int CheckerId { get; set; }

        /// <summary>
        /// 质检人
        /// </summary>
        public string CheckerName { get; set; }

        /// <summary>
        /// 自检状态枚举集合(新增查询条件，可以进行多选)
        /// </summary>
        public List<WholeProcessState> WholeProcessStates { get; set; }


        /// <summary>
        /// 质检状态枚举集合(新增查询条件，可以进行多选)
        /// </summary>
        public List<StatueType> QueryStatuses { get; set; }

        /// <summary>
        /// 自检状态字符串
        /// </summary>
        public string SelftStateStr
        {
            // Maps each WholeProcessState to its display label for grids.
            get
            {
                switch (SelftState)
                {
                    // Empty maps to an empty string, which matches the setter's default branch, so
                    // Empty survives a read-then-write round trip.
                    case WholeProcessState.Empty:
                        return string.Empty;
                    case WholeProcessState.ExceedGuarantee:
                        return "超过保修期";
                    case WholeProcessState.HandOver:
                        return "已交付"; //交付
                    case WholeProcessState.Production:
                        return "生产中";
                    case WholeProcessState.Repairing:
                        return "维修中";
                    case WholeProcessState.Stock:
                        return "库存备货";
                    case WholeProcessState.Useless: return "报废";
                    // Reached by any state value without a case. The setter does not recognise the
                    // text "unknown", so writing that text back turns such a value into Empty.
                    default:
                        return "unknown";

                }
            }
            // Parses a display label back into the enum by exact match. Any other text, including
            // an empty string or extra spaces, sets Empty.
            set
            {
                switch (value)
                {
                    case "超过保修期":
                        SelftState = WholeProcessState.ExceedGuarantee;
                        break;
                    case "已交付": SelftState = WholeProcessState.HandOver;
                        break;
                    case "生产中": SelftState = WholeProcessState.Production;
                        break;
                    case "维修中": SelftState = WholeProcessState.Repairing;
                        break;
                    case "库存备货": SelftState = WholeProcessState.Stock;
                        break;
                    case "报废": SelftState = WholeProcessState.Useless;
                        break;
                    default:
                        SelftState = WholeProcessState.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// 审批状态字符串
        /// </summary>
        public string StrStatus
        {
            // Read-only label for the quality-check status; there is no setter, so Status must be
            // assigned directly. The ten StatueType values listed get labels, and any other value
            // returns an empty string. For example, CheckTobeApproval reads as the
            // pending-approval label.
            get
            {
                switch (Status)
                {
                    case StatueType.AppliApprovalFail:
                        {
                            return "拒绝销毁";
                        }
                    case StatueType.ApplyAppoTobeDestroy:
                        {
                            return "申请销毁";
                        }
                    case StatueType.CheckTobeSubmitted:
                        {
                            return "未提交";
                        }
                    case StatueType.CheckTobeApproval:
                        {
                            return "待审批";
                        }
                    case StatueType.CheckApprovaled:
                        {
                            return "已通过";
                        }
                    case StatueType.CheckSured:
                        {
                            return "已确认";
                        }
                    case StatueType.CheckCompleted:
                        {
                            return "已完成";
                        }
                    case StatueType.CheckApprovalFailure:
                        {
                            return "未通过";
                        }
                    case StatueType.ApplyDestroyed:
                        {
                            return "已销毁";
                        }
                    case StatueType.Qualitycheck:
                        {
                            return "质检通过";
                        }
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 发货天数
        /// </summary>
        public string Deliverdays { get; set; }


        /// <summary>
        /// 产品信息
        /// </summary>
        public string ProductionStr
        {
            // Formats the name, then the number in parentheses. ProductionName "Box" and
            // ProductionNo "B-2" give "Box(B-2)"; string.Format treats a null argument as empty
            // text, so a missing number gives "Box()".
            get { return string.Format("{0}({1})", ProductionName, ProductionNo); }
        }


        /// <summary>
        /// 项目信息
        /// </summary>
        public string ProjectStr
        {
            // Same name-then-number pattern for the project; ToString returns this text.
            get { return string.Format("{0}({1})", this.ProjectName, this.ProjectNo); }
        }


        /// <summary>
        /// 是否是报废查询
        /// </summary>
        public bool IsSeChecked { get; set; }


        /// <summary>
        /// Controls that display items through ToString, such as combo boxes and list boxes,
        /// therefore show the project name and number rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return ProjectStr;
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        //产品数
        public string strNum
        {
            get
            {
                // Num is formatted as plain integer text, e.g. 12 becomes "12"; Unit is not
                // appended.
                return Num.ToString();
            }
        }
        /// <summary>
        /// 维修标识ID
        /// </summary>
        public int RepairId { get; set; }
        /// <summary>
        /// 维修编号
        /// </summary>
        public string RepairNo { get; set; }
    }

}
