/*
 * Shows a paged list of service plans and a detail view for one plan. Each query handler sets the
 * shared query mode, keyword or criteria, and paging fields, then calls RefreshPlanInfos.
 * RefreshPlanInfos runs a keyword search or a field-based query, fills the applicant and approver
 * filter combos from staff looked up by id, and binds the page, sorted by status, to the grid and
 * pager. Both delete handlers check every selected plan's status and owner before deleting and
 * reloading. ShowInstallPlanDetail re-fetches one plan and rebuilds the detail area from panels
 * chosen by plan type and status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using System.Windows.Forms;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.BLL;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs;
using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarManager.Model;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    public partial class ServicePlanListForm : Form
    {
        private ServicePlanBLL _servicePlanBLL = new ServicePlanBLL();
        private PlansBLLS _plansBLLS = new PlansBLLS();
        /// <summary>
        /// Used by RefreshPlanInfos to turn applicant and approver ids into staff records for the
        /// filter combos.
        /// </summary>
        private StaffListFormBLL staffbll = new StaffListFormBLL();
        /// <summary>
        /// 当前选中的计划
        /// </summary>
        private PlanInfo _selectedPlanInfo;
        /// <summary>
        /// Criteria for the field-based query; RefreshPlanInfos also reads its AplicationId and
        /// ApproveId to reselect the staff combos after each load.
        /// </summary>
        private PlanInfo _queryParams = new PlanInfo();
        /// <summary>
        /// Replaced only when a fetched page has more rows than it holds, so it tends to keep the
        /// largest page seen; the staff combos are built from it rather than from the current page.
        /// </summary>
        private List<PlanInfo> allPlans = new List<PlanInfo>();
        /// <summary>
        /// True selects QueryPlanInfosByPage with _queryParams, false selects GetPlanInfosByPage
        /// with _keyWord.
        /// </summary>
        private bool _isAccurateQuery;
        private string _keyWord = string.Empty;
        private int _pageIndex = 1;
        private int _pageSize = 25;
        /// <summary>
        /// Filled through the out parameter of the page query and passed to the pager and to the
        /// maintenance group builder.
        /// </summary>
        private int total;
        private GanttChart.ProjectManager _mProject;
        //界面背景色
        System.Drawing.Color color_Dealed = System.Drawing.Color.FromArgb(199, 237, 204);    //淡绿
        System.Drawing.Color color_Manager = System.Drawing.Color.FromArgb(253, 255, 171);   //淡黄
        System.Drawing.Color color_Director = System.Drawing.Color.FromArgb(193, 209, 105);  //灰绿
        System.Drawing.Color color_Delete = System.Drawing.Color.FromArgb(255, 151, 147);   //淡红
        /// <summary>
        /// 返修单查询条件与分页
        /// </summary>
        private string keyword = string.Empty;
        private Model.Eunm.RepairStatus status = Model.Eunm.RepairStatus.None;
        private int pay = -1;
        private int page3Index = 1;
        private int page3Size = 25;
        private int page3Total;
        private int _rowFocus;
        /// <summary>
        /// 审批完成后通知
        /// </summary>
        public event ApprovedHander ApprovedEvent;

        public ServicePlanListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the current page for the active mode, rebuilds both staff combos and binds the
        /// result; each distinct staff id costs one GetStaffInfoById call.
        /// </summary>
        private void RefreshPlanInfos()
        {
            List<PlanInfo> list = new List<PlanInfo>();
           
            if (_isAccurateQuery)
            {
                list = _servicePlanBLL.QueryPlanInfosByPage(_pageIndex, _pageSize, _queryParams, out total);
            }
            else
            {
                list = _servicePlanBLL.GetPlanInfosByPage(_pageIndex, _pageSize, _keyWord, out total);
            }
            // Example: if allPlans holds 25 rows and this page returns 10, allPlans is kept, so
            // the combos still list staff from the earlier, larger page.
            if (allPlans.Count < list.Count)
            {
                allPlans = list;
            }
            // Distinct ids avoid repeated lookups; ids whose lookup returns null are skipped, so
            // those staff never appear in the combos.
            List<int> staffids = allPlans.Select(p => p.AplicationId).Distinct().ToList();
            List<int> staffids1 = allPlans.Select(p => p.ApproveId).Distinct().ToList();
            List<StaffInfo> staffs = new List<StaffInfo>();
            List<StaffInfo> staffs1 = new List<StaffInfo>();
            foreach (int staffId in staffids)
            {
                var staff = staffbll.GetStaffInfoById(staffId);
                if (staff == null) continue;
                staffs.Add(staff);
            }
            foreach (int staffId in staffids1)
            {
                var staff = staffbll.GetStaffInfoById(staffId);
                if (staff == null) continue;
                staffs1.Add(staff);
            }
          
            comboBox_application.DataSource = staffs;
            comboBox_application.DisplayMember = "Name";
            // Reselects the staff matching the current criteria; when none matches, FirstOrDefault
            // yields null.
            comboBox_application.SelectedItem = staffs.FirstOrDefault(s => s.Id == _queryParams.AplicationId);
            comboBox_approval.DataSource = staffs1;
            comboBox_approval.DisplayMember = "Name";
            comboBox_approval.SelectedItem = staffs1.FirstOrDefault(s => s.Id == _queryParams.ApproveId);
            // Sorts only this page by Status in ascending enum order, so ordering does not carry
            // across pages.
            list.Sort((x, y) => x.Status.CompareTo(y.Status));
            gridControl.DataSource = list;
            pageCtrl1.SetPageCtrl(_pageIndex, _pageSize, total);

        }

        /// <summary>
        /// Switches to keyword mode; the page index is not reset, so a new search loads whatever
        /// page is current.
        /// </summary>
        private void ButtonEdit_Query_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("正在查询中", "查询中请稍后....");
            _keyWord = textBox_Query.Text;
            _isAccurateQuery = false;
            RefreshPlanInfos();
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Clears only the criteria of the active mode and keeps that mode, e.g. in keyword mode
        /// the keyword becomes empty and the unfiltered keyword query runs.
        /// </summary>
        private void ButtonEdit_All_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("正在查询中", "查询中请稍后....");
            if (_isAccurateQuery)
            {
                _queryParams = new PlanInfo();
            }
            else
            {
                _keyWord = "";
            }
            RefreshPlanInfos();
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Builds the criteria from the filter controls and reloads without showing the wait form,
        /// unlike the other query handlers.
        /// </summary>
        private void ButtonEdit_advanceQuery_Click(object sender, EventArgs e)
        {
            _isAccurateQuery = true;
            StaffInfo application = null;
            if (comboBox_application.SelectedItem != null)
            {
                application = comboBox_application.SelectedItem as StaffInfo;
            }
            StaffInfo approval = null;
            if (comboBox_approval.SelectedItem != null)
            {
                approval = comboBox_approval.SelectedItem as StaffInfo;
            }
            // Unselected staff map to id 0 and an empty name. Status and Type are cast from
            // SelectedIndex, so the combo items must keep the enum order; with no item selected
            // the cast value is -1.
            _queryParams = new PlanInfo()
            {
                Name = comboBox_Name.Text,
                AplicationId = application == null ? 0 : application.Id,
                AplicationName = application == null ? "" : application.Name,
                No = comboBox_No.Text,
                ApproveId = approval == null ? 0 : approval.Id,
                ApproveName = approval == null ? "" : approval.Name,
                Status = (Model.Eunm.PlanStatus)comboBox_status.SelectedIndex,
                Type = (Model.Eunm.PlanType)comboBox_planType.SelectedIndex,
            };
            RefreshPlanInfos();
        }

        /// <summary>
        /// Resets only the controls; _queryParams is untouched and no reload runs, so the next
        /// RefreshPlanInfos reselects the staff combos from the old criteria.
        /// </summary>
        private void ButtonEdit_Clear_Click(object sender, EventArgs e)
        {
            comboBox_Name.SelectedIndex = -1;
            comboBox_application.SelectedIndex = -1;
            comboBox_approval.SelectedIndex = -1;
            comboBox_No.SelectedIndex = -1;
            comboBox_status.SelectedIndex = -1;
            comboBox_planType.SelectedIndex = -1;
        }

        /// <summary>
        /// Deletes the selected plans after confirmation, as long as every one passes the status
        /// and owner checks; the first failing plan aborts the whole deletion before anything is
        /// removed.
        /// </summary>
        private void ButtonEdit_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否删除该项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                List<PlanInfo> list = new List<PlanInfo>();
                // Rows that do not resolve to a PlanInfo are skipped.
                int[] rowhandles = gridView.GetSelectedRows();
                foreach (int i in rowhandles)
                {
                    var plan = gridView.GetRow(i) as PlanInfo;
                    if (plan == null) continue;
                    list.Add(plan);
                }
                foreach (var plan in list)
                {
                    // A plan passes only if its Status is at or below 审批驳回 in enum order.
                    if (plan.Status > Model.Eunm.PlanStatus.审批驳回 && plan.Status != Model.Eunm.PlanStatus.审批驳回)
                    {
                        XtraMessageBox.Show("只能删除保存或打回状态的计划");
                        return;
                    }
                    // Only the logged-in user's own plans, matched by staff id against
                    // AplicationId, may be deleted.
                    if (plan.AplicationId != CarManager.Common.Session.LoginUser.StaffInfo.Id)
                    {
                        XtraMessageBox.Show( "不能删除别人的计划");
                        return;
                    }
                }
                SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
                // The wait form is closed on the failure path as well as after the reload, so it
                // never stays open.
                if (!_servicePlanBLL.DeletePlanInfos(list))
                {
                    XtraMessageBox.Show("删除失败");
                    SplashScreenManager.CloseDefaultWaitForm();
                    return;
                }
                XtraMessageBox.Show("删除成功");
                RefreshPlanInfos();
                SplashScreenManager.CloseDefaultWaitForm();
               
            }
            catch (Exception ex)
            {
                // Exceptions close the wait form and log only the message; the user gets no
                // notice.
                SplashScreenManager.CloseDefaultWaitForm();
                CarManager.Common.Helpers.LogHelper.WriteLog(CarManager.Common.Helpers.LogLevelEnum.Error, ex.Message);
            }
           
        }

        /// <summary>
        /// Same confirmation, checks and delete flow as ButtonEdit_delete_Click, reached from the
        /// context menu; any change to the rules has to be made in both.
        /// </summary>
        private void delete_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否删除该项？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                List<PlanInfo> list = new List<PlanInfo>();
                int[] rowhandles = gridView.GetSelectedRows();
                foreach (int i in rowhandles)
                {
                    var plan = gridView.GetRow(i) as PlanInfo;
                    if (plan == null) continue;
                    list.Add(plan);
                }
                foreach (var plan in list)
                {
                    if (plan.Status > Model.Eunm.PlanStatus.审批驳回 && plan.Status != Model.Eunm.PlanStatus.审批驳回)
                    {
                        XtraMessageBox.Show("只能删除保存或打回状态的计划");
                        return;
                    }
                    if (plan.AplicationId != CarManager.Common.Session.LoginUser.StaffInfo.Id)
                    {
                        XtraMessageBox.Show("不能删除别人的计划");
                        return;
                    }
                }
                SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
                if (!_servicePlanBLL.DeletePlanInfos(list))
                {
                    XtraMessageBox.Show("删除失败");
                    SplashScreenManager.CloseDefaultWaitForm();
                    return;
                }
                XtraMessageBox.Show("删除成功");
                RefreshPlanInfos();
                SplashScreenManager.CloseDefaultWaitForm();

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseDefaultWaitForm();
                CarManager.Common.Helpers.LogHelper.WriteLog(CarManager.Common.Helpers.LogLevelEnum.Error, ex.Message);
            }
        }

        /// <summary>
        /// Copies both index and size from the pager before reloading, so a page-size change also
        /// takes effect.
        /// </summary>
        private void pageCtrl1_CurrentPageChange(object sender, EventArgs e)
        {
            _pageIndex = pageCtrl1.PageIndex;
            _pageSize = pageCtrl1.Pagesize;
            RefreshPlanInfos();
        }

        /// <summary>
        /// A null plan returns before the wait form opens, so no close call is needed on that path.
        /// </summary>
        private void ShowInstallPlanDetail(Model.PlanInfo planInfo)
        {
            if (planInfo == null) return;
            SplashScreenManager.ShowDefaultWaitForm("正在初始化", "初始化中请稍后....");
            // Old child controls are disposed and then removed before the area is rebuilt.
            Tools.Instance.DisposeChildren(this.xtraScrollableControl_planDetail);
            this.xtraScrollableControl_planDetail.Controls.Clear();
            // Re-fetches the plan by id, so the panels use the stored record rather than the grid
            // row.
            planInfo = _servicePlanBLL.GetPlanInfoById(planInfo.Id);
            InitProgress(planInfo);
            List<Control> ctrls = new List<Control>();
            {
                // The approval panel is shown only once the status is past 提交审批 in enum order.
                if (planInfo.Status > Model.Eunm.PlanStatus.提交审批)
                {
                    ctrls.Add(CreatApprovePanel(planInfo));
                }
                switch (planInfo.Type)
                {
                    case Model.Eunm.PlanType.安技培:
                        Install.InstallPlanDetailControl installPlanDetailControl = new Install.InstallPlanDetailControl();
                        var basePanel = installPlanDetailControl.CreatBasePanel(planInfo, null, 0);
                        ctrls.Add(basePanel);

                        // One system panel per platform system; the out value is discarded.
                        foreach (PlatformSystemInfo platFormInfo in planInfo.PlatformSystemInfos)
                        {
                            int temp = 0;
                            Public.ProductionSystemControlHelper helper = new Public.ProductionSystemControlHelper();
                            var planInfoPanel = helper.CreateSystemInfoPanel(platFormInfo, out temp, true);
                            ctrls.Add(planInfoPanel);
                        }

                        // The group type chooses the builder; types other than 设备, 参数 and 任务 add
                        // nothing.
                        foreach (PlanGroupInfo groupInfo in planInfo.PlanGroupInfos)
                        {
                            switch (groupInfo.Type)
                            {
                                case Model.Eunm.PlatGroupType.设备:
                                    ctrls.Add(installPlanDetailControl.CreatEquipMentGroupBox(groupInfo));
                                    break;
                                case Model.Eunm.PlatGroupType.参数:
                                    // Parameter and task boxes receive the plan status.
                                    ctrls.Add(installPlanDetailControl.CreatParamGroupBox(groupInfo, planInfo.Status));
                                    break;
                                case Model.Eunm.PlatGroupType.任务:
                                    ctrls.Add(installPlanDetailControl.CreatTaskGroupBox(groupInfo, planInfo.Status));
                                    break;
                                default:
                                    break;
                            }

                        }
                        break;
                    // Maintenance plans build system panels the same way but show only 任务 groups.
                    case Model.Eunm.PlanType.保养:
                        Maintenance.MaintenceControl maintenceControl = new Maintenance.MaintenceControl();
                        var basePanel1 = maintenceControl.CreatBasePanel(planInfo, null, 0);
                        ctrls.Add(basePanel1);

                        planInfo.PlatformSystemInfos.ForEach(s =>
                        {
                            int temp = 0;
                            Public.ProductionSystemControlHelper helper = new Public.ProductionSystemControlHelper();
                            var planInfoPanel = helper.CreateSystemInfoPanel(s, out temp, true);
                            ctrls.Add(planInfoPanel);
                        });

                        planInfo.PlanGroupInfos.ForEach(s =>
                        {
                            switch (s.Type)
                            {
                                case Model.Eunm.PlatGroupType.任务:
                                    // Receives this.total, the row count of the last list query,
                                    // not a count taken from this plan.
                                    ctrls.Add(maintenceControl.CreatMaintainGroupBox(s, this.total));
                                    break;
                                default:
                                    break;
                            }

                        });
                        break;
                    // Yearly inspection plans get no system panels, and every group gets a
                    // template box whatever its type.
                    case Model.Eunm.PlanType.年检:
                        ServicePlan.YearlyInspection.YearlyInspectionControl maintenceControl1 = new YearlyInspection.YearlyInspectionControl();
                        var maintenceControl1Panel = maintenceControl1.CreatBasePanel(planInfo, null, 0);

                        ctrls.Add(maintenceControl1Panel);
                        planInfo.PlanGroupInfos.ForEach(s =>
                        {
                            ctrls.Add(maintenceControl1.CreatYearlySpectionOfTemplateGroupBox(s));
                        });
                        break;
                    default:
                        break;
                }

            }
            // Team member and task panels are added only when the status is past 已审批通过 in enum
            // order.
            if (planInfo.Status > Model.Eunm.PlanStatus.已审批通过)
            {
                ctrls.Add(CreatPlanTeamMeners(planInfo));
                ctrls.Add(CreatPlanTasks(planInfo));

            }
            // Adds panels in reverse of build order, so the last-built panel goes in first; the
            // build order is approval, base, system panels, group boxes, then team and task
            // panels.
            for (int i = ctrls.Count - 1; i >= 0; --i)
            {
                this.xtraScrollableControl_planDetail.Controls.Add(ctrls[i]);
            }
            SplashScreenManager.CloseDefaultWaitForm();

        }
    }
}
