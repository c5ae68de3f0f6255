/*
 * Defines one component group of a system, a hardware, software, document or task group, with the
 * devices, software, documents and tasks that belong to it. The constructor fills all four lists
 * so they start empty rather than null, and TypeName turns the Type enum into a display label.
 */
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    public class SystemInerType
    {
        public SystemInerType()
        {
            ProductionSoftWareInfos = new List<ProductionSoftWareInfo>();
            SystemDevices = new List<SystemDevice>();
            SystemDocments = new List<ProductionDocmentInfo>();
            SystemTasks = new List<ProductionTask>();
        }

        public int Id { get; set; }

        //主系统Id[我是系统主键的集合是系统大版本的基础Id号，v1.0.1.0版本对应的基础Id成为2是V1.0.0.Id]
        public int SystemId { get; set; }

        /// <summary>
        /// 系统名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 系统所有 的硬件集合
        /// </summary>
        public List<SystemDevice> SystemDevices { get; set; }

        /// <summary>
        /// 系统所有的软件
        /// </summary>
        public List<ProductionSoftWareInfo> ProductionSoftWareInfos { get; set; }

        /// <summary>
        /// 系统所有 文档
        /// </summary>
        public List<ProductionDocmentInfo> SystemDocments { get; set; }

        /// <summary>
        /// 系统所有 的任务
        /// </summary>
        public List<ProductionTask> SystemTasks { get; set; }

        /// <summary>
        /// 是不是采购件
        /// </summary>
        public bool IsMixed { get; set; }

        /// <summary>
        /// 所属类型
        /// </summary>
        public InrgroupType Type { get; set; }

        /// <summary>
        /// 类型名称枚举
        /// </summary>
        public string TypeName
        {
            get
            {
                // Aliases such as Device, Part or ProductionDevice share Hardware's value 0 and
                // read as the hardware label. A Type cast from any integer outside 0 to 3 returns
                // an empty string.
                switch (Type)
                {
                    case InrgroupType.Docment: return "文档";
                    case InrgroupType.Hardware: return "硬件";
                    case InrgroupType.Software: return "软件";
                    case InrgroupType.Task: return "任务";
                    default: return "";
                }
            }
        }
    }
}
