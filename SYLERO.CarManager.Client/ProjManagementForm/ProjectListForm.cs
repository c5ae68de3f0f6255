/*
 * Lists projects in the ListForm grid, passing keyword search and paging straight to the business
 * layer. Add opens the detail form on a blank project, edit opens it on the selected row, and
 * delete removes all selected rows in one call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.ProjManagementForm
{
    /// <summary>
    /// 项目管理
    /// </summary>
    public class ProjectListForm : ListForm
    {
        private ProjectManagementBLL _projectManagementBLL = new ProjectManagementBLL();

        public ProjectListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _projectManagementBLL.QueryByKeyword(pageIndex, pageSize, keyword, out total);
        }

        protected override void AddNew()
        {
            // A new project has Id 0, so the detail form titles itself for adding and calls
            // AddNewProj.
            new ProjectDetailForm(new ProjectManagementInfo()).ShowDialog();
        }

        protected override void Edit(object row)
        {
            new ProjectDetailForm((ProjectManagementInfo)row).ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _projectManagementBLL.DeleteProj(rows.Cast<ProjectManagementInfo>().ToList());
            // Only a result code of 1 counts as a successful delete.
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            AddColumn("ProjectNo", "项目编号");
            AddColumn("ProjectName", "项目名称");
            AddColumn("ProjectType", "项目类型");
            AddColumn("PersonInCharge", "负责人");
            AddColumn("PartmentInCharge", "负责部门");
            AddColumn("ProjectStartTime", "开始日期");
            AddColumn("ProjectEndtime", "结束日期");
            AddColumn("ProjectStatus", "状态");
            this.Name = "ProjectListForm";
            this.Text = "项目管理";
        }
    }
}
