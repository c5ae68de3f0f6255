using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 采购申请单模型
    /// </summary>
    public class PurchasePlanInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PurchasePlanInfo()
        {
            // The equipment list is created up front so a new request can add lines without a null
            // check.
            PurchasePlanDeviceInfos = new List<PurchasePlanDeviceInfo>();
        }

        /// <summary>
        /// 采购申请单ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 采购申请单编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 采购申请单名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 申请部门
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 申请人ID
        /// </summary>
        public int ApplicationId { get; set; }

        /// <summary>
        /// 申请人名称
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatDate { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime ApplicationDate { get; set; }

        /// <summary>
        /// 审批人ID
        /// </summary>
        public int ApproveId { get; set; }

        /// <summary>
        /// 审批人名称
        /// </summary>
        public string ApproveName { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApproveDate { get; set; }

        /// <summary>
        /// 审批状态状态
        /// </summary>
        public StatueType Status { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public string StatusStr
        {
            // This property is computed from Status and has no setter, so it is display-only.
            get
            {
                // Only four of the StatueType values have text; every other value, including None,
                // Sure, Complete and the void states, shows as an empty string.
                switch (Status)
                {
                    case StatueType.Add:
                        return "新增";
                    case StatueType.Agree:
                        return "审批通过";
                    case StatueType.Submit:
                        // Submit is shown as "waiting for approval", the state between Add and
                        // Agree.
                        return "待审批";
                    case StatueType.Rebacke:
                        // Rebacke is paired with RebackeResion, which holds the reason the request
                        // was sent back.
                        return "打回修改";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 采购类型
        /// </summary>
        public string PurchaseType { get; set; }

        /// <summary>
        /// 打回原因
        /// </summary>
        public string RebackeResion { get; set; }

        /// <summary>
        /// 器材列表
        /// </summary>
        public List<PurchasePlanDeviceInfo> PurchasePlanDeviceInfos { get; set; }
    }
}
