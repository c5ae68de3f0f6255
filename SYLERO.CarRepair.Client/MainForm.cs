/*
 * Builds the main MDI window of the repair client, whose menu items each open a child form
 * maximized inside it through Open. Items that need a plan, task or repair order first load every
 * record in one page through the business-layer objects, then show a list picker (Choose) and pass
 * the picked item to a factory delegate that builds the form. Plan-based forms reload the full
 * plan by id before display. The window title reads Session.LoginUser, so a user must be logged in
 * before the form is constructed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client
{
    /// <summary>
    /// 主窗体：每个菜单项打开一个维修服务界面，需要计划、任务或维修单的界面先选一条
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Shared by every menu handler; _servicePlanBll loads plan lists and reloads single plans
        /// by id, and _plansBll serves tasks and plan teams.
        /// </summary>
        private readonly ServicePlanBLL _servicePlanBll = new ServicePlanBLL();
        private readonly PlansBLLS _plansBll = new PlansBLLS();

        public MainForm()
        {
            MenuStrip menuStrip = new MenuStrip();
            menuStrip.Items.Add("平台配置", null, (s, e) => Open(new PlatformConfig.PlatformConfigForm()));
            menuStrip.Items.Add("维修报告", null, (s, e) => Open(new RepairService.Report.RepairListForm()));
            menuStrip.Items.Add("我的任务", null, (s, e) => Open(new RepairService.MyMission.MyTaskMainForm()));
            // The task only carries PlanId, so its plan is fetched fresh before building the
            // task-type form.
            menuStrip.Items.Add("任务类型", null, (s, e) => Choose("选择任务", Tasks(), "Name", (PlanTaskInfo t) =>
                new RepairService.Task.TaskTypeMainForm(_servicePlanBll.GetPlanInfoById(t.PlanId), t, true)));
            menuStrip.Items.Add("发货", null, (s, e) => Choose("选择维修单", RepairOrders(), "No", (RepairOrderInfo o) =>
                new RepairService.DeliveryForm(o.No, o.SerialNo, o.Id, ViewMode.新增)));
            menuStrip.Items.Add(new ToolStripMenuItem("服务计划", null,
                new ToolStripMenuItem("计划列表", null, (s, e) => Open(new ServicePlan.ServicePlanListForm())),
                new ToolStripMenuItem("新建计划", null, (s, e) => NewPlan(true)),
                new ToolStripMenuItem("计划变更", null, (s, e) => Choose("选择计划", Plans(), "Name", (PlanInfo p) => new ServicePlan.PlanServerChangedDisplayForm(p))),
                new ToolStripMenuItem("人员分配", null, (s, e) => Choose("选择计划", Plans(), "Name", (PlanInfo p) => AssignPersonForm(p)))));
            // Both new and edit use PlanDetailForm; NewPlan(false) skips the type dialog and
            // leaves PlanInfo.Type at its default.
            menuStrip.Items.Add(new ToolStripMenuItem("年检", null,
                new ToolStripMenuItem("新建年检计划", null, (s, e) => NewPlan(false)),
                new ToolStripMenuItem("修改年检计划", null, (s, e) => Choose("选择计划", Plans(), "Name", (PlanInfo p) => PlanDetailForm(p))),
                new ToolStripMenuItem("年检模板", null, (s, e) => Open(TemplateForm())),
                new ToolStripMenuItem("年检审批", null, (s, e) => Choose("选择计划", Plans(), "Name", (PlanInfo p) => ApproveForm(p)))));
            menuStrip.Items.Add("维修统计", null, (s, e) => Open(new StaticOfRepair.StaticRepairForm()));
            menuStrip.Items.Add("问题", null, (s, e) => Open(new problem.ProblemMainForm()));
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
            // Open sets MdiParent on each child, which needs this form to be an MDI container;
            // menu clicks can only happen after the constructor, so setting it last is enough.
            IsMdiContainer = true;
            // Manual start position makes the form keep the Bounds assigned below, which fill the
            // primary screen's working area.
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            Text = string.Format("维修服务系统 - {0}", Session.LoginUser.UserName);
        }

        /// <summary>
        /// 在主窗体中打开界面
        /// </summary>
        private void Open(Form form)
        {
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        /// <summary>
        /// 从列表中选一条，再用它打开界面
        /// </summary>
        private void Choose<T>(string title, List<T> items, string displayMember, Func<T, Form> create) where T : class
        {
            // DisplayMember names a property of T, such as "Name" or "No", that the list shows for
            // each bound item.
            var listBox = new ListBox { Dock = DockStyle.Fill, DisplayMember = displayMember, DataSource = items };
            var button = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            var dialog = new Form { Text = title, ClientSize = new System.Drawing.Size(360, 400), StartPosition = FormStartPosition.CenterParent, AcceptButton = button };
            dialog.Controls.Add(listBox);
            dialog.Controls.Add(button);
            // Double-click closes the picker as OK, and AcceptButton lets Enter do the same.
            listBox.DoubleClick += (s, e) => dialog.DialogResult = DialogResult.OK;
            // On cancel or with no selected item nothing opens, so an empty list just closes the
            // dialog.
            if (dialog.ShowDialog(this) == DialogResult.OK && listBox.SelectedItem != null)
                Open(create((T)listBox.SelectedItem));
        }

        private List<PlanInfo> Plans()
        {
            int total;
            // Page 1 with size int.MaxValue loads every plan in one page; the total count is not
            // used.
            return _servicePlanBll.GetPlanInfosByPage(1, int.MaxValue, string.Empty, out total);
        }

        private List<PlanTaskInfo> Tasks()
        {
            int total;
            return _plansBll.Query(1, int.MaxValue, 0, out total);
        }

        private List<RepairOrderInfo> RepairOrders()
        {
            int total;
            return ReportRepairBLLS.Instance.Query(string.Empty, RepairStatus.None, -1, 1, int.MaxValue, 0, out total);
        }

        /// <summary>
        /// 新建计划：先选计划类型（年检计划直接新建）
        /// </summary>
        private void NewPlan(bool chooseType)
        {
            var plan = new PlanInfo();
            // The type dialog has no cancel check, so plan.Type takes whatever PlanType holds when
            // the dialog closes.
            if (chooseType)
            {
                var typeForm = new ServicePlan.PlanTypeForm();
                typeForm.ShowDialog(this);
                plan.Type = typeForm.PlanType;
            }
            Open(PlanDetailForm(plan));
        }

        private Form PlanDetailForm(PlanInfo plan)
        {
            var form = new YearlyInspection.YearlyInspectionDetailForm();
            // An Id above 0 means a saved plan, reloaded by id; a new plan with Id 0 is passed
            // through unchanged.
            form.SetPlanInfo(plan.Id > 0 ? _servicePlanBll.GetPlanInfoById(plan.Id) : plan);
            return form;
        }

        private Form ApproveForm(PlanInfo plan)
        {
            var form = new ServicePlan.YearlyInspection.YearlyInspectionApproveForm();
            form.SetPlanInfo(_servicePlanBll.GetPlanInfoById(plan.Id));
            return form;
        }

        private Form TemplateForm()
        {
            var form = new YearlyInspection.YearLyInspectionListForm();
            form.SetYearlyInspcetionInfo(new YearlySpectionOfTemplateInfo());
            return form;
        }

        /// <summary>
        /// 计划的人员分配
        /// </summary>
        private Form AssignPersonForm(PlanInfo plan)
        {
            int total;
            // When the plan has no team yet, a new one is created with the plan's id and name.
            PlanTeamInfo team = _plansBll.QueryPlanTemByPlanId(plan.Id) ?? new PlanTeamInfo { PlanId = plan.Id, Name = plan.Name };
            var control = new Public.AssginPersonControl { Dock = DockStyle.Fill, PlanTeamInfo = team };
            // A null staff result becomes an empty list, so the control always receives a list.
            control.AllStaffInfos = new SYLERO.CarManager.BLL.UserBLLS.StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, string.Empty, out total) ?? new List<StaffInfo>();
            control.TeamMenbers = team.ProjectMenbers;
            // Find searches the control tree recursively, and index 0 requires a control named
            // button_OK to exist.
            control.Controls.Find("button_OK", true)[0].Visible = true;
            var form = new Form { Text = "人员分配：" + plan.Name };
            form.Controls.Add(control);
            return form;
        }
    }
}
