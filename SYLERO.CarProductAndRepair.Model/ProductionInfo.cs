/*
 * A production order. It covers project, customer, charger, applicant and approver, a workflow
 * status and a second status field, and a long set of plan, delay, check, completion and knot
 * dates. It also holds the platform vehicle, production systems and documents, plus flags and work
 * order fields. StatusStr is derived from Status on each read.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    public class ProductionInfo
    {
        /// <summary>
        /// The system and document lists start empty, while PlatformCarInfo is left null until
        /// assigned.
        /// </summary>
        public ProductionInfo()
        {
            ProductionSystemInfos=new List<ProductionSystemInfo>();
            DocmentInfos=new List<DocumentInfo>();
        }
        public int Id { get; set; }

        public string No { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId { get; set; }

        public string ProjectName { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        public int ChargerId { get; set; }

        public string ChargerName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        public int ApplicatId { get; set; }

        public string ApplicatName { get; set; }

        public int ApprovalPersonId { get; set; }

        public string ApprovalPersonName { get; set; }

        public DateTime ApplicatDate { get; set; }

        public DateTime ApprovalDate { get; set; }

        public ProjectStatusEnum Status { get; set; }
        /// <summary>
        /// CurentStatus sits beside Status, but StatusStr reads only Status, so changing
        /// CurentStatus does not change the label.
        /// </summary>
        public ProjectStatusEnum CurentStatus { get; set; }

        public string StatusStr
        {
            get
            {
                var s = Status;
                // Each ProjectStatusEnum value maps to a fixed label, and an unlisted value
                // returns empty. Agree and Assign share the same 审批通过 label, so the two cannot be
                // told apart from the text alone.
                switch (s)
                {
                    case ProjectStatusEnum.None:
                        return "未选择";
                    case ProjectStatusEnum.Add:
                        return "未提交";
                    case ProjectStatusEnum.Submit:
                        return "待审批";
                    case ProjectStatusEnum.Agree:
                        return "审批通过";
                    case ProjectStatusEnum.Assign:
                        return "审批通过";
                    case ProjectStatusEnum.Rebacke:
                        return "打回修改";
                    case ProjectStatusEnum.prodct:
                        return "生产中";
                    case ProjectStatusEnum.Completed:
                        return "生产完成";
                    case ProjectStatusEnum.Checked:
                        return "验收完成";
                    case ProjectStatusEnum.Delivered:
                        return "发货完成";
                    case ProjectStatusEnum.SureChecked:
                        // For SureChecked, the label depends on CreateTime. Records created before
                        // the fixed cutoff date in this line read 确认验收, and records created on or
                        // after it read 库存备货完成.
                        return CreateTime < new DateTime(2020, 3, 27)==true?"确认验收": "库存备货完成";
                    case ProjectStatusEnum.ApplyKnot:
                        return "申请结题";
                    case ProjectStatusEnum.Knot:
                        return "已结题";
                    default:
                        return "";
                }
            }
            // The setter ignores what is assigned. StatusStr therefore always reflects Status, and
            // binding or deserializing a value into it has no effect.
            set
            {
                
            }
        }
        /// <summary>
        /// 打回原因
        /// </summary>
        public string RebackReason { get; set; }
        /// <summary>
        /// 项目修改记录
        /// </summary>
        public string ModifyContent { get; set; }

        public int HistoryCount { get; set; }

        /// <summary>
        /// 最后一次生产日期
        /// </summary>
        public DateTime LastProductDate { get; set; }

        /// <summary>
        /// 最后一次延期生产日期
        /// </summary>
        public DateTime DelayLastProdutDate { get; set; }
        /// <summary>
        /// 最后一次验收日期
        /// </summary>
        public DateTime LastCheckDate { get; set; }

        /// <summary>
        /// 最后一次延期验收日期
        /// </summary>
        public DateTime DelayLastCheckDate { get; set; }

        /// <summary>
        /// 计划生产完成日期
        /// </summary>
        public DateTime PlanManufactureDate { get; set; }

        /// <summary>
        /// 实际生产完成日期
        /// </summary>
        public DateTime RealManuFactureDate { get; set; }

        public DateTime ProductionKnotTime { get; set; }

        public bool IsHistory { get; set; }

        public string KnotRemark { get; set; }

        public int Extend { get; set; }

        public string ExtendEx { get; set; }

        public DateTime AllSureTime { get; set; }

        /// <summary>
        /// Holds a ProductionPlatformInfo even though the property is named PlatformCarInfo.
        /// </summary>
        public ProductionPlatformInfo PlatformCarInfo { get; set; }
        public List<ProductionSystemInfo> ProductionSystemInfos { get; set; }

        public List<DocumentInfo> DocmentInfos { get; set; }

        public DateTime RealKnotTime { get; set; }

        public DateTime ApplicateKnotTime { get; set; }

        public int ProductionId { get; set; }

        /// <summary>
        /// 是否有软件
        /// </summary>
        public bool IsSoftware { get; set; }

        /// <summary>
        /// 是否断点
        /// </summary>
        public bool IsBreak { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 工单路径
        /// </summary>
        public string OrderFilePath { get; set; }

        /// <summary>
        /// 生产工单
        /// </summary>
        public int ProductTicketId { get; set; }
    }
}
