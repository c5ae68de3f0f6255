using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    public class ContractSystemInfo
    {

        /// <summary>
        /// The delivery order list starts empty, never null, so binding and adding work on a fresh
        /// item.
        /// </summary>
        public ContractSystemInfo()
        {
            DeliverManagerInfos = new List<DeliverManagerInfo>();
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 交付日期
        /// </summary>
        public String DeliverDate { get; set; }
        /// <summary>
        /// 合同Id
        /// </summary>
        public int ContractId { get; set; }
        /// <summary>
        /// 整机Id
        /// </summary>
        public int SystemId { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string SystemName { get; set; }
        /// <summary>
        /// 设备型号
        /// </summary>
        public string SystemModel { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 发货数量
        /// </summary>
        public int DeliverNum { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public int LeftNum { get; set; }
        /// <summary>
        /// 完成日期
        /// </summary>
        public DateTime CompletedDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// This Type is the text ComboxContractSystemInfo shows in the dropdown.
        /// </summary>
        public string Type { get; set; }

       public List<DeliverManagerInfo> DeliverManagerInfos { get; set; }

		public int DeliverManagerId { get; set; }/// 发货明细

        public string DeliverManagerNo { get; set; }/// 发货订单号
		 
		public int outStarageId { get; set; }/// 出库单id

        public int repairId { get; set; }/// 售后出库单Id

        /// <summary>
        /// Any positive DeliverManagerId marks the line as a pre-shipment; zero or less gives an
        /// empty string, so an unbound line shows a blank cell.
        /// </summary>
        public string DeliverType
        {
            get
            {
                return DeliverManagerId > 0 ? "预发货" : "";
            }
        }
        public string TempOrderNo { get; set; }/// 临时出库单号
		
    }
}
