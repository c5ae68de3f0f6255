using System;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 项目管理模型
    /// </summary>
    public class ProjectManagementInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNo { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 项目负责人ID
        /// </summary>
        public string PersonInChargeId { get; set; }
        /// <summary>
        /// 项目负责人
        /// </summary>
        public string PersonInCharge { get; set; }
        /// <summary>
        /// 项目开始时间
        /// </summary>
        public DateTime ProjectStartTime { get; set; }
        /// <summary>
        /// 项目结束时间
        /// </summary>
        public DateTime ProjectEndtime { get; set; }
        /// <summary>
        /// 项目负责人部门
        /// </summary>
        public string PartmentInCharge { get; set; }
        /// <summary>
        /// 项目类型
        /// </summary>
        public string ProjectType { get; set; }
        /// <summary>
        /// 结项时间
        /// </summary>
        public DateTime Concludingdate { get; set; }
        /// <summary>
        /// 项目状态
        /// </summary>
        public string ProjectStatus { get; set; }

        /// <summary>
        /// Returns the project name so list and combo controls bound to this object show the name;
        /// a null ProjectName shows as empty text.
        /// </summary>
        public override string ToString()
        {
            // Only the name is returned, so two projects with the same name look identical in such
            // controls, even when their ProjectNo values differ.
            return ProjectName;
        }
    }
}
