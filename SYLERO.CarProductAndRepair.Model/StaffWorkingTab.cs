/*
 * A flat row describing one staff member's work on one task. It holds staff identity, task status,
 * the production project and a separate root project, and planned versus actual dates.
 * StrTaskStatus converts TaskStatus to and from the same Chinese labels that
 * ProductionTask.strProductStatus uses, so both classes show matching text for the same state.
 */
using System;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// //描述人员或者员工的工作状态
    /// </summary>
    public class StaffWorkingTab
    {
        #region 基本属性
        public int StaffID { get; set; }//人员的ID  前提：这个ID是个员工！

        public string StaffName { get; set; }//人员名称

        public string StaffNumber { get; set; }//人员的编号

        public ProductStatusEnum TaskStatus { get; set; }//任务状态

        /// <summary>
        /// The getter labels nine states and returns an empty string for the rest: SureChecked,
        /// Installed, WaitCheck and the value 10. The setter matches labels exactly and sends any
        /// other text to UNKNOWN. So reading Installed (8) and writing the text back yields
        /// UNKNOWN.
        /// </summary>
        public string StrTaskStatus
        {
            get
            {
                switch (TaskStatus)
                {
                    case ProductStatusEnum.UNKNOWN:
                        return "未知状态";
                    case ProductStatusEnum.COMPLETE:
                        return "完成待确认";
                    case ProductStatusEnum.FINISH:
                        return "任务完成";
                    case ProductStatusEnum.RUNNING:
                        return "进行中";
                    case ProductStatusEnum.STOP:
                        return "任务中断";
                    case ProductStatusEnum.UNSTART:
                        return "未启动";
                    case ProductStatusEnum.REJECT:
                        return "驳回";
                    case ProductStatusEnum.Checked:
                        return "验收完成";
                    case ProductStatusEnum.Delivered:
                        return "发货完成";
                }

                return "";
            }
            set
            {
                switch (value)
                {
                    case "完成待确认": TaskStatus = ProductStatusEnum.COMPLETE;
                        break;
                    case "任务完成": TaskStatus = ProductStatusEnum.FINISH;
                        break;
                    case "进行中": TaskStatus = ProductStatusEnum.RUNNING;
                        break;
                    case "任务中断": TaskStatus = ProductStatusEnum.STOP;
                        break;
                    case "未启动": TaskStatus = ProductStatusEnum.UNSTART;
                        break;
                    case "驳回": TaskStatus = ProductStatusEnum.REJECT;
                        break;
                    case "验收完成": TaskStatus = ProductStatusEnum.Checked;
                        break;
                    case "发货完成": TaskStatus = ProductStatusEnum.Delivered;
                        break;
                    case "未知状态": TaskStatus = ProductStatusEnum.UNKNOWN;
                        break;
                    default:
                        TaskStatus = ProductStatusEnum.UNKNOWN;
                        break;
                }
            }
        }//任务状态

        public string TaskName { get; set; }//任务名称

        public int TaskID { get; set; }//任务的ID

        /// <summary>
        /// Each project name is stored beside its id as a separate field, and this class keeps
        /// neither pair in step.
        /// </summary>
        public string ProductionProjects { get; set; }//生产项目

        public int ProductionProjectsID { get; set; }//生产项目ID

        public string RootProject { get; set; }//根项目

        public int RootProjectID { get; set; }//根项目ID

        /// <summary>
        /// Planned dates sit beside the actual StartTime and EndTime. None of them are checked for
        /// order here, and any date never assigned is DateTime.MinValue.
        /// </summary>
        public DateTime PlanStratDate { get; set; }//计划开始时间

        public DateTime PlanEndDate { get; set; }//计划完成时间

        public DateTime StartTime { get; set; }//实际开始时间

        public DateTime EndTime { get; set; }//实际完成时间

        #endregion
    }
}
