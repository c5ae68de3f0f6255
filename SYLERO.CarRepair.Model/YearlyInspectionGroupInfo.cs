/*
 * Two data classes describe an inspection group and its items; each item carries GroupId,
 * HistoryId and system fields, and a group holds its items in a list.
 */
using System.Collections.Generic;

namespace SYLERO.CarRepair.Model
{
    public class YearlyInspectionGroupInfo
    {
        public YearlyInspectionGroupInfo()
        {
            // Starts empty so callers can add items without a null check, though the public setter
            // can still replace it.
            YearlySpectionItemInfos= new List<YearlySpectionItemInfo>();
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public int HistoryId { get; set; }

        public List<YearlySpectionItemInfo> YearlySpectionItemInfos { get; set; }
    }


    public class YearlySpectionItemInfo
    {
        public int Id { get; set; }

        public int GroupId { get; set; }

        public string ItemName { get; set; }

        public string Content { get; set; }

        public string Remark { get; set; }

        public int HistoryId { get; set; }

        public int SystemId { get; set; }

        public string SystemName { get; set; }
    }
}
