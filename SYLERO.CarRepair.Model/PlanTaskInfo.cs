using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 计划任务信息
    /// </summary>
    public class PlanTaskInfo
    {
        /// <summary>
        /// Both lists start empty so callers can add attachments and equipment changes without a
        /// null check. The setters can still replace them with null.
        /// </summary>
        public PlanTaskInfo()
        {
            this.PlanTaskFileInfos = new List<PlanTaskFileInfo>();
            this.RepairEquipmentInfos = new List<RepairEquipmentInfo>();
        }

        public int Id { get; set; }
        /// <summary>
        /// 计划Id
        /// </summary>
        public int PlanId { get; set; }
        /// <summary>
        /// 计划名称
        /// </summary>
        public string PlanName { get; set; }
        /// <summary>
        /// 计划任务名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 附件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 附件路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 附件大小
        /// </summary>
        public double FileSize { get; set; }
        /// <summary>
        /// 文件图标
        /// </summary>
        public byte[] FileIcon { get; set; }
        /// <summary>
        /// 计划责任人id
        /// </summary>
        public int AssignPersonId { get; set; }
        /// <summary>
        /// 分配给的责任人帐号名称
        /// </summary>
        public string AssignPersonName { get; set; }
        /// <summary>
        /// 计划任务分配的时间
        /// </summary>
        public DateTime AssignDate { get; set; }
        /// <summary>
        /// 计划负责人id分配的的负责人
        /// </summary>
        public int ChargerId { get; set; }
        /// <summary>
        /// 计划负责人帐号名称
        /// </summary>
        public string ChargerName { get; set; }
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public DateTime PlanStartDate { get; set; }
        /// <summary>
        /// 计划结束时间
        /// </summary>
        public DateTime PlanEndDate { get; set; }
        /// <summary>
        /// 任务开始日期
        /// </summary>
        public DateTime StartData { get; set; }
        /// <summary>
        /// 计划完成日期
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public ProductStatusEnum Status { get; set; }
        /// <summary>
        /// 状态字符
        /// </summary>
        public string StatusStr
        {
            get
            {
                
                // This is a display label only. Any ProductStatusEnum value not listed falls
                // through to the empty string rather than throwing. Completed and Finished are
                // separate values with different labels, so keep them apart when mapping status.
                switch (Status)
                {
                    case ProductStatusEnum.Normal:
                        return "未启动";
                    case ProductStatusEnum.Unknown:
                        return "未知状态";
                    case ProductStatusEnum.Stopping:
                        return "已中止";
                    case ProductStatusEnum.Running:
                        return "进行中";
                    case ProductStatusEnum.ChangeReback:
                        return "打回修改";
                    case ProductStatusEnum.Completed:
                        return "已结束";
                    case ProductStatusEnum.Finished:
                        return "任务已完成";
                    case ProductStatusEnum.WaitCheck:
                        return "待检查";
                    case ProductStatusEnum.AlreadyDelivered:
                        return "已交付";
                }

                // Reached for any unlisted status, including an integer cast to ProductStatusEnum
                // that matches no named member.
                return "";
            }
        }
        /// <summary>
        /// 变更打回原因
        /// </summary>
        public string RejectReason { get; set; }

        public bool IsDelete { get; set; }
        /// <summary>
        /// 是否为任务变更
        /// </summary>
        public bool IsChangeTask { set; get; }

        /// <summary>
        /// 作业地点
        /// </summary>
        public string Address { set; get; }
        
        /// <summary>
        /// 任务类型（工单类型）
        /// </summary>
        public string TaskType { set; get; }
        /// <summary>
        /// 计划任务附件信息
        /// </summary>
        public List<PlanTaskFileInfo> PlanTaskFileInfos { get; set; }
        /// <summary>
        /// 维修的设备信息
        /// </summary>
        public List<RepairEquipmentInfo> RepairEquipmentInfos { get; set; }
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
