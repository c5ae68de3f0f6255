using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 派工单（解决车载计算机系统的机械问题）
    /// </summary>
    public class ProductTicketInfo
    {
        /// <summary>
        /// The task and system lists start empty, and LiableIds starts as an empty string rather
        /// than null, so splitting it on commas works on a new ticket.
        /// </summary>
        public ProductTicketInfo()
        {
            ProductTicketTaskInfos = new List<ProductTicketTaskInfo>();
            ProductTicketSystemInfos = new List<ProductTicketSystemInfo>();
            LiableIds = "";
        }

        /// <summary>
        ///  主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 公司（本地）
        /// </summary>
        public int Company { get; set; }
        /// <summary>
        /// 项目Id
        /// </summary>
        public int ProjectId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNo { get; set; }
        /// <summary>
        /// 受理通知书编号
        /// </summary>
        public string TicketNo { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int CustomerId { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 发布人Id
        /// </summary>
        public int LssuerId { get; set; }

        /// <summary>
        /// 发布人姓名
        /// </summary>
        public string LssuerName { get; set; }

        /// <summary>
        /// 责任人Id（多个责任人的Id，用逗号隔开）
        /// </summary>
        public string LiableIds { get; set; }

        /// <summary>
        /// 责任人名（多个责任人  姓名，用逗号隔开）
        /// </summary>
        public string LiableIdNames { get; set; }

        /// <summary>
        /// 用户需求
        /// </summary>
        public string Require { get; set; }

        /// <summary>
        /// 完成日期（计划完成时间）
        /// </summary>
        public DateTime CompletionDate { get; set; }

        /// <summary>
        /// 完成情况:0新增,1打回,2下发,3完成
        /// </summary>
        public int CompletionStatus { get; set; }
        /// <summary>
        /// 完成情况:0新增,1打回,2下发,3完成
        /// </summary>
        public string CompletionStatusStr
        {
            get
            {
                // Texts for the codes 0 to 3 listed in the summary above. Any other value gives an
                // empty string. The same numbers must be used wherever CompletionStatus is set.
                switch (CompletionStatus)
                {
                    case 0: return "新增";
                    case 1: return "打回";
                    case 2: return "下发";
                    case 3: return "完成";
                    default: return "";
                }
            }
        }
        /// <summary>
        /// 备注（受理通知书  通知情况备注）
        /// </summary>
        public string CompletionRemark { get; set; }

        /// <summary>
        /// 审核人Id
        /// </summary>
        public int ConfirmationId { get; set; }

        /// <summary>
        ///审核人名
        /// </summary>
        public string ConfirmationName { get; set; }

        /// <summary>
        /// 审批人Id
        /// </summary>
        public int ReviewerId { get; set; }

        /// <summary>
        /// 审批人姓名
        /// </summary>
        public string ReviewerName { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreatDate { get; set; }

        /// <summary>
        /// 签发日期
        /// </summary>
        public DateTime LssuDate { get; set; }

        /// <summary>
        /// 责任人确认日期
        /// </summary>
        public DateTime LiableDate { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int TicketType { get; set; }
        /// <summary>
        /// 确认通知书
        /// </summary>
        public string TicketFile { get; set; }
        /// <summary>
        /// 指标件
        /// </summary>
        public string SpecificationFile { get; set; }
        /// <summary>
        /// 受理单所包含的任务
        /// </summary>
        public List<ProductTicketTaskInfo> ProductTicketTaskInfos { get; set; }

        /// <summary>
        /// 受理单包含的系统
        /// </summary>
        public List<ProductTicketSystemInfo> ProductTicketSystemInfos { get; set; }
    }
}
