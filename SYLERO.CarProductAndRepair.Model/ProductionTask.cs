/*
 * Holds one production task of a system group: its planned and actual dates, charger, status,
 * rejection reason, attached images, assistant staff and, for document listings, project, product
 * and file details. Status text converts both ways: strProductStatus turns ProductStatus into
 * Chinese labels and parses them back. ToString returns that status text rather than the task
 * name. EndTimeString and FileName are computed from EndTime and FilePath on each read and hold no
 * data of their own.
 */
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarManager.Model;
using System;


namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 产品生产任务类
    /// </summary>
    public class ProductionTask
    {
        /// <summary>
        /// Both lists are created up front so images and assistant staff can be added without null
        /// checks.
        /// </summary>
        public ProductionTask()
        {
            ProductionTaskImages = new List<ProductionTaskImage>();
            StaffInfos = new List<StaffInfo>();
        }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 生产系统硬件类型关联Id
        /// </summary>
        public int ProductionSystemId { get; set; }

        /// <summary>
        /// 类型Id
        /// </summary>
        public int InerTypeId { get;  set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string Describle { get; set; }

        /// <summary>
        /// 计划开始时间
        /// </summary>
        public DateTime PlanStartTime { get; set; }

        /// <summary>
        /// /计划
        /// </summary>
        public DateTime PlanEndTime { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        //结束时间
        public DateTime EndTime { get; set; }



        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTimeString
        {
            get
            {
                // A fixed sentinel date compared here means no end has been recorded and shows as
                // empty text; any other value prints through ToShortDateString in the current
                // culture. An EndTime that was never assigned is DateTime.MinValue, not the
                // sentinel, so it still prints a date.
                return EndTime == new DateTime(1900, 1, 1) ? "" : EndTime.ToShortDateString();
            }
            // Assignments are discarded; the text always comes from EndTime.
            set { }
        }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int ChargerId { get; set; }


        /// <summary>
        /// Name kept beside ChargerId; this class does not keep the two in step.
        /// </summary>
        public string chargerName { get; set; }

        /// <summary>
        /// 生产状态
        /// </summary>
        public ProductStatusEnum ProductStatus { get; set; }

        /// <summary>
        /// 生产状态
        /// </summary>
        public string strProductStatus
        {
            get
            {
                // Only nine states have labels. SureChecked, Installed, WaitCheck and the value 10
                // fall through to an empty string. Aliases such as Running or Handled share the
                // values of RUNNING and FINISH, so they get those labels.
                switch (ProductStatus)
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
                // Exact-match parse of the getter's labels; any other text sets UNKNOWN. Because
                // unlabelled states read as an empty string, writing that text back also gives
                // UNKNOWN. For example, SureChecked (7) becomes UNKNOWN (16777215).
                switch (value)
                {
                    case "完成待确认": ProductStatus = ProductStatusEnum.COMPLETE;
                        break;
                    case "任务完成": ProductStatus = ProductStatusEnum.FINISH;
                        break;
                    case "进行中": ProductStatus = ProductStatusEnum.RUNNING;
                        break;
                    case "任务中断": ProductStatus = ProductStatusEnum.STOP;
                        break;
                    case "未启动": ProductStatus = ProductStatusEnum.UNSTART;
                        break;
                    case "驳回": ProductStatus = ProductStatusEnum.REJECT;
                        break;
                    case "验收完成": ProductStatus = ProductStatusEnum.Checked;
                        break;
                    case "发货完成": ProductStatus = ProductStatusEnum.Delivered;
                        break;
                    case "未知状态": ProductStatus = ProductStatusEnum.UNKNOWN;
                        break;
                    default:
                        ProductStatus = ProductStatusEnum.UNKNOWN;
                        break;
                }
            }
        }//员工的任务状态

        /// <summary>
        /// 正常情况下这个哥们是空的，但是被驳回的时候必须打回的原因
        /// </summary>
        public string RejectReason { get; set; }


        //拓展字段,用来标记那些是应该放在生产阶段结束之后
        public int Extend { get; set; }


        public string ExtendEx { get; set; }

        /// <summary>
        /// Images and files attached to this task, each a ProductionTaskImage with its own TaskId.
        /// </summary>
        public List<ProductionTaskImage> ProductionTaskImages { get; set; }

        /// <summary>
        /// An entry whose state has no label, such as SureChecked, returns an empty string and so
        /// appears blank in a bound list.
        /// </summary>
        public override string ToString()
        {
            return   strProductStatus ;
        }

        /// <summary>
        /// 副负责人
        /// </summary>
        public List<StaffInfo> StaffInfos { get; set; }


        //文档列表时显示的一些项目信息

        public string ProjecName { get; set; }

        public string ProductName { get; set; }



        /// <summary>
        /// 文件大小
        /// </summary>
        public double FileSize { get; set; }

        /// <summary>
        /// 文件类型的图标
        /// </summary>
        public byte[] FileIcon { get; set; }

        public string FilePath { get; set; }

        /// <summary>
        /// Path.GetFileName keeps the part after the last directory separator, so a path ending in
        /// "plan.pdf" gives "plan.pdf"; a null FilePath gives null.
        /// </summary>
        public string FileName { get { return System.IO.Path.GetFileName(FilePath); } }
        /// <summary>
        /// 副负责人任务开始时间
        /// </summary>
        public DateTime AssignTime { get; set; }
    }
}
