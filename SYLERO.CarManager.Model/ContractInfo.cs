using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    public class ContractInfo
    {
        /// <summary>
        /// Starts with an empty detail list, so callers can add items without a null check;
        /// deliverManagerInfos is not created here and stays null until assigned.
        /// </summary>
        public ContractInfo()
        {
            ContractSystemInfos = new List<ContractSystemInfo>();
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 合同分类
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string PersonInCharge { get; set; }
        /// <summary>
        /// 负责人编号
        /// </summary>
        public int PersonInChargeId { get; set; }
        /// <summary>
        /// 签订起始日期
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 签订结束日期
        /// </summary>
        public DateTime Endtime { get; set; }
        public DateTime Concludingdate { get; set; }

        public string PartmentInCharge { get; set; }
        public string ContractStatus { get; set; }

        public string ContractNameAndNo { get; set; }
        /// <summary>
        /// Kept as an int flag rather than a bool; the shown code never reads it.
        /// </summary>
        public int IsTemp { get; set; }

        /// <summary>
        /// 合同状态
        /// </summary>
        public int Statue { get; set; }

        /// <summary>
        /// 打回原因
        /// </summary>
        public string RebackResson { get; set; }
        /// <summary>
        /// 审批人编号
        /// </summary>
        public int ApproveId { get; set; }    

        public string CreatType { get; set; }/// 创建类别

        /// <summary>
        /// Contract line items, one ContractSystemInfo per machine on the contract.
        /// </summary>
        public List<ContractSystemInfo> ContractSystemInfos { get; set; }/// 合同明细表集合
		 
	    public List<DeliverManagerInfo> deliverManagerInfos{ get; set; }/// 发货订单集合

    }
}
