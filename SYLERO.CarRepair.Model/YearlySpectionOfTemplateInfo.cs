/*
 * Describes an annual inspection template for a product system: its number and name, system and
 * factory data, approval workflow fields and the inspection groups it contains. Status holds the
 * approval state and StatusStr turns it into display text. The applicant, approver and operator
 * ids record who acted on the template, and the group list holds the template's content.
 */
namespace SYLERO.CarRepair.Model
{
    using System;
    using System.Collections.Generic;

 
    public class YearlySpectionOfTemplateInfo
    {
        /// <summary>
        /// 年检模板
        /// </summary>
        public YearlySpectionOfTemplateInfo()
        {
            // Only the group list is created here, so groups can be added at once; numeric ids
            // start at 0, strings at null and dates at DateTime.MinValue until set.
            this.YearlyInspectionGroupInfos = new List< YearlyInspectionGroupInfo>();
        }
        /// <summary>
        /// 年检模板Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 产品系统编号
        /// </summary>
        public int SystemId { get; set; }
        /// <summary>
        /// 年检模板编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 年检模板名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 年检模板产品系统编号
        /// </summary>
        public string ProductionSystemNo { get; set; }
        /// <summary>
        /// 年检模板产品系统名称
        /// </summary>
        public string ProductionSystemName { get; set; }
        /// <summary>
        /// 年检模板产品系统名型号
        /// </summary>
        public string ProductionSystemModel { get; set; }
        /// <summary>
        /// 年检模板产品系统类型Id
        /// </summary>
        public int ProductionSystemTypeId { get; set; }
        /// <summary>
        /// 年检模板产品系统类型名称
        /// </summary>
        public string ProductionSystemTypeName { get; set; }
        /// <summary>
        /// 年检模定义Id
        /// </summary>
        public int DefineId { get; set; }
        /// <summary>
        /// 年检模板定义名称
        /// </summary>
        public string DefineName { get; set; }
        /// <summary>
        /// 年检模板工厂Id
        /// </summary>
        public int FactoryId { get; set; }
        /// <summary>
        /// 年检模板工厂名称
        /// </summary>
        public string FactoryName { get; set; }
        /// <summary>
        /// 年检模板状态
        /// </summary>
        public SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum Status { get; set; }
        /// <summary>
        /// Display text for Status: only NotSubmitted, WaitingApproval, Approval and reject produce
        /// text, while deleted, drop, closed and any value not listed give an empty string.
        /// </summary>
        public string StatusStr
        {
            get
            {
                switch (Status)
                {
                    // Both removed states share one empty result.
                    case SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum.deleted:
                    case SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum.drop:
                        return "";
                    case SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum.NotSubmitted: return "未提交";
                         
                    case SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum.WaitingApproval: return "待审批";
                        
                    case SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum.Approval: return "审批通过";
                        
                    case SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum.closed: return "";
                        
                    case SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum.reject: return "打回修改";
                        
                    default: return "";
                }
            }
        }
        /// <summary>
        /// 年检模板申请人Id
        /// </summary>
        public int ApplicationId { get; set; }
        /// <summary>
        /// 年检模板申请人名称
        /// </summary>
        public string ApplicationName { get; set; }
        /// <summary>
        /// 年检模板申请时间
        /// </summary>
        public DateTime AppliactionDate { get; set; }
        /// <summary>
        /// 年检模板审批人Id
        /// </summary>
        public int ApproveId { get; set; }
        /// <summary>
        /// 年检模板审批人名称
        /// </summary>
        public string ApproveName { get; set; }
        /// <summary>
        /// 年检模板审批时间
        /// </summary>
        public DateTime ApproveDate { get; set; }
        /// <summary>
        /// 年检模板操作人
        /// </summary>
        public int LoginStaffId { get; set; }
        public int HistoryId { get; set; }
        public string RebackReasson { get; set; }
        /// <summary>
        /// Filled by the constructor; assigning null here makes later Add calls on it throw.
        /// </summary>
        public List<YearlyInspectionGroupInfo> YearlyInspectionGroupInfos { get; set; }
    }
}
