/*
 * Adds or edits a project through the EditForm base, offering staff names as choices for the
 * person in charge. Save turns the comma-separated names into staff records and refuses any name
 * that is not a staff member. It then stores the cleaned names and the matching staff ids before
 * calling add or modify, depending on whether the Id is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.BLL.UserBLLS;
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
        /// <summary>
        /// All staff, loaded once in the constructor and reused by Save to resolve names to ids.
        /// </summary>
        private List<StaffInfo> _staffs;

        public ProjectDetailForm(ProjectManagementInfo project)
        {
            _project = project;
            Record = project;
            this.Text = project.Id == 0 ? "添加项目" : "修改项目";
            AddField("ProjectNo", "项目编号");
            AddField("ProjectName", "项目名称");
            AddField("ProjectType", "项目类型");
            int total;
            // Page 1 with size int.MaxValue and an empty keyword fetches every staff member; the
            // total is not used.
            _staffs = new StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, "", out total);
            AddField("PersonInCharge", "负责人", false, _staffs.Select(s => (object)s.Name).ToArray());
            AddField("PartmentInCharge", "负责部门");
            AddField("ProjectStartTime", "开始日期");
            AddField("ProjectEndtime", "结束日期");
        }

        protected override bool Save()
        {
            // 负责人从员工中选取，多人以逗号分隔，同时记下各人的员工Id
            string[] names = _project.PersonInCharge.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).ToArray();
            // Each name is matched exactly; if two staff share a name, the first one in the list
            // is used.
            List<StaffInfo> persons = names.Select(n => _staffs.Find(s => s.Name == n)).ToList();
            // One unknown name aborts the save. The base form then adds its own save-failed
            // message after this warning.
            if (persons.Contains(null))
            {
                XtraMessageBox.Show("负责人须从员工中选取，多人以逗号分隔", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Example: "张三， 李四" is split on the ASCII and the full-width comma and trimmed, then
            // stored as "张三,李四", with ids such as "3,7" in the same order.
            _project.PersonInCharge = string.Join(",", names);
            _project.PersonInChargeId = string.Join(",", persons.Select(s => s.Id));
            var bll = new ProjectManagementBLL();
            CustomResult result = _project.Id == 0 ? bll.AddNewProj(_project) : bll.ModifyProj(_project);
            return result != null && result.result == 1;
        }
    }
}
