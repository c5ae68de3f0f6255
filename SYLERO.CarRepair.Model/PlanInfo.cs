/*
 * Holds one plan's data: the project and car it concerns, who applied for and approved it, its
 * planned and actual dates, its type and workflow status, history links, the reasons recorded when
 * it is sent back, and two child lists. The constructor fills only the two lists, so callers can
 * add to them right away. The two read-only string properties turn the Type and Status enums into
 * fixed Chinese display labels. The class only holds and formats values; it does not enforce any
 * order of status changes.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 计划信息
    /// </summary>
    public class PlanInfo
    {
        /// <summary>
        /// Only the list properties get values here; every int starts at 0, every string at null
        /// and every DateTime at DateTime.MinValue until a caller sets it.
        /// </summary>
        public PlanInfo()
        {
            // Both lists start empty rather than null, so code can call Add or iterate without a
            // null check, unless a caller later assigns null through the public setter.
            this.PlatformSystemInfos = new List<PlatformSystemInfo>();
            this.PlanGroupInfos = new List<PlanGroupInfo>();
        }
        public int Id { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 计划编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 计划计划名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 平台配置单ID
        /// </summary>
        public int PlatformCarConfigId { get; set; }
        /// <summary>
        /// 车号
        /// </summary>
        public string CarNo { get; set; }
        /// <summary>
        /// 发起人ID
        /// </summary>
        public int AplicationId { get; set; }
        /// <summary>
        /// 发起人的姓名
        /// </summary>
        public string AplicationName { get; set; }
        /// <summary>
        /// 发起时间
        /// </summary>
        public DateTime ApplicationDate { get; set; }
        /// <summary>
        /// 审批人ID
        /// </summary>
        public int ApproveId { get; set; }
        /// <summary>
        /// 审批人的姓名
        /// </summary>
        public string ApproveName { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApproveDate { get; set; }
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public DateTime PlanStartTime { get; set; }
        /// <summary>
        /// 计划结束时间
        /// </summary>
        public DateTime PlanEndTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 计划类型
        /// </summary>
        public PlanType Type { get; set; }
        /// <summary>
        /// 计划类型字符
        /// </summary>
        public string TypeStr
        {
            // Computed on each read from Type and never stored, so it always agrees with the
            // current Type value.
            get
            {
                // Only four PlanType values are mapped; any other value, including an integer cast
                // to PlanType that matches no member, falls through to the empty string below.
                switch (Type)
                {
                    case PlanType.InstallPlan:
                        return "安装计划任务";
                    case PlanType.YearInspection:
                        return "标定计划任务";
                    case PlanType.Overhaul:
                        return "检修计划任务";
                    case PlanType.Repair:
                        return "大修计划任务";
                }

                // A PlanInfo whose Type was never set shows an empty label here, unless the enum's
                // zero value is one of the four cases above.
                return "";
            }
        }
        /// <summary>
        /// 预估总工量
        /// </summary>
        public int EstimateWorkload { get; set; }
        /// <summary>
        /// 计划状态
        /// </summary>
        public PlanStatus Status { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string StatusStr
        {
            // Computed on each read from Status, so assigning Status is enough to change the
            // label.
            get
            {
                // Eleven PlanStatus members are mapped, one label each; for example Status =
                // PlanStatus.Reback yields the sent-back label, and any unlisted value yields the
                // empty string.
                switch (Status)
                {
                    case PlanStatus.Add:
                        return "未提交";
                    case PlanStatus.Submit:
                        return "待审批";
                    case PlanStatus.Agreed:
                        return "审批通过";
                    case PlanStatus.Reback:
                        return "打回";
                    case PlanStatus.Assgined:
                        return "已分配人员";
                    case PlanStatus.AssginTask:
                        return "已布置任务";
                    case PlanStatus.Running:
                        return "进行中";
                    case PlanStatus.Finished:
                        return "已完成";
                    case PlanStatus.SureFinsh:
                        return "确认完成";
                    case PlanStatus.ApplyKnot:
                        return "申请结题";
                    case PlanStatus.Knot:
                        return "已结题";
                }

                // Reached for any Status outside the eleven cases, so an empty label alone does
                // not tell which unmapped value Status holds.
                return "";
            }
        }
        /// <summary>
        /// 计划责任人的ID
        /// </summary>
        public int LoginStaffId { get; set; }
        /// <summary>
        /// 是否历史数据
        /// </summary>
        public bool IsHistory { get; set; }
        /// <summary>
        /// 当前历史数据的ID
        /// </summary>
        public int HistoryPlanId { get; set; }
        /// <summary>
        /// 打回原因
        /// </summary>
        public string RebackReason { get; set; }
        /// <summary>
        /// 申请结题备注
        /// </summary>
        public string ApplyKnotRemark { get; set; }
        /// <summary>
        /// 结题打回原因
        /// </summary>
        public string KnotRebackReason { get; set; }
        /// <summary>
        /// 产品定义列表
        /// </summary>
        public List<PlatformSystemInfo> PlatformSystemInfos { get; set; }
        /// <summary>
        /// 计划任务组信息
        /// </summary>
        public List<PlanGroupInfo> PlanGroupInfos { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatDate { get; set; }
        /// <summary>
        /// 结题时间
        /// </summary>
        public DateTime KnotTime { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public int Extend { get; set; }
        /// <summary>
        /// 扩展字段(json)
        /// </summary>
        public string ExtendEx { get; set; }

    }
}
