using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 具体生产计划组信息
    /// </summary>
    public class PlanGroupInfo:PlatformConfigGorup
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PlanGroupInfo()
        {
            // Start every list empty so a new group can be filled with Add calls and iterated
            // without null checks; the setters can still replace a list, or set it to null,
            // afterwards.
            RepairEquipmentInfos = new List<RepairEquipmentInfo>();
            // Tasks begin as an empty list, never null, on a freshly built group.
            PlanTaskInfos = new List<PlanTaskInfo>();
            YearlySpectionItemInfos = new List<YearlySpectionItemInfo>();
        }
        /// <summary>
        /// 计划Id
        /// </summary>
        public int PlanId { get; set; }

        /// <summary>
        /// 作业设备
        /// </summary>
        public List<RepairEquipmentInfo> RepairEquipmentInfos { get; set; }

        /// <summary>
        /// 作业任务
        /// </summary>
        public List<PlanTaskInfo> PlanTaskInfos { get; set; }

        /// <summary>
        /// 年检条目
        /// </summary>
        public List<YearlySpectionItemInfo> YearlySpectionItemInfos { get; set; }

        /// <summary>
        /// 车间组Id
        /// </summary>
        public int PlatformGroupId { get; set; }
    }
}
