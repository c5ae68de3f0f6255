using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 计划下分组信息
    /// </summary>
    public class PlanTeamInfo
    {
        /// <summary>
        ///  构造函数
        /// </summary>
        public PlanTeamInfo()
        {
            // Members start as an empty list so a team built here can take Add calls and be
            // counted or iterated at once. A deserializer or caller may still assign a different
            // list, or null, through the public setter, so code receiving a team from elsewhere
            // should not rely on this.
            ProjectMenbers = new List<ProjectMenber>();
        }
        /// <summary>
        /// 班组Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 计划Id
        /// </summary>
        public int PlanId { get; set; }

        /// <summary>
        /// 班组名称
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatTime { get; set; }

        /// <summary>
        /// 检修开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 检修结束时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 班组
        /// </summary>
        public List<ProjectMenber> ProjectMenbers { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public int Extend { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public string ExtendEx { get; set; }

    }
}
