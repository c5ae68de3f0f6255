using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;
namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 产品和生产产品关联类（产品开发相关项目的时候）
    /// </summary>
    public class ProjectTeamInfo
    {
        /// <summary>
        /// ProjectMenbers starts empty, so a new team has no members instead of a null list.
        /// </summary>
        public ProjectTeamInfo()
        {
            ProjectMenbers = new List<ProjectMenber>();
        }
        /// <summary>
        /// Primary key of the team row.
        /// </summary>
        public int Id { get; set; } //ID

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId { get; set; }
        /// <summary>
        /// 项目名
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 生产中心ID
        /// </summary>
        public int ProductionId { get; set; }
        /// <summary>
        /// 生产中心名
        /// </summary>
        public string ProductionName { get; set; }

        /// <summary>
        /// 系统ID
        /// </summary>
        public int SystemId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 团队名
        /// </summary>
        
        public string GroupName { get; set; }
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime CreatTime { get; set; }

        /// <summary>
        /// 团队下的所有成员
        /// </summary>
        public List<ProjectMenber> ProjectMenbers { get; set; }

        /// <summary>
        /// The team status uses ProductStatusEnum, not ProjectStatusEnum, even though this class
        /// describes a project team.
        /// </summary>
        public ProductStatusEnum Status { get; set; }//状态


        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
