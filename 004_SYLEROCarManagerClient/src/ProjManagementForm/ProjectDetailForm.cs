using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.ProjManagementForm
{
    /// <summary>
    /// 项目添加、修改
    /// </summary>
    public class ProjectDetailForm : EditForm
    {
        private ProjectManagementInfo _project;

        public ProjectDetailForm(ProjectManagementInfo project)
        {
            _project = project;
            Record = project;
            this.Text = project.Id == 0 ? "添加项目" : "修改项目";
            AddField("ProjectNo", "项目编号");
            AddField("ProjectName", "项目名称");
            AddField("ProjectType", "项目类型");
            AddField("PersonInCharge", "负责人");
            AddField("PartmentInCharge", "负责部门");
            AddField("ProjectStartTime", "开始日期");
            AddField("ProjectEndtime", "结束日期");
        }

        protected override bool Save()
        {
            var bll = new ProjectManagementBLL();
            CustomResult result = _project.Id == 0 ? bll.AddNewProj(_project) : bll.ModifyProj(_project);
            return result != null && result.result == 1;
        }
    }
}
