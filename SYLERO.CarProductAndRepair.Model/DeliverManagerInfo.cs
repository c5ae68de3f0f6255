/*
 * The central delivery request. It ties a contract, project, customer, sender and receiver to the
 * delivery's status and holds all of its child collections: system records, material and storage
 * outputs, shipments, checks, repair links and contract-change records. Display strings for status
 * and delivery type are derived on read from Statue and DeliverType. It uses types from
 * SYLERO.CarManager.Model as well as the local Enum namespace.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    public class DeliverManagerInfo
    {
        /// <summary>
        /// All seven child collections start empty. Code that adds to or loops over any of them on
        /// a freshly built instance therefore never meets null.
        /// </summary>
        public DeliverManagerInfo()
        {
            ProductionSystemRecodes = new List<ProductionSystemRecode>();
            DeliverInfos=new List<DeliverInfo>();
            CheckInfos=new List<CheckInfo>();
            OutStorageInfos=new List<OutStorageInfo>();
            OutMaterialInfos=new List<OutMaterialInfo>();
            DeliverManagerRepairInfos=new List<DeliverManagerRepairInfo>();
            DeliverDevChangeContracts=new List<DeliverDevChangeContract>();
        }
        public int Id { get; set; }
        public string No { get; set; }

        public string PurchaseNo { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// ContractInfoId and ContractInfoNo are kept side by side, so both need updating together
        /// when the contract changes.
        /// </summary>
        public int ContractInfoId { get; set; }

        public string ContractInfoNo { get; set; }
        public string TempOrderNo { get; set; }

        public int ProjectId { get; set; }

        public string ProjectName { get; set; }
        public string ProjectNo { get; set; }

        public int ApplicatUserId { get; set; }

        public string ApplicatUserName { get; set; }

        public DateTime ApplicatDate { get; set; }

        public DateTime CreatDate { get; set; }

        public int ApprovalPersonId { get; set; }

        public string ApprovalPerson { get; set; }

        public DateTime ApprovalDate { get; set; }

        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        public int DeliverPersonId { get; set; }

        public string DeliverPersonName { get; set; }

        public string DeliverAddress { get; set; }

        public string DeliverPhone { get; set; }

        public int DeliverFactoryId { get; set; }

        public string DeliverFactory { get; set; }

        public string ReceivingPersonName { get; set; }

        public string ReceivingAddress { get; set; }

        public string ReceivingPhone { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Statue drives StrStatue. It is the one field read when this request's progress is shown
        /// as text.
        /// </summary>
        public DeliverStatus Statue { get; set; }

        public string StrStatue
        {
            get
            {
                // Each listed DeliverStatus has a fixed label; an unlisted enum value returns an
                // empty string. For example, Agreed reads 待出库 and OutStore reads 待发货, so each
                // label names the step that still lies ahead.
                switch (Statue)
                {
                    case DeliverStatus.Add:
                        return "新增";
                    case DeliverStatus.Submit:
                        return "待审批";
                    case DeliverStatus.Agreed:
                        return "待出库";
                    case DeliverStatus.OutStore:
                        return "待发货";
                    case DeliverStatus.Delilvered:
                        return "待签收";
                    case DeliverStatus.Checked:
                        return "已签收";
                    case DeliverStatus.Conclusioning:
                        return "待结题";
                    case DeliverStatus.Conclusioned:
                        return "已完成";
                    case DeliverStatus.Reback:
                        return "打回";
                    case DeliverStatus.ChangeContractNo:
                        return "申请修改合同";
                    case DeliverStatus.TovoidApplication:
                        return "申请作废";
                    case DeliverStatus.Tovoid:
                        return "作废";
                    default:
                        return "";
                }
            }
        }


        /// <summary>
        /// OutStorageInfoId and OutStorageInfoNo store the related outbound storage record's key
        /// and number side by side.
        /// </summary>
        public int OutStorageInfoId { get; set; }

        public string OutStorageInfoNo { get; set; }


        public string Reback { get; set; }


        public string ConclusionMark { get; set; }

        public string ConclusionReback { get; set; }

        /// <summary>
        /// DeliverDate and CheckDate are strings here, unlike the DateTime dates elsewhere in the
        /// model. Any formatting or parsing of them is left to the caller.
        /// </summary>
        public string DeliverDate { get; set; }


        public string CheckDate { get; set; }
        public int DeliverType { get; set; }

        public string DeliverTypeStr
        {
            get 
            {
                // The label starts as 产品发货 and is replaced only for codes 1 and 2. Code 0 and any
                // unlisted code keep the default, so DeliverType 5 also reads 产品发货.
                string s = "产品发货";
                switch (DeliverType)
                {
                    case 0:
                        s = "产品发货";
                        break;
                    case 1:
                        s = "维修发货";
                        break;
                    case 2:
                        s = "借料发货";
                        break;
                }
                return s;
            }
        }
        /// <summary>
        /// 是否为断点
        /// </summary>
        public bool IsBreak { get; set; }

        /// <summary>
        /// 修改合同记录
        /// </summary>
        public int ChangeContractId { get; set; }

        /// <summary>
        /// 修改合同
        /// </summary>
        public string ChangeContractNo { get; set; }

        public List<ProductionSystemRecode> ProductionSystemRecodes { get; set; }
        public List<OutMaterialInfo> OutMaterialInfos { get; set; }
        public List<OutStorageInfo> OutStorageInfos { get; set; }

        public List<DeliverInfo> DeliverInfos { get; set; }

        public List<CheckInfo> CheckInfos { get; set; }

        public List<DeliverManagerRepairInfo> DeliverManagerRepairInfos { get; set; }


        public string VoidReason { get; set; }

        public string VoidReback { get; set; }

        /// <summary>
        /// A second DeliverStatus next to Statue. StrStatue reads only Statue, so changing
        /// TempStatues never alters the displayed label.
        /// </summary>
        public DeliverStatus TempStatues { get; set; }
        /// <summary>
        /// 发货数量
        /// </summary>
        public int DeliverManerNum { get; set; }

        /// <summary>
        /// 维修编号
        /// </summary>
        public int RepairId { get; set; }

        /// <summary>
        /// 合同变更修改记录
        /// </summary>
        public List<DeliverDevChangeContract> DeliverDevChangeContracts { get; set; }

        /// <summary>
        /// 变更申请修改的合同
        /// </summary>
        public string ChangeContract { get; set; }


    }
}
