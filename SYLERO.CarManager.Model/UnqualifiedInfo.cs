/*
 * Holds one nonconforming-device record, with its device, factory, source, inspector, purchaser,
 * platform, times and quantity. The Source and Status codes are stored as an enum and an int, and
 * two text properties turn them into Chinese labels for display. StatusStr is the only derived
 * member that can also be set. Setting it writes back into Status, so the integer and its label
 * always describe the same state.
 */
using System;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 不合格器材表模型
    /// </summary>
    public class UnqualifiedInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 器材型号ID
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// 器材型号名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 器材型号
        /// </summary>
        public string DeviceModel { get; set; }

        /// <summary>
        /// 器材编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 生产厂家ID
        /// </summary>
        public int FactoryId { get; set; }
        /// <summary>
        /// 生产厂店名称
        /// </summary>
        public string FactoryName { get; set; }

        /// <summary>
        /// 不合格来源
        /// </summary>
        public UnqualifiedSource Source { get; set; }

        /// <summary>
        /// This property is read-only and computed from Source on every read, so it never goes out
        /// of step with Source.
        /// </summary>
        public string SourceStr
        {
            get
            {
                switch (Source)
                {
                    case UnqualifiedSource.InStorage:
                        return "入库质检退回";
                    case UnqualifiedSource.Repair:
                        return "维护退回";
                }
                // Reached for UnqualifiedSource.None (-1) and for any integer cast to the enum
                // that has no case above; these all show as an empty label.
                return "";         
                    
            }

        }

        /// <summary>
        /// 质检人ID
        /// </summary>
        public int QualityInspectorId { get; set; }

        /// <summary>
        /// 质检人姓名
        /// </summary>
        public string QualityInspectorName { get; set; }
        
        /// <summary>
        /// 状态 0-待生产部确认   1-待采购部处理  2退货  3更换  4返修  5忽略
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Both accessors go through the integer Status field, so binding a control to this text
        /// edits Status directly. Codes 0 to 5 make a full round trip: for example, Status 3 reads
        /// as "更换", and assigning "更换" sets Status back to 3.
        /// </summary>
        public string StatusStr
        {
            get
            {
                switch (Status)
                {
                    case 0:
                        return "待生产部确认";
                    case 1:
                        return "待采购部处理";
                    case 2:
                        return "退货";
                    case 3:
                        return "更换";
                    case 4:
                        return "返修";
                    case 5:
                        return "忽略";
                    
                    // Any code outside 0 to 5, including the -1 that the setter stores for unknown
                    // text, displays as an empty label.
                    default:
                        return "";
                }
            }
            set
            {
                // The match is on exact label text, so any extra spaces or different wording fall
                // through to the default case.
                switch (value)
	            {
                    case "待生产部确认":
                        Status = 0;
                        break;
                    case "待采购部处理":
                        Status = 1;
                        break;
                     case "退货":
                        Status = 2;
                        break;
                     case "更换":
                        Status = 3;
                        break;
                     case "返修":
                        Status = 4;
                        break;
                     case "忽略":
                        Status = 5;
                        break;
                        // An unknown string, or null (a C# switch on a null string goes to
                        // default), sets Status to -1. Reading StatusStr afterwards returns an
                        // empty label, and the original text is not kept.
                        default:
                        Status = -1;
                        break;
	            }

            }
        }


        /// <summary>
        /// 质检意见
        /// </summary>
        public string QulityContent { get; set; }
        /// <summary>
        /// 删除备注
        /// </summary>
        public string DelContent { get; set; }
        /// <summary>
        /// 采购人ID
        /// </summary>
        public int PurechaseId { get; set; }
        /// <summary>
        /// 采购人姓名
        /// </summary>
        public string PurechaseName { get; set; }

        /// <summary>
        /// 入库记录ID
        /// </summary>
        public int InStorerageId { get; set; }

        /// <summary>
        /// 不合格物料表ID
        /// </summary>
        public int MaterialId { get; set; }

        /// <summary>
        /// 平台ID
        /// </summary>
        public int PlatformId { get; set; }
        /// <summary>
        /// 平台编号
        /// </summary>
        public string PlatformNo { get; set; }
        /// <summary>
        /// 平台名称
        /// </summary>
        public string PlatformName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDateTime { get; set; }
        /// <summary>
        /// 质检时间
        /// </summary>
        public DateTime QualityDateTime { get; set; }
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime DealDateTime { get; set; }
        /// <summary>
        /// 不合格数量
        /// </summary>
        public int Num { get; set; }
    }
}
