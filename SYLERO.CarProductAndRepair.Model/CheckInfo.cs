/*
 * A check or acceptance record for a production system. It names the staff member, charger and
 * customer, and links to a delivery manager and a repair request through plain integer IDs. Its
 * attached files travel in CheckFileInfos. CheckTypeName is derived from the CheckType code rather
 * than stored.
 */
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.Model
{
    public class CheckInfo
    {
        /// <summary>
        /// The file list starts empty rather than null, so callers can add files to a new record
        /// straight away.
        /// </summary>
        public CheckInfo()
        {
            CheckFileInfos = new List<CheckFileInfo>();
        }
        public int Id { get; set; }
        public int ProductionSystemId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }

        public int ChargerId { get; set; }

        public string ChargerName { get; set; }
        public string Customer { get; set; }

        public string Path { get; set; }

        public DateTime CheckDate { get; set; }
        public string Remark { get; set; }

        public string ScanningCopy { get; set; }

        public int CheckType { get; set; }

        public string CheckTypeName
        {
            get
            {
                // Codes 1 to 5 map to fixed labels, and any other code returns empty. For example,
                // CheckType 5 reads 维修质检 and an unset 0 reads empty.
                switch (CheckType)
                {
                    case 1:
                        return "内部验收";
                    
                    case 2:
                        return "现场验收";
                    
                    case 3:
                        return "入库单";
                    
                    case 4:
                        return "验收单";
                    case 5:
                        return "维修质检";
                    default:
                        return "";
                }
            }
            // The setter discards whatever is assigned. The label therefore always follows
            // CheckType, and a serializer writing CheckTypeName back has no effect.
            set { }
        }

        /// <summary>
        /// Each entry's CheckInfoId is expected to match this record's Id. This class itself only
        /// holds the list.
        /// </summary>
        public List<CheckFileInfo> CheckFileInfos { get; set; }
        public string SystemName { get; set; }

        /// <summary>
        /// 发货经理主键Id
        /// </summary>
        public int DeliverManagerId { get; set; }

        /// <summary>
        /// 维修申请主键
        /// </summary>
        public int RepairId { get; set; }

        public int Extend { get; set; }

        public string ExtendEx { get; set; }
        
    }
}
