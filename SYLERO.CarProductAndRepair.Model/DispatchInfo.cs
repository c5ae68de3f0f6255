/*
 * A dispatched problem ticket. It links a production task, staff member, project, production and
 * production system to its solver and images. It tracks two independent status enums,
 * DispatchStatus and RepairProblemStatus, and each has its own derived label. The date strings and
 * StrType are also computed on read from stored values, so only the underlying fields need to be
 * set.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    public class DispatchInfo
    {
        /// <summary>
        /// The image list starts empty, so attaching images to a new ticket needs no null check.
        /// </summary>
        public DispatchInfo()
        {
            DispatchImageInfos=new List<DispatchImageInfo>();
        }
        public int Id { get; set; }
        public int DispatchInfoId { get; set; }

        public string Title { get; set; }

        public int productionTaskId { get; set; }

        public string productionTaskName { get; set; }

        public int StaffId { get; set; }

        public string staffName { get; set; }

        public string Difficult { get; set; }

        /// <summary>
        /// Status and RepairProblemStatus are separate fields. Setting one does not change the
        /// other or the other's label.
        /// </summary>
        public DispatchStatus Status { get; set; }

        public RepairProblemStatus RepairProblemStatus { get; set; }

        public string StrRepairProblemStatus
        {
            get
            {
                // Five RepairProblemStatus values have labels and any other value returns empty.
                // For example, CreateOder reads 已派人处理 and Dealed reads 等待确认.
                switch (RepairProblemStatus)
                {
                    case RepairProblemStatus.Add:
                        return "新增";
                    case RepairProblemStatus.Submit:
                        return "提交";
                    case RepairProblemStatus.CreateOder:
                        return "已派人处理";
                    case RepairProblemStatus.Dealed:
                        return "等待确认";
                    case RepairProblemStatus.Finish:
                        return "完成";
                    default:
                        return "";
                }
            }
        }

        public string StrStatus
        {
            get
            {
                // Only three DispatchStatus values have labels, and every other value returns
                // string.Empty. For example, Manager reads 待项目经理处理.
                switch (Status)
                {
                    case DispatchStatus.Dealed:
                        return "已处理";
                    case DispatchStatus.director:
                        return "待主管处理";
                    case DispatchStatus.Manager:
                        return "待项目经理处理";
                    default:
                        return string.Empty;
                }
            }
        }

        public int SolverId { get; set; }

        public string SolvingName { get; set; }

        public string SolveOpinion { get; set; }

        public DateTime SubmintDate { get; set; }

        public string StrSubmintDate
        {
            get
            {
                // When the short date text equals the case label's literal, the result is empty;
                // any other date comes back as its short date string. The match uses
                // ToShortDateString, which follows the current culture, so the empty result
                // appears only where that culture formats the date exactly like the literal. An
                // unset DateTime.MinValue does not match and is returned as a date.
                switch (SubmintDate.ToShortDateString())
                {
                    case "1900/1/1":
                        return string.Empty;
                      
                    default:
                        return SubmintDate.ToShortDateString().ToString();

                }
            }
        }


        public DateTime SolveDate { get; set; }

        public string StrSolveDate
        {
            get
            {
                // Follows the same rule as StrSubmintDate, applied to SolveDate.
                switch (SolveDate.ToShortDateString())
                {
                    case "1900/1/1":
                        return string.Empty;

                    default:
                        return SolveDate.ToShortDateString().ToString();

                }
            }
        }

        public string ProjectName { get; set; }

        public int ProjectId { set;get; }

        public string ProductionName { get; set; }

        public int ProductionId { get; set; }

        public string ProductionSystemName { get; set; }

        public int ProductionSystemId { get; set; }

        public DispatchType Type { get; set; }


        public string StrType {
            get
            {
                // Each of the five DispatchType values maps to a problem category label, and
                // anything else returns empty. For example, Yearly reads 标定问题 and Repair reads
                // 售后问题.
                switch (Type)
                {
                    case DispatchType.Install:
                        return "安装问题";
                    case DispatchType.Maintenance:
                        return "大修问题";
                    case DispatchType.ProductionProblem:
                        return "生产问题";
                    case DispatchType.Repair:
                        return "售后问题";
                    case DispatchType.Yearly:
                        return "标定问题";
                    default:
                        return string.Empty;
                }
            }
        }

        public List<DispatchImageInfo> DispatchImageInfos { get; set; }

        public int RightType { get; set; }

        public int LoginStaffId { get; set; }

        public int PlatformconfigId { get; set; }
    }
}
