/*
 * Drives the repair-plan tab and the rework-order tab of this form. It colours a row of stage
 * labels from a plan's status and builds grid panels that list a plan's team members and tasks. It
 * also handles grid clicks, context-menu opening and the closure buttons. A left click on the plan
 * grid stores the chosen plan in _selectedPlanInfo and sets the text and visibility of
 * jieTi_button and rejectJieTi_button; the two button handlers later read that field and branch on
 * that text, so a row click must come before them. Status changes go through _plansBLLS or
 * _servicePlanBLL and are followed by RefreshPlanInfos, while form activation and tab switches
 * reload only the visible tab's data.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using GanttChart;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Client;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Client;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.Deliver;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.ServicePlan;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    /// <summary>
    /// 维修计划界面
    /// </summary>
    public partial class ServicePlanListForm : Form
    {
        #region 初始化进度
        /// <summary>
        /// 初始化进度条
        /// </summary>
        /// <param name="model"></param>
        private void InitProgress(PlanInfo model)
        {
            // Every stage label starts at color_current. The switch then paints finished stages
            // color_passed and the active stage color_moblie.
            Color color_current = ColorTranslator.FromHtml("#FF9793");
            Color color_passed = ColorTranslator.FromHtml("#C7EDCC");
            Color color_moblie = ColorTranslator.FromHtml("#FDFFAB");

            // All eight labels are reset before the switch, so no colour carries over from a
            // previously shown plan. A status the switch does not list leaves all eight at
            // color_current.
            label_Submit.LableBackColor = color_current;
            label_approve.LableBackColor = color_current;
            label_AssignPersonnel.LableBackColor = color_current;
            label_TaskAssign.LableBackColor = color_current;
            label_TaskRunning.LableBackColor = color_current;
            label_finish.LableBackColor = color_current;
            label_aplictKnot.LableBackColor = color_current;
            label_Knot.LableBackColor = color_current;


            PlanStatus curStatus = model.Status;

            // Flattens the tasks of every group into one list, so the checks under 派工中 and 任务执行中
            // can test every task of the plan at once.
            List<PlanTaskInfo> tasks = new List<PlanTaskInfo>();

            model.PlanGroupInfos.ForEach((s) =>
            {
                s.PlanTaskInfos.ForEach((t) =>
                {
                    tasks.Add(t);
                });
            });

            switch (curStatus)
            {
                case PlanStatus.待提交:
                    //当未提交的时候，将当前进度设置成提交确认
                    label_Submit.LableBackColor = color_moblie;
                    break;
                case PlanStatus.审批中:
                    label_Submit.LableBackColor = color_passed;
                    label_approve.LableBackColor = color_moblie;
                    break;
                // A rejected plan goes back to the submit stage and is painted exactly like 待提交.
                case PlanStatus.审批打回:
                    label_Submit.LableBackColor = color_moblie;
                    break;
                case PlanStatus.已通过:
                    label_Submit.LableBackColor = color_passed;
                    label_approve.LableBackColor = color_passed;
                    label_AssignPersonnel.LableBackColor = color_moblie;
                    break;
                case PlanStatus.派工中:
                    label_Submit.LableBackColor = color_passed;
                    label_approve.LableBackColor = color_passed;
                    label_AssignPersonnel.LableBackColor = color_passed;
                    label_TaskAssign.LableBackColor = color_moblie;
                    label_TaskRunning.LableBackColor = color_moblie;
                    // If every task is 正在执行, the running label goes back to color_current. For
                    // example, 3 tasks all running gives 3 == 3. The Count > 0 guard means a plan
                    // with no tasks keeps both labels as set just above.
                    if (tasks.Count > 0 && tasks.Where(t => t.Status == ProductStatusEnum.正在执行).Count() == tasks.Count)
                    {
                        label_TaskRunning.LableBackColor = color_current;
                    }
                    // If no task is 正在执行 (for example, 2 tasks in other states), the assign stage
                    // is painted finished while the running stage stays active.
                    if (tasks.Count > 0 && tasks.Where(t => t.Status == ProductStatusEnum.正在执行).FirstOrDefault() == null)
                    {
                        label_TaskAssign.LableBackColor = color_passed;
                    }
                    break;
                // 任务执行中 and 任务暂停 share one branch. TaskAssign is already color_passed here, so the
                // second check can only set the same colour again.
                case PlanStatus.任务执行中:
                case PlanStatus.任务暂停:
                    label_Submit.LableBackColor = color_passed;
                    label_approve.LableBackColor = color_passed;
                    label_AssignPersonnel.LableBackColor = color_passed;
                    label_TaskAssign.LableBackColor = color_passed;
                    label_TaskRunning.LableBackColor = color_moblie;
                    if (tasks.Count > 0 && tasks.Where(t => t.Status == ProductStatusEnum.正在执行).Count() == tasks.Count)
                    {
                        label_TaskRunning.LableBackColor = color_current;
                    }
                    if (tasks.Count > 0 && tasks.Where(t => t.Status == ProductStatusEnum.正在执行).FirstOrDefault() == null)
                    {
                        label_TaskAssign.LableBackColor = color_passed;
                    }
                    break;
                // From 任务完成 on, each later status marks one more stage finished. It ends with all
                // eight labels color_passed at 结题申请通过.
                case PlanStatus.任务完成:
                    label_Submit.LableBackColor = color_passed;
                    label_approve.LableBackColor = color_passed;
                    label_AssignPersonnel.LableBackColor = color_passed;
                    label_TaskAssign.LableBackColor = color_passed;
                    label_TaskRunning.LableBackColor = color_passed;
                    label_finish.LableBackColor = color_passed;
                    label_aplictKnot.LableBackColor = color_moblie;
                    break;
                case PlanStatus.结题申请中:
                    label_Submit.LableBackColor = color_passed;
                    label_approve.LableBackColor = color_passed;
                    label_AssignPersonnel.LableBackColor = color_passed;
                    label_TaskAssign.LableBackColor = color_passed;
                    label_TaskRunning.LableBackColor = color_passed;
                    label_finish.LableBackColor = color_passed;
                    label_aplictKnot.LableBackColor = color_passed;
                    label_Knot.LableBackColor = color_moblie;
                    break;
                case PlanStatus.结题申请通过:
                    label_Submit.LableBackColor = color_passed;
                    label_approve.LableBackColor = color_passed;
                    label_AssignPersonnel.LableBackColor = color_passed;
                    label_TaskAssign.LableBackColor = color_passed;
                    label_TaskRunning.LableBackColor = color_passed;
                    label_finish.LableBackColor = color_passed;
                    label_aplictKnot.LableBackColor = color_passed;
                    label_Knot.LableBackColor = color_passed;
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 创建审批过程展示panel
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private Panel CreatApprovePanel(PlanInfo model)
        {
            Panel panel = new Panel();

            return panel;
        }

        /// <summary>
        /// 创建项目人员panel
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private Panel CreatPlanTeamMeners(PlanInfo model)
        {
            // The team is fetched by plan id. Its ProjectMenbers list feeds both the height and
            // the grid rows.
            PlanTeamInfo planTeam = _plansBLLS.QueryPlanTemByPlanId(model.Id);

            //创建组操作girdview
            GroupControl groupControl = CommonControlHelper.Instance.CreateGroupBox("执行人员", 0, 0, 150, DockStyle.None);
            // Columns bind by field name, so "StaffName" and "IsCharger" must match property names
            // of the member objects.
            GridView gridView = CommonControlHelper.Instance.CreatGridView();
            GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridView);
            GridColumn col1 = CommonControlHelper.Instance.CreateGridColumn("姓名", "StaffName", false);
            GridColumn col2 = CommonControlHelper.Instance.CreateGridColumn("是否是组长", "IsCharger", false, 70);
            gridView.Columns.AddRange(new GridColumn[] { col1, col2 });

            //计算高度
            int height = (planTeam.ProjectMenbers.Count() + 1) * 22 + 27;

            // Height is (member count + 1) * 22 + 27. For example, 3 members give 4 * 22 + 27 =
            // 115. The same value is used for the group box and the outer panel.
            groupControl.Height = height;

            gridControl.DataSource = planTeam.ProjectMenbers;

            groupControl.Controls.Add(gridControl);

            // The outer panel is docked to Top and given the computed height; the group box
            // holding the grid is added inside it.
            Panel panel = CommonControlHelper.Instance.CreatPanel(height, DockStyle.Top);

            panel.Controls.Add(groupControl);

            return panel;
        }

        /// <summary>
        /// 创建项目任务情况panel
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private Panel CreatPlanTasks(PlanInfo model)
        {
            int totalCount = 0;
            // Page 1 with a page size of Int32.MaxValue returns every task of the plan in one
            // call. totalCount is only needed to satisfy the method's out parameter.
            List<PlanTaskInfo> taskInfos = _plansBLLS.Query(1, Int32.MaxValue, model.Id, out totalCount);

            //创建组操作girdview
            GroupControl groupControl = CommonControlHelper.Instance.CreateGroupBox("任务情况", 0, 0, 150, DockStyle.None);
            GridView gridView = CommonControlHelper.Instance.CreatGridView();
            GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridView);
            // The four columns bind by field name to Name, Describe, ChargerName and StatusStr of
            // each task.
            GridColumn col1 = CommonControlHelper.Instance.CreateGridColumn("任务名称", "Name", false);
            GridColumn col2 = CommonControlHelper.Instance.CreateGridColumn("描述", "Describe", false);
            GridColumn col3 = CommonControlHelper.Instance.CreateGridColumn("责任人", "ChargerName", false);
            GridColumn col4 = CommonControlHelper.Instance.CreateGridColumn("状态", "StatusStr", false, 70);
            gridView.Columns.AddRange(new GridColumn[] { col1, col2, col3, col4});

            //计算高度
            int height = (taskInfos.Count() + 1) * 22 + 27;

            // Same formula as the team panel. For example, 4 tasks give (4 + 1) * 22 + 27 = 137.
            groupControl.Height = height;

            gridControl.DataSource = taskInfos;

            groupControl.Controls.Add(gridControl);

            Panel panel = CommonControlHelper.Instance.CreatPanel(height, DockStyle.Top);

            panel.Controls.Add(groupControl);

            return panel;
        }

        #region 维修计划表方法
        #region 维修计划表行事件
        /// <summary>
        /// 维修计划列表行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Both closure buttons are hidden on every click, right clicks included. Only the
            // conditions below can show them again.
            jieTi_button.Hide();
            rejectJieTi_button.Hide();
            // Any click without the left button stops here, leaving the buttons hidden and the
            // detail view unchanged.
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }


            // The plan is read from the focused row rather than from e.RowHandle. It is kept in
            // _selectedPlanInfo for the closure button handlers.
            _selectedPlanInfo = gridView.GetRow(gridView.FocusedRowHandle) as PlanInfo;
            if (_selectedPlanInfo == null)
            {
                return;
            }

            // The int casts depend on enum order. The block covers statuses from 任务完成 up to, but
            // not including, 结题申请中, and only for the plan's applicant. A non-empty
            // KnotRebackReason means a closure was rejected before, so the 打回理由 button is shown as
            // well.
            if ((int)_selectedPlanInfo.Status >= (int)PlanStatus.任务完成 && (int)_selectedPlanInfo.Status < (int)PlanStatus.结题申请中 && _selectedPlanInfo.AplicationId == Session.LoginUser.StaffInfo.Id)
            {

                if (!String.IsNullOrEmpty(_selectedPlanInfo.KnotRebackReason))
                {
                    rejectJieTi_button.Show();
                    rejectJieTi_button.Text = "打回理由";
                }
                jieTi_button.Show();
                jieTi_button.Text = "申请结题";
                
            }
            //控制结题审批按钮是否显示
            if (_selectedPlanInfo.Status == PlanStatus.结题申请中 && _selectedPlanInfo.AplicationId != Session.LoginUser.StaffInfo.Id && (Session.LoginUser.RepairRight.Contains("1") || Session.LoginUser.RepairRight.Contains("2")))
            {
                // A reviewer is anyone other than the applicant whose RepairRight string contains
                // "1" or "2" as a substring. The reviewer gets the reject and confirm texts that
                // the two click handlers branch on.
                rejectJieTi_button.Text = "打回结题";
                rejectJieTi_button.Show();

                jieTi_button.Text = "确认结题";
                jieTi_button.Show();
            }
            // The applicant of a pending closure instead sees a withdraw label, handled in
            // jieTi_ButtonEdit_Click.
            if(_selectedPlanInfo.Status == PlanStatus.结题申请中 && _selectedPlanInfo.AplicationId == Session.LoginUser.StaffInfo.Id)
            {
                jieTi_button.Show();
                jieTi_button.Text = "撤回申请";
            }

            // With chart1 hidden, the grid's copy of the plan is shown as detail. With it visible,
            // the plan is reloaded by id and replaces _selectedPlanInfo before the Gantt chart is
            // drawn. A null reload leaves the field null.
            if (!this.chart1.Visible)
            {
                ShowInstallPlanDetail(_selectedPlanInfo);
            }
            else
            {
                _selectedPlanInfo = _plansBLLS.QueryById(_selectedPlanInfo.Id);
                if (_selectedPlanInfo == null)
                {
                    return;
                }
                InitGantChart(_selectedPlanInfo);
            }
        }
        #endregion

        #region view列的自定义显示事件
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // ApproveDate cells are blanked when their text equals DateTime.MinValue as a short
            // date in the current culture, or the literal "1900/1/1".
            if (e.Column.FieldName == "ApproveDate")
            {
                string text = e.DisplayText;
                if (text == DateTime.MinValue.ToShortDateString() || e.DisplayText == "1900/1/1")
                {
                    e.DisplayText = String.Empty;
                }
            }
        }
        #endregion

        #region 右键点击事件
        /// <summary>
        /// 弹出right菜单前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Runs each time the menu opens and reads the focused row. With no plan focused it
            // returns early, and the items keep the Enabled states set at the last opening.
            PlanInfo planInfo = gridView.GetRow(gridView.FocusedRowHandle) as PlanInfo;
            if (planInfo == null)
            {
                return;
            }

            //任务已经提交不允许删除
            if (planInfo.Status == PlanStatus.待提交 || Session.LoginUser.Right <= 0)
            {
                // Delete is enabled for 待提交 plans, and for any user whose Right is zero or less
                // whatever the plan's status.
                this.delete_toolStripMenuItem.Enabled = true;
            }
            else
            {
                this.delete_toolStripMenuItem.Enabled = false;
            }
            //处于审核状态才允许撤回
            if (planInfo.Status == PlanStatus.审批中 && planInfo.AplicationId == Session.LoginUser.StaffInfo.Id || Session.LoginUser.Right <= 0)
            {
                // && binds tighter than ||, so this branch runs for (审批中 and the current
                // applicant) or for any user with Right <= 0. The reason item stays disabled here,
                // even for a 审批打回 plan.
                this.toolStripMenuItem_reback.Enabled = true;
                this.ToolStripMenuItem_reason.Enabled = false;
            }

            else
            {
                this.toolStripMenuItem_reback.Enabled = false;
                ToolStripMenuItem_reason.Enabled = false;
                // Outside the branch above, the reason item is enabled only for plans in 审批打回.
                if (planInfo.Status == PlanStatus.审批打回)
                {
                    ToolStripMenuItem_reason.Enabled = true;
                }
            }

        }
        #endregion

        /// <summary>
        /// 将计划插入到平台配置中
        /// </summary>
        /// <param name="platformfig"></param>
        /// <param name="insertPlan"></param>
        /// <returns></returns>
        private PlatformConfigInfo InsertPlatformConfigInfo(PlatformConfigInfo platformfig, PlanInfo insertPlan)
        {

            // Only 演训任务 plans are merged. Any other type returns null instead of the config, so
            // callers must handle null.
            if (insertPlan.Type != PlanType.演训任务)
            {
                return null;
            }
            // Items are appended to the lists of the config that was passed in, and that same
            // object is returned. No duplicate check is made, so merging the same plan twice adds
            // its systems and groups twice.
            insertPlan.PlatformSystemInfos.ForEach((s) =>
                {
                    platformfig.PlatformSystemInfos.Add(s);
                });

            insertPlan.PlanGroupInfos.ForEach((g) =>
                {
                    platformfig.PlatformConfigGorupInfos.Add(g);
                });

            return platformfig;
        }

        #region 右键查看原因事件
        private void ToolStripMenuItem_reason_Click(object sender, EventArgs e)
        {
            // The wait form covers the reload and is closed before the message form opens. The
            // message form is shown non-modally.
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
            PlanInfo info = gridView.GetRow(gridView.FocusedRowHandle) as PlanInfo;
            // The plan is reloaded by id so that RebackReason comes from stored data rather than
            // the grid's copy.
            info = _plansBLLS.QueryById(info.Id);
            TextMessageForm textMessageForm = new TextMessageForm(info.RebackReason, "被打回原因");
            SplashScreenManager.CloseDefaultWaitForm();
            textMessageForm.Show();
        }
        #endregion

        #region view样式改变前触发事件
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // For each styled cell, this walks every row until the index equals e.RowHandle, then
            // picks a colour from that row's status.
            int count = gridView.RowCount;
            PlanInfo PlanInfo = new PlanInfo();
            for (int i = 0; i < count; i++)
            {
                PlanInfo = gridView.GetRow(i) as PlanInfo;

                if (e.RowHandle == i)
                {
                    // Ranges follow enum order. 审批中 up to 任务完成 (exclusive) gets color_Manager, and
                    // 任务完成 up to 结题申请通过 (exclusive) gets color_Director. 结题申请通过 gets color_Dealed.
                    // Because the checks run in order, 审批打回 gets color_Delete only when it falls
                    // outside the first two ranges. Other statuses keep the default look.
                    if ((int)PlanInfo.Status >= (int)PlanStatus.审批中 && (int)PlanInfo.Status < (int)PlanStatus.任务完成)
                    {
                        e.Appearance.BackColor = color_Manager;
                    }
                    else if ((int)PlanInfo.Status >= (int)PlanStatus.任务完成 && (int)PlanInfo.Status < (int)PlanStatus.结题申请通过)
                    {
                        e.Appearance.BackColor = color_Director;
                    }
                    else if (PlanInfo.Status == PlanStatus.结题申请通过)
                    {
                        e.Appearance.BackColor = color_Dealed;
                    }
                    else if (PlanInfo.Status == PlanStatus.审批打回)
                    {
                        e.Appearance.BackColor = color_Delete;
                    }
                }
            }
        }
        #endregion

        #region 右键撤回事件
        private void toolStripMenuItem_reback_Click(object sender, EventArgs e)
        {
            // Answering No leaves the plan untouched.
            if (XtraMessageBox.Show("确认撤回吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            PlanInfo info = gridView.GetRow(gridView.FocusedRowHandle) as PlanInfo;
            // The plan is reloaded so the status change applies to the stored record. If no plan
            // is found by that id, the list is refreshed and nothing is changed.
            info = _plansBLLS.QueryById(info.Id);
            if (info == null)
            {
                this.RefreshPlanInfos();
                return;
            }

            // The plan goes back to 待提交. The result of ChangeStatus decides which message appears,
            // and the list is refreshed in every outcome.
            info.Status = PlanStatus.待提交;
            if (!_plansBLLS.ChangeStatus(info))
            {
                XtraMessageBox.Show("撤回失败!", "提示", MessageBoxButtons.OK);
                this.RefreshPlanInfos();
                return;
            }
            else
            {
                XtraMessageBox.Show("撤回成功!", "提示", MessageBoxButtons.OK);
                this.RefreshPlanInfos();
            }
        }
        #endregion

        #endregion

        #region 计划列表切换事件
        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            DevExpress.XtraBars.Navigation.TabPane tabPane = sender as DevExpress.XtraBars.Navigation.TabPane;

            // Page 0 is the plan list and page 1 the report list. Any other page index does
            // nothing on a tab switch.
            switch (tabPane.SelectedPageIndex)
            {

                case 0://维修计划

                    // Row indicators are drawn on the plan grid with a width of 35.
                    Tools.Instance.DrawRowIndicator(gridView, 35);
                    try
                    {
                        // After the refresh, the Gantt chart is redrawn for the remembered plan,
                        // or for an empty PlanInfo when none has been chosen. Exceptions are only
                        // logged as warnings, so on failure the tab keeps its previous content.
                        RefreshPlanInfos();
                        if (_selectedPlanInfo == null)
                        {
                            InitGantChart(new PlanInfo());
                        }
                        else
                        {
                            InitGantChart(_selectedPlanInfo);
                        }

                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(LogLevelEnum.Warn, ex.Message);
                    }
                    break;
                case 1://维修报告

                    this.reportListUserControl1.ReportListUserControl_Activated();
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region 窗体激活触发事件
        private void ServicePlanListForm_Activated(object sender, EventArgs e)
        {
            // Only the visible tab is reloaded. Unlike a tab switch, the plan tab does not redraw
            // the Gantt chart here.
            switch (this.tabPane1.SelectedPageIndex)
            {

                case 0://维修计划

                    Tools.Instance.DrawRowIndicator(gridView, 35);
                    try
                    {
                        RefreshPlanInfos();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(LogLevelEnum.Warn, ex.Message);
                    }
                    break;
                case 1://维修报告

                    this.reportListUserControl1.ReportListUserControl_Activated();
                    break;
                case 2://返修单

                    // The rework grid is queried again with the current keyword, status and pay
                    // filters. Focus is then restored to _rowFocus, the handle saved by
                    // gridView1_RowClick.
                    gridControl1.DataSource = Query(keyword, status, pay);
                    gridView_repair.FocusedRowHandle = _rowFocus;
                    gridView_repair.MoveBy(0);
                    gridControl1.RefreshDataSource();
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region 结题按钮事件
        private void jieTi_ButtonEdit_Click(object sender, EventArgs e)
        {
            //申请结题
            if (this.jieTi_button.Text == "申请结题")
            {
                // This handler branches on the label text set in gridView_RowClick, and each
                // branch asks for confirmation first. Here the applicant requests closure.
                if (XtraMessageBox.Show("是否确认[申请结题]？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Any earlier rejection reason is cleared before the status moves to 结题申请中. The
                // boolean result of ChangePlanInfoStatus is not read in this branch.
                _selectedPlanInfo.KnotRebackReason = String.Empty;
                _selectedPlanInfo.Status = PlanStatus.结题申请中;
                _servicePlanBLL.ChangePlanInfoStatus(_selectedPlanInfo);
                RefreshPlanInfos();
            }
            else if (this.jieTi_button.Text == "确认结题")//审核员审核
            {
                if (XtraMessageBox.Show("是否确认[确认结题]？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // A reviewer confirms closure and the status moves to 结题申请通过. A failed change
                // shows a message, and the list is refreshed either way.
                _selectedPlanInfo.Status = PlanStatus.结题申请通过;
                if (!_servicePlanBLL.ChangePlanInfoStatus(_selectedPlanInfo))
                {
                    XtraMessageBox.Show("确认结题操作失败！");
                }
                RefreshPlanInfos();
            }
            else if (this.jieTi_button.Text == "撤回申请")
            {
                if (XtraMessageBox.Show("是否确认[撤回申请]？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Withdrawing returns the plan to 任务完成. That is inside the range where the
                // applicant's next click shows 申请结题 again.
                _selectedPlanInfo.Status = PlanStatus.任务完成;
                if (!_servicePlanBLL.ChangePlanInfoStatus(_selectedPlanInfo))
                {
                    XtraMessageBox.Show("撤回申请操作失败！");
                }
                RefreshPlanInfos();
            }
        }
        #endregion
        #region 打回按钮事件
        private void rejectJieTi_ButtonEdit_Click(object sender, EventArgs e)
        {

            // Covers both a missing selection and a plan with Id 0, such as one never saved.
            if (this._selectedPlanInfo == null || this._selectedPlanInfo.Id == 0)
            {
                XtraMessageBox.Show("当前未选中任何项，请在左侧选择一项正确的项，重试。");
            }
            else if (this.rejectJieTi_button.Text == "打回结题")
            {
                if (XtraMessageBox.Show("是否确认[打回结题]？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // The dialog is modal with an editable text box. Cancelling it leaves the plan
                // unchanged.
                TextMessageForm textMessageForm = new TextMessageForm("打回理由", "结题打回");
                textMessageForm.RichTextBox.ReadOnly = false;
                textMessageForm.ShowDialog();
                if (textMessageForm.IsCancel)
                {
                    return;
                }
                string reason = textMessageForm.Reason;

                // A rejection stores the reason and returns the plan to 任务完成. When the applicant
                // next clicks the row, the non-empty KnotRebackReason makes gridView_RowClick show
                // 打回理由.
                this._selectedPlanInfo.KnotRebackReason = reason;
                _selectedPlanInfo.Status = PlanStatus.任务完成;
                if (!_servicePlanBLL.ChangePlanInfoStatus(_selectedPlanInfo))
                {
                    XtraMessageBox.Show("打回结题操作失败！");
                }
                RefreshPlanInfos();
            }
            else if (this.rejectJieTi_button.Text == "打回理由")
            {
                TextMessageForm textMessageForm = new TextMessageForm("打回理由", "结题打回");
                // Shows the stored rejection reason to the applicant. No status is changed on this
                // path.
                textMessageForm.Reason = this._selectedPlanInfo.KnotRebackReason;
                textMessageForm.ShowDialog();
                textMessageForm.RichTextBox.ReadOnly = true;
            }
        }
        #endregion



        #region 返修单方法

        #region 返修单颜色
        /// <summary>
        /// 修改流程颜色显示
        /// </summary>
        /// <param name="curStatus"></param>
        private void StateColor(RepairStatus curStatus)
        {
            // Maps each rework status to one colour for each of the five stage labels. 未提交 sets
            // all five to white and 完成 sets all five to the finished colour. In 返修完成审批打回 the
            // complete_state label is the highlighted one. A status not listed leaves the labels
            // as they were.
            switch (curStatus)
            {
                case RepairStatus.未提交:
                    this.submit_state.LableBackColor = Color.White;
                    this.Processing_state.LableBackColor = Color.White;
                    this.processed_state.LableBackColor = Color.White;
                    this.againApprove_state.LableBackColor = Color.White;
                    this.complete_state.LableBackColor = Color.White;
                    break;
                case RepairStatus.返修审批打回:
                    this.submit_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FDFFAB");
                    this.Processing_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");
                    this.processed_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");
                    this.againApprove_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");
                    this.complete_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");

                    break;
                case RepairStatus.返修中:
                    this.submit_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.Processing_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FDFFAB");
                    this.processed_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");
                    this.againApprove_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");
                    this.complete_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");
                    break;
                case RepairStatus.返修完成审批中:
                    this.submit_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.Processing_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.processed_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.againApprove_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FDFFAB");
                    this.complete_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");
                    break;
                case RepairStatus.返修完成审批打回:
                    this.submit_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.Processing_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.processed_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.againApprove_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.complete_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#FDFFAB");
                    break;
                case RepairStatus.完成:
                    this.submit_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.Processing_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.processed_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.againApprove_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    this.complete_state.LableBackColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
                    break;


            }

        }
        #endregion

        #region 返修单左边记录行点击事件
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The clicked row handle is kept so ServicePlanListForm_Activated can restore focus on
            // the rework tab.
            _rowFocus = e.RowHandle;
            splitContainerControl4.PanelVisibility = SplitPanelVisibility.Both;
            RepairOrderInfo repairOrderInfo = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;

            if (repairOrderInfo == null)
            {
                // With no row under focus, an empty RepairOrderInfo is used so the preview and the
                // stage labels still render with default values.
                repairOrderInfo = new RepairOrderInfo();
            }
            repairOrdersControl1.Visible = true;
            repairOrdersControl1.SetRepairOrderInfo(repairOrderInfo);
            repairOrdersControl1.ViewDisplay(repairOrderInfo.Status);
            // Statuses ordered after 返修审批打回, and 完成, get the taller preview height; all others get
            // 750.
            if (repairOrderInfo.Status > RepairStatus.返修审批打回 || repairOrderInfo.Status == RepairStatus.完成)
            {
                repairOrdersControl1.Height = 1300;
            }
            else
            {
                repairOrdersControl1.Height = 750;
            }

            // The preview is made read-only, its controls are disabled and its title is set before
            // Init is called.
            repairOrdersControl1.WindowsReadOnly(true);
            repairOrdersControl1.EnableControl(false);
            repairOrdersControl1.SetTitleText("返修单预览");
            repairOrdersControl1.Init();
            #region  流程颜色显示
            StateColor(repairOrderInfo.Status);
            #endregion

            // Deleting is allowed only for orders whose status is not above 未提交 in enum order.
            if (repairOrderInfo.Status > RepairStatus.未提交)
            {
                del_simpleButton.Enabled = false;
            }
            else
            {
                del_simpleButton.Enabled = true;
            }

            // From 返修完成审批中 on, the delivery records for this order are loaded by its id and panel6
            // is shown. Otherwise panel6 is hidden.
            if (repairOrderInfo.Status >= RepairStatus.返修完成审批中 || repairOrderInfo.Status == RepairStatus.完成)
            {
                DeliverBLL deliverBll = new DeliverBLL();
                List<RepairDeliveryInfo> deliverList = deliverBll.GetResRepairDeliveryInfoByRepairId(repairOrderInfo.Id);
                delivery_gridControl.DataSource = deliverList;
                panel6.Show();

            }
            else
            {
                panel6.Hide();
            }
            RefreshFilesView(repairOrderInfo);
        }

        private void RefreshFilesView(RepairOrderInfo repairOrder)
        {
            // The file grid is bound directly to the order's FileInfos list. An empty order
            // therefore shows whatever that list holds by default.
            files_gridControl.DataSource = repairOrder.FileInfos;
        }
        #endregion

        #endregion
    }
}
