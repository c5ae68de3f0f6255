/*
 * Lists repair orders in a paged grid and shows the clicked order either as a Gantt chart or as a
 * process-flow strip with a detail panel. Every grid load goes through Query, which reads the
 * shared paging fields, the m_preciseQuery flag and either keyword or condition. The search
 * buttons set those fields and reset the page to 1, while the pager only changes page and size, so
 * paging always repeats the last search mode. A row click reloads the order into m_repairOrder and
 * then drives ProgressStatus and InitGantChart; AddTAsk measures every bar from
 * m_repairOrder.SubmitDate, so that field must hold the same order before the chart is built. Add,
 * delete and withdraw actions change stored orders through the BLL singletons and then call Query
 * again to refresh the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using GanttChart;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.Problem;

namespace SYLERO.CarRepair.Client.RepairService.Report
{
    using Task = GanttChart.Task;
    public partial class ReportListUserControl : UserControl
    {
        private ConfigBLL configBll = new ConfigBLL();
        /// <summary>
        /// Rebuilt from scratch by every InitGantChart call; AddTAsk writes into it, so it must be
        /// assigned before any AddTAsk call.
        /// </summary>
        private GanttChart.ProjectManager _mProject;
        //界面背景色
        Color color_Dealed = Color.FromArgb(199, 237, 204);    //淡绿
        /// <summary>
        /// These colours and color_Dealed above repeat the background colours of the four legend
        /// swatches in the search panel, so rows painted by gridView_L_RowCellStyle match that
        /// legend.
        /// </summary>
        Color color_Manager = Color.FromArgb(253, 255, 171);   //淡黄
        Color color_Director = Color.FromArgb(193, 209, 105);  //灰绿
        Color color_Delete = Color.FromArgb(255, 151, 147);   //淡红
        /// <summary>
        /// 当前页
        /// </summary>
        private int m_pageIndexL;
        /// <summary>
        /// 每页显示的数量
        /// </summary>
        private int m_pageSizeL;
        /// <summary>
        /// 总共的页数
        /// </summary>
        private int m_pagetotalL;
        /// <summary>
        /// 任务单
        /// </summary>
        private RepairOrderInfo m_repairOrder;
        /// <summary>
        /// 精确查询
        /// </summary>
        private bool m_preciseQuery;
        /// <summary>
        /// 关键字
        /// </summary>
        private string keyword;
        /// <summary>
        /// Filled by the precise-search button and read by Query only while m_preciseQuery is true;
        /// page changes reuse it unchanged, so it keeps the last precise search until that button
        /// is clicked again.
        /// </summary>
        RepairOrderInfo condition = new RepairOrderInfo();

        /// <summary>
        /// Runs no query; the grid stays empty until ReportListUserControl_Activated is called. The
        /// paging defaults set here match the pager's designer values of page 1 and 25 rows.
        /// </summary>
        public ReportListUserControl()
        {
            InitializeComponent();

            m_pageIndexL = 1;
            m_pageSizeL = 25;
            m_pagetotalL = 0;
            // Keeps the list side at least 600 pixels wide when the outer splitter is dragged.
            splitContainerControl1.Panel1.MinSize = 600;
            m_repairOrder = new RepairOrderInfo();
            keyword = string.Empty;
            m_preciseQuery = false;
        }
        /// <summary>
        /// 报修类型
        /// 0 客户报修
        /// 1 应急报修
        /// </summary>
        public int OrderType { get; set; }

        /// <summary>
        /// Refills the customer list and reloads the current page in whichever search mode was used
        /// last, so calling it again keeps the user's page and filters.
        /// </summary>
        public void ReportListUserControl_Activated()
        {

            CustomerInfo chosen = this.comboBox_customer.SelectedItem as CustomerInfo;
            // Asks for page 1 with Int32.MaxValue rows to get every customer at once; the out
            // count lands in m_pagetotalL, which the Query call below overwrites before the pager
            // reads it.
            List<CustomerInfo> customers = (new CustomerFormBLL()).QueryByKeyWord(1, Int32.MaxValue, string.Empty, out m_pagetotalL);
            this.comboBox_customer.DataSource = customers;
            this.comboBox_customer.DisplayMember = "Name";
            // Starting with no selection means a precise search does not filter by customer until
            // the user picks one; a customer already chosen stays chosen when it is still listed.
            comboBox_customer.SelectedIndex = chosen == null ? -1 : customers.FindIndex(c => c.ID == chosen.ID);

            // The row indicator is 14 pixels per digit of the largest row number on the page, but
            // never under 35. For example, page 1 at 25 rows gives "25", so 28 is raised to 35;
            // page 40 at 25 rows gives "1000", so the width is 56.
            Tools.Instance.DrawRowIndicator(gridView_L, Math.Max(35,(m_pageIndexL* m_pageSizeL).ToString().Length*14));

            this.gridControl_L.DataSource = this.Query(m_preciseQuery);
        }
        /// <summary>
        /// 查询数据源在 界面上呈现
        /// </summary>
        /// <param name="preciseQuery"></param>
        /// <returns></returns>
        private List<RepairOrderInfo> Query(bool preciseQuery)
        {
           
            // Both branches end the same way: a null result becomes an empty list with the pager
            // left untouched, otherwise the pager is updated and the page is sorted by Status.
            if (preciseQuery)
            {
                // Pages on the server with the stored condition; the out parameter sets
                // m_pagetotalL even when the list comes back null.
                List<RepairOrderInfo> rList = ReportRepairBLLS.Instance.Query(condition, m_pageIndexL, m_pageSizeL, out m_pagetotalL);
                if (rList == null)
                    return new List<RepairOrderInfo>();
                else
                {
                    this.pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);
                    // The sort runs after paging, so it orders rows only within the current page,
                    // not across the whole result.
                    rList.Sort((x, y) => x.Status.CompareTo(y.Status));
                    return rList;
                }
            }
            else
            {
                // Fuzzy mode passes the keyword, RepairStatus.None, -1 and the logged-in staff id;
                // an empty keyword is how the show-all button lists everything this call returns.
                List<RepairOrderInfo> rList = ReportRepairBLLS.Instance.Query(keyword, RepairStatus.None,-1, m_pageIndexL, m_pageSizeL,Session.LoginUser.StaffInfo.Id, out m_pagetotalL);
                if (rList == null)
                    return new List<RepairOrderInfo>();
                else
                {
                    this.pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);
                    rList.Sort((x, y) => x.Status.CompareTo(y.Status));
                    return rList;
                }
            }
        }
        /// <summary>
        /// 精确查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LPrecise_Click(object sender, EventArgs e)
        {
            // The wait form is closed at the end of this handler, after the grid has been
            // reloaded.
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");

            // Switching to precise mode and clearing the keyword makes later page changes repeat
            // this search rather than the last fuzzy one.
            this.m_preciseQuery = true;
            this.m_pageIndexL = 1;
            this.keyword = string.Empty;

            // The condition starts fresh for each search. The customer fields are set only when a
            // customer is selected; otherwise, they keep their default values.
            condition = new RepairOrderInfo();
            // SelectedIndex is -1 when no customer is chosen, for example after the clear button
            // or on first load, and then the customer fields stay unset.
            if (comboBox_customer.SelectedIndex != -1)
            {
                CustomerInfo model = comboBox_customer.SelectedItem as CustomerInfo;
                if (model == null)
                {
                    XtraMessageBox.Show("请选择一个正确的 厂商/客户");
                    return;
                }
                else
                {
                    condition.CustomerName = model.Name;
                    condition.CustomerInfoId = model.ID;
                }
            }

            // The date is always copied from the editor, unlike the customer fields, which depend
            // on a selection.
            condition.SubmitDate = dateEdit.DateTime;
            // Indexes follow the order of the status combo's designer items: 0 is the blank item
            // and maps to None, 1 to 6 map to the listed statuses. An index of -1, as after the
            // clear button, falls to the default and also becomes None.
            switch (comboBox_status.SelectedIndex)
            {
                case 0:
                    condition.Status = RepairStatus.None;
                    break;
                case 1:
                    condition.Status = RepairStatus.SaveBeforeSubmit;
                    break;
                case 2:
                    condition.Status = RepairStatus.IgnoreFault;
                    break;
                case 3:
                    condition.Status = RepairStatus.BeingAssign;
                    break;
                case 4:
                    condition.Status = RepairStatus.AssignedSaved;
                    break;
                case 5:
                    condition.Status = RepairStatus.DealWithSubmit;
                    break;
                case 6:
                    condition.Status = RepairStatus.CompleteSubmit;
                    break;
                default:
                    condition.Status = RepairStatus.None;
                    break;
            }
            // Query updates the pager only for a non-null result; this call also sets it when the
            // result was null, using the count the query returned through its out parameter.
            this.gridControl_L.DataSource = this.Query(m_preciseQuery);
            this.pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);
            SplashScreenManager.CloseDefaultWaitForm();
        }
        /// <summary>
        /// 模糊查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LQuery_Click(object sender, EventArgs e)
        {
            this.m_pageIndexL = 1;
            // Leading and trailing spaces are trimmed, so input of only spaces behaves like the
            // show-all button.
            this.keyword = this.textBox_L.Text.Trim();
            this.m_preciseQuery = false;
            this.gridControl_L.DataSource = this.Query(m_preciseQuery);
        }
        /// <summary>
        /// 行单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_L_RowClick(object sender, RowClickEventArgs e)
        {
            // Only single left clicks load details; double clicks are handled by
            // gridControl_L_MouseDoubleClick, which opens an edit form.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                this.m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                // The grid row is replaced by a fresh copy fetched by Id, so the buttons, flow
                // strip and chart use the stored state rather than the row as it was when the page
                // loaded.
                this.m_repairOrder = ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
                
                if (m_repairOrder == null)
                    return;
                // Only an unsubmitted draft enables the delete button; this is what stops the
                // single-row delete path from removing orders in later states.
                if (m_repairOrder.Status == RepairStatus.SaveBeforeSubmit)
                    this.button_delete.Enabled = true;
                else
                    this.button_delete.Enabled = false;

                // The detail panel is rebuilt only while the chart is hidden. Otherwise, its
                // container is emptied so the switch button rebuilds it later.
                if (!chart1.Visible)
                    ShowInstallPlanDetail(m_repairOrder);
                else
                {
                    Tools.Instance.DisposeChildren(this.xtraScrollableControl1);
                    this.xtraScrollableControl1.Controls.Clear();
                }
                // These run after m_repairOrder holds the fetched order; InitGantChart depends on
                // that through AddTAsk.
                ProgressStatus(m_repairOrder);
                DetailInfosDisplay(m_repairOrder);
                InitGantChart(m_repairOrder);
            }
        }

        private void DetailInfosDisplay(RepairOrderInfo repairOrder)
        {
        }

        /// <summary>
        /// 清空查询组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LClear_Click(object sender, EventArgs e)
        {
            // Only the inputs are reset; neither the grid nor the stored condition changes, so
            // paging after this still uses the previous precise search.
            this.comboBox_customer.SelectedIndex = -1;
            this.comboBox_status.SelectedIndex = -1;
            this.dateEdit.Text = "";
        }

        /// <summary>
        /// 显示所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LshowAll_Click(object sender, EventArgs e)
        {
            // Switches back to fuzzy mode with an empty keyword at page 1; the text in the keyword
            // box is left as typed.
            this.m_pageIndexL = 1;
            this.keyword = string.Empty;
            this.m_preciseQuery = false;
            this.gridControl_L.DataSource = this.Query(m_preciseQuery);
            gridView_L.RefreshData();
        }

        /// <summary>
        /// 如果查询为空 显示文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_L_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Draws the no-data message in place of rows whenever the view has none to show.
            Tools.Instance.CustomDrawEmpty(gridView_L, e, "没有查询到数据!");
        }
        /// <summary>
        /// 报修列表右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_add_Click(object sender, EventArgs e)
        {
            // Unlike the add button, this path leaves No unset and does not reload the grid after
            // the dialog closes.
            RepairOrderForm f = new RepairOrderForm(new RepairOrderInfo(), ViewMode.added);
            f.ShowDialog();
        }
        /// <summary>
        /// 得到自定义行序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_L_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have non-negative handles, so only they are numbered, continuing across
            // pages. For example, page 3 at 25 rows numbers its first row (3 - 1) * 25 + 0 + 1 =
            // 51.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((this.m_pageIndexL - 1) * m_pageSizeL + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 页面改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageCtrl_L_CurrentPageChange(object sender, EventArgs e)
        {
            // The pager can change the page size as well as the page, so both are read back before
            // querying in the current mode.
            m_pageIndexL = pageCtrl_L.PageIndex;
            m_pageSizeL = pageCtrl_L.Pagesize;
            this.gridControl_L.DataSource = this.Query(m_preciseQuery);
            this.pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);
            // The indicator width is recomputed because a later page can need more digits than the
            // first.
            Tools.Instance.DrawRowIndicator(gridView_L, Math.Max(35,(m_pageIndexL*m_pageSizeL).ToString().Length*14));
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_add_Click(object sender, EventArgs e)
        {
            // The new order gets a generated number from CreateNo; the grid reloads after the
            // modal dialog closes whatever the dialog's result.
            RepairOrderForm f = new RepairOrderForm(new RepairOrderInfo() { No = CreateNo() }, ViewMode.added);
            f.ShowDialog();
            this.gridControl_L.DataSource = this.Query(m_preciseQuery);
            gridView_L.RefreshData();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_delete_Click(object sender, EventArgs e)
        {
            //取消删除
            if (DevExpress.XtraEditors.XtraMessageBox.Show(@"确认删除选中项目吗？删除后数据不可恢复！", "警告", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                return;
            //得到勾选的项
            int[] selectItems = this.gridView_L.GetSelectedRows();
            // With exactly one selected row the focused row is used without a status check; with
            // none selected, the loop below adds nothing and an empty list is passed to Delete.
            List<RepairOrderInfo> deleteList = new List<RepairOrderInfo>();
            if (selectItems.Length == 1)
            {
                RepairOrderInfo m_temp = new RepairOrderInfo();
                m_temp = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                deleteList.Clear();
                deleteList.Add(m_temp);
            }
            else
            {
                //将勾选了的报修单添加到列表；as for a single row, only unsubmitted drafts are deleted
                deleteList.Clear();
                foreach (int i in selectItems)
                {
                    // With several rows selected, only those still in SaveBeforeSubmit are kept;
                    // the others are skipped without a message.
                    if ((this.gridView_L.GetRow(i) as RepairOrderInfo).Status == RepairStatus.SaveBeforeSubmit)
                        deleteList.Add(this.gridView_L.GetRow(i) as RepairOrderInfo);
                }
            }
            //delete
            if (!ReportRepairBLLS.Instance.Delete(deleteList))
            {
                // On failure nothing else runs, so no linked dispatch status is changed and the
                // grid is not reloaded.
                DevExpress.XtraEditors.XtraMessageBox.Show("删除失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string errMsg = string.Empty;
                foreach (RepairOrderInfo item in deleteList)
                {
                    // Orders with a DispatchInfoId of zero or less are skipped; for the rest the
                    // linked dispatch record is set back to BeingDispatched.
                    if (item.DispatchInfoId <= 0)
                    {
                        continue;
                    }
                    DispatchInfo change_dispatchinfo = new DispatchInfo();
                    change_dispatchinfo.Id = item.DispatchInfoId;
                    change_dispatchinfo.RepairProblemStatus = RepairProblemStatus.BeingDispatched;
                    ProblemBLLS op_problemBll = new ProblemBLLS();
                    // A failed rollback does not undo the delete; its id is collected and reported
                    // after the success message.
                    if (!op_problemBll.ChangeStatus(change_dispatchinfo))
                    {
                        errMsg += string.Format("关联维修单Id{0}，状态回滚失败!\r\n", item.DispatchInfoId);
                    }
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("删除成功!", "提示", MessageBoxButtons.OK);
                if (errMsg != string.Empty)
                    DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.gridControl_L.DataSource = this.Query(m_preciseQuery);
                gridView_L.RefreshData();
            }
        }
        /// <summary>
        /// 查看报修信息或任务进度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_Switch_Click(object sender, EventArgs e)
        {
            // The button's own caption records which view is showing: the designer starts it as
            // the detail caption with the chart visible and tableLayoutPanel2 hidden, and each
            // click swaps the caption and the visible view.
            if (this.button_Switch.Text == "进度图表")
            {
                this.button_Switch.Text = "详细信息";
                tableLayoutPanel2.Visible = false;
                this.chart1.Visible = true;
            }
            else if (this.button_Switch.Text == "详细信息")
            {
                this.button_Switch.Text = "进度图表";
                this.tableLayoutPanel2.Visible = true;
                // The detail panel is built only if a row click left it empty. Before any row is
                // clicked, m_repairOrder is the blank order from the constructor, and the panel is
                // built from that.
                if (this.xtraScrollableControl1.Controls.Count <= 0)
                    this.ShowInstallPlanDetail(m_repairOrder);
                this.chart1.Visible = false;
            }
        }

        /// <summary>
        /// 根据报修单状态显示流程进度
        /// </summary>
        /// <param name="model"></param>
        private void ProgressStatus(RepairOrderInfo model)
        {
            // Every step starts in #FF9793, the same RGB as color_Delete; finished steps turn
            // #C7EDCC, as color_Dealed, and the current step turns #FDFFAB, as color_Manager.
            Color colorGray = System.Drawing.ColorTranslator.FromHtml("#FF9793");
            Color colorBlue = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");
            Color colorYellow = System.Drawing.ColorTranslator.FromHtml("#FDFFAB");
            label_Submit.LableBackColor = colorGray;
            label_approve.LableBackColor = colorGray;
            label_TaskAssign.LableBackColor = colorGray;
            label_taskExectue.LableBackColor = colorGray;
            label_taskCompleted.LableBackColor = colorGray;
            // The same labels are reused for every clicked order, so visibility hidden by the
            // IgnoreFault case has to be restored first.
            label18.Visible = true;
            label_TaskAssign.Visible = true;
            label20.Visible = true;
            label_taskExectue.Visible = true;

            // Any status without a case keeps the starting colours set above.
            switch (model.Status)
            {
                case RepairStatus.SaveBeforeSubmit:
                    this.label_Submit.LableBackColor = colorYellow;
                    break;
                case RepairStatus.BeingAssign:
                    this.label_Submit.LableBackColor = colorBlue;
                    this.label_approve.LableBackColor = colorYellow;
                    break;
                case RepairStatus.AssignedSaved:
                case RepairStatus.DealWithSubmit:
                    this.label_Submit.LableBackColor = colorBlue;
                    this.label_approve.LableBackColor = colorBlue;
                    this.label_TaskAssign.LableBackColor = colorYellow;
                    break;
                case RepairStatus.ConfirmSubmit:
                    this.label_Submit.LableBackColor = colorBlue;
                    this.label_approve.LableBackColor = colorBlue;
                    this.label_TaskAssign.LableBackColor = colorBlue;
                    this.label_taskExectue.LableBackColor = colorYellow;
                    break;
                // An ignored order skips the assignment and execution steps, so they and the
                // arrows between them are hidden and the flow runs from approval straight to
                // completion.
                case RepairStatus.IgnoreFault:
                    this.label18.Visible = false;
                    this.label_TaskAssign.Visible = false;
                    this.label20.Visible = false;
                    this.label_taskExectue.Visible = false;
                    this.label_Submit.LableBackColor = colorBlue;
                    this.label_approve.LableBackColor = colorBlue;

                    this.label_taskCompleted.LableBackColor = colorBlue;
                    break;
            }
        }

        /// <summary>
        /// 加载任务进度
        /// </summary>
        /// <param name="model"></param>
        private void InitGantChart(RepairOrderInfo model)
        {
            // The chart origin is the submit date, and every task offset is counted in whole days
            // from it.
            this._mProject = null;
            this._mProject = new ProjectManager();
            this._mProject.Start = model.SubmitDate;
            #region 甘特图数据源

            // The root bar runs from submission to the planned end date, and the group bar from
            // submission to the actual end; the step bars below are grouped under the group bar.
            Task root = new Task() { Name = string.Format("{0}", model.Name) };
            this.AddTAsk(root, model.SubmitDate, model.PlanDealEndDate);

            Task group = new Task() { Name = string.Format("{0}实施总览", model.Name) };
            this.AddTAsk(group, model.SubmitDate, model.ActualEndDate);

            Task t_InitTask = new Task() { Name = "提交报修单" };
            Task t_assginDealTask = new Task() { Name = "分配人员处理" };
            Task t_LockProblemTask = new Task() { Name = "处理任务" };
            Task t_ignoreTask = new Task() { Name = "忽略" };

            this._mProject.Relate(t_InitTask, t_assginDealTask);
            this._mProject.Relate(t_assginDealTask, t_LockProblemTask);
            this._mProject.Relate(t_InitTask, t_ignoreTask);
            //根据状态不同
            if (model.Status >= RepairStatus.BeingAssign)
            {
                // The submit step has zero length because it starts and ends on the submit date.
                this.AddTAsk(t_InitTask, model.SubmitDate, model.SubmitDate, group);
            }
            // The assignment bar spans submission to the assignor's date, and ignored orders skip
            // it.
            if ((model.Status >= RepairStatus.AssignedSaved) && (model.Status != RepairStatus.IgnoreFault))
            {
                this.AddTAsk(t_assginDealTask, model.SubmitDate, model.AssignorDate, group);
            }
            // The handling bar appears only after DealWithSubmit and runs from the assignor's date
            // to the actual end.
            if ((model.Status > RepairStatus.DealWithSubmit) && (model.Status != RepairStatus.IgnoreFault))
            {
                this.AddTAsk(t_LockProblemTask, model.AssignorDate, model.ActualEndDate, group);
            }
            // The ignore step is a zero-length mark on the actual end date; this condition also
            // holds for any status ordered after IgnoreFault.
            if (model.Status >= RepairStatus.IgnoreFault)
            {
                this.AddTAsk(t_ignoreTask, model.ActualEndDate, model.ActualEndDate, group);
            }

            #endregion
            this.chart1.AllowTaskDragDrop = true;
            this.chart1.TimeScaleDisplay = TimeScaleDisplay.Day;
            // Init comes last so the chart receives the finished project with all tasks, groups
            // and settings in place.
            this.chart1.Init(this._mProject);
        }
        /// <summary>
        /// 日期之差
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns></returns>
        private int DateDiff(DateTime dateStart, DateTime dateEnd)
        {
            // Both dates are cut to their day by round-tripping through the short date string, so
            // the result counts calendar days, not elapsed time: 23:00 one day to 01:00 the next
            // gives 1, and an end before the start gives a negative number.
            DateTime start = Convert.ToDateTime(dateStart.ToShortDateString());
            TimeSpan sp = Convert.ToDateTime(dateEnd.ToShortDateString()).Subtract(start);
            return sp.Days;
        }
        /// <summary>
        /// 加载甘特图
        /// </summary>
        /// <param name="task"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="group"></param>
        private void AddTAsk(Task task, DateTime startDate, DateTime endDate, Task group = null)
        {
            // The start offset is measured from m_repairOrder.SubmitDate, not from the model given
            // to InitGantChart. For example, a task starting 3 days after submission and ending 5
            // days after gets start 3 and duration 2.
            this._mProject.Add(task);
            this._mProject.SetStart(task, this.DateDiff(this.m_repairOrder.SubmitDate, startDate));
            this._mProject.SetDuration(task, this.DateDiff(startDate, endDate));
            if (group != null)
                this._mProject.Group(group, task);
        }

        private void gridView_L_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                if (e.DisplayText == "None")
                    e.DisplayText = string.Empty;
                else if (e.DisplayText == "ignore")
                    e.DisplayText = "忽略";
                else if (e.DisplayText == "Add")
                    e.DisplayText = "已保存";
                else if (e.DisplayText == "BeingAssign")
                    e.DisplayText = "待分配";
                else if (e.DisplayText == "Assgined")
                    e.DisplayText = "待解决";
                else if (e.DisplayText == "DealSave")
                    e.DisplayText = "待确认";
                else if (e.DisplayText == "Solved")
                    e.DisplayText = "已完成";
                else if (e.DisplayText == "Complete")
                    e.DisplayText = "确认完成";
            }
            // Submit dates that do not parse, or that fall on or before the fixed cut-off below,
            // are shown as blank cells instead of a placeholder date.
            if (e.Column.FieldName == "SubmitDate")
            {
                DateTime dt = new DateTime();
                if (!DateTime.TryParse(e.DisplayText, out dt))
                {
                    e.DisplayText = string.Empty;
                }
                else if (DateTime.Compare(dt, new DateTime(1970, 1, 1)) <= 0)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        private void ShowInstallPlanDetail(RepairOrderInfo repairOrderInfo)
        {
            // The old detail controls are disposed before clearing, so each rebuild releases the
            // previous set.
            Tools.Instance.DisposeChildren(this.xtraScrollableControl1);
            this.xtraScrollableControl1.Controls.Clear();
            List<Control> autoControlList = new List<Control>();

            Panel baseInfoPanel = this.CreateBaseInfo(repairOrderInfo);
            autoControlList.Add(baseInfoPanel);
            List<RepairOrderDealRecodeInfo> dealRecodeInfos = ReportRepairBLLS.Instance.GetRepairOrderDealRecodeInfos(repairOrderInfo.Id);
            if (dealRecodeInfos != null && dealRecodeInfos.Count > 0)
                autoControlList.Add(this.CreatEquipMentGroupBox(dealRecodeInfos));
            // Both panels dock to the top, and the control added last is docked first, so adding
            // in reverse order puts the base-info panel above the records panel.
            for (int i = autoControlList.Count - 1; i >= 0; i--)
            {
                this.xtraScrollableControl1.Controls.Add(autoControlList[i]);
            }
        }

        private Panel CreateBaseInfo(RepairOrderInfo model)
        {
            // Rows are 30 pixels apart in two columns: the first label sits at 84 and its box at
            // 84 + 85 = 169, the second label at 169 + 150 + 20 = 339 and its box at 424.
            int textLabelBeginLeft = 84;
            int lineBeginTop = 10;
            int current_y = lineBeginTop;
            int labelWidth = 85;
            int textWidth = 150;
            int lineSpace = 30;
            int columnSpace = 20;
            int panelWidth = 658;

            LabelControl repairTitleLabel = CommonControlHelper.Instance.CreateLabel(model.Name, 32, lineBeginTop, 270);

            repairTitleLabel.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
            // Creating Graphics from the label's handle forces the handle to exist and measures
            // the title in its bold font, so the label can be sized to the text.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(repairTitleLabel.Handle);
            System.Drawing.SizeF size = g.MeasureString(repairTitleLabel.Text, repairTitleLabel.Font);
            repairTitleLabel.Width = (int)size.Width + 2;
            // Centres the title in the 658-pixel panel: a 100-pixel-wide title starts at 329 - 50
            // = 279.
            repairTitleLabel.Location = new Point(panelWidth / 2 - (int)size.Width / 2, lineBeginTop);

            current_y += lineSpace;
            LabelControl labelName = CommonControlHelper.Instance.CreateLabel("报修单名称：", textLabelBeginLeft, current_y, labelWidth);
            TextEdit textBoxName = CommonControlHelper.Instance.CreateTextBox(model.Name, labelName.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxName.Name = "textBox_Name";

            LabelControl labelNo = CommonControlHelper.Instance.CreateLabel("申请编号：", textBoxName.Location.X + textWidth + columnSpace, current_y, labelWidth);
            TextEdit textBoxNo = CommonControlHelper.Instance.CreateTextBox(model.No, labelNo.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxNo.Name = "textBox_No";

            current_y += lineSpace;

            LabelControl labelCarNo = CommonControlHelper.Instance.CreateLabel("车号：", textLabelBeginLeft, current_y, labelWidth);
            TextEdit textBoxCarNo = CommonControlHelper.Instance.CreateTextBox(model.CarNo, labelCarNo.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxCarNo.Name = "textBox_CarNo";

            LabelControl labelPlatformSystemName = CommonControlHelper.Instance.CreateLabel("产品名称：", textBoxCarNo.Location.X + textWidth + columnSpace, current_y, labelWidth);
            TextEdit textBoxPlatformSystemName = CommonControlHelper.Instance.CreateTextBox(model.PlatformSystemName, labelPlatformSystemName.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxPlatformSystemName.Name = "textBox_PlatformSystemName";

            current_y += lineSpace;

            LabelControl labelPlatformSystemNo = CommonControlHelper.Instance.CreateLabel("产品编号：", textLabelBeginLeft, current_y, labelWidth);
            TextEdit textBoxPlatformSystemNo = CommonControlHelper.Instance.CreateTextBox(model.platformSystemNo, labelPlatformSystemNo.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxPlatformSystemNo.Name = "textBox_platformSystemNo";

            LabelControl labelCustomerName = CommonControlHelper.Instance.CreateLabel("客户/路局：", textBoxPlatformSystemNo.Location.X + textWidth + columnSpace, current_y, labelWidth);
            TextEdit textBoxCustomerName = CommonControlHelper.Instance.CreateTextBox(model.CustomerName, labelCustomerName.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxCustomerName.Name = "textBox_CustomerName";

            current_y += lineSpace;

            LabelControl labelContacts = CommonControlHelper.Instance.CreateLabel("客户联系人：", textLabelBeginLeft, current_y, labelWidth);
            TextEdit textBoxContacts = CommonControlHelper.Instance.CreateTextBox(model.Contacts, labelContacts.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxContacts.Name = "textBox_Contacts";

            LabelControl labelContactWayOne = CommonControlHelper.Instance.CreateLabel("联系方式1：", textBoxContacts.Location.X + textWidth + columnSpace, current_y, labelWidth);
            TextEdit textBoxContactWayOne = CommonControlHelper.Instance.CreateTextBox(model.ContactWayOne, labelContactWayOne.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);


            current_y += lineSpace;
            textBoxContactWayOne.Name = "textBox_ContactWayOne";
            LabelControl labelContactWayTwo = CommonControlHelper.Instance.CreateLabel("联系方式2：", textLabelBeginLeft, current_y, labelWidth);
            TextEdit textBoxContactWayTwo = CommonControlHelper.Instance.CreateTextBox(model.ContactWayTwo, labelContactWayTwo.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
            textBoxContactWayTwo.Name = "textBox_ContactWayTwo";
            current_y += lineSpace;
            LabelControl labelDescription = CommonControlHelper.Instance.CreateLabel("故障描述：", textLabelBeginLeft, current_y, labelWidth);

            current_y += lineSpace;
            RichTextBox textBoxDescription = new RichTextBox();
            textBoxDescription.Location = new System.Drawing.Point(textLabelBeginLeft, current_y);
            textBoxDescription.Anchor = AnchorStyles.None;
            // The text box spans the panel minus both side margins, 658 - 2 * 84 = 490 pixels, and
            // the row advance of 70 leaves 4 pixels below its height of 66.
            textBoxDescription.Size = new System.Drawing.Size(panelWidth - 2 * textLabelBeginLeft, 66);
            textBoxDescription.ReadOnly = true;
            textBoxDescription.Text = model.Description;
            textBoxDescription.BorderStyle = BorderStyle.FixedSingle;
            current_y += 70;
          
            #region 根据状态添加控件
            #region 维修说明
             LabelControl labelRemake=null;
            RichTextBox textBoxRemake=null;
            // Remarks, plan dates and the executor are built only from BeingAssign on; the panel
            // height grows only for the sections that are built.
            if (model.Status >= RepairStatus.BeingAssign)
            {
                 labelRemake = CommonControlHelper.Instance.CreateLabel("备注：", textLabelBeginLeft, current_y, labelWidth);

                current_y += lineSpace;
                 textBoxRemake = new RichTextBox();
                textBoxRemake.Location = new System.Drawing.Point(textLabelBeginLeft, current_y);
                textBoxRemake.Anchor = AnchorStyles.None;
                textBoxRemake.Size = new System.Drawing.Size(panelWidth - 2 * textLabelBeginLeft, 66);
                textBoxRemake.ReadOnly = true;
                textBoxRemake.Text = model.Remake;
                textBoxRemake.BorderStyle = BorderStyle.FixedSingle;
                current_y += 70;
            }
            #endregion
            #region 任务计划
            LabelControl labelPlanStartDate = null;
            DateEdit textBoxPlanDealStartDate = null; 
            LabelControl labelPlanEndDate =null;
            DateEdit textBoxPlanDealEndDate =null;
            LabelControl labelDealStaffName = null;
            TextEdit textBoxDealStaffName =null;
            if (model.Status >= RepairStatus.BeingAssign)
            {
                labelPlanStartDate = CommonControlHelper.Instance.CreateLabel("计划开始日：", textLabelBeginLeft, current_y, labelWidth);
                // The date editors are created disabled, so they are display-only like the
                // read-only text boxes.
                textBoxPlanDealStartDate = CommonControlHelper.Instance.CreateDateTimePicker(labelPlanStartDate.Location.X + labelWidth, current_y, textWidth, true);
                textBoxPlanDealStartDate.Enabled = false;
                textBoxPlanDealStartDate.Name = "textBox_PlanDealStartDate";

                labelPlanEndDate = CommonControlHelper.Instance.CreateLabel("计划结束日：", textBoxPlanDealStartDate.Location.X + textWidth + columnSpace, current_y, labelWidth);
                textBoxPlanDealEndDate = CommonControlHelper.Instance.CreateDateTimePicker(labelPlanEndDate.Location.X + labelWidth, current_y, textWidth, true);
                textBoxPlanDealEndDate.Enabled = false;
                textBoxPlanDealEndDate.Name = "textBox_PlanDealEndDate";

                current_y += lineSpace;

                labelDealStaffName = CommonControlHelper.Instance.CreateLabel("执行人：", textLabelBeginLeft, current_y, labelWidth);
                textBoxDealStaffName = CommonControlHelper.Instance.CreateTextBox(model.DealStaffName, labelContactWayOne.Location.X + labelWidth, current_y, textWidth, true, BorderStyle.FixedSingle);
                textBoxDealStaffName.Name = "textBox_DealStaffName";
                current_y += lineSpace;
            }
            #endregion
            #region 处理记录
            LabelControl labelDealRemark=null;
            RichTextBox textBoxDealRemark=null;
            if (model.Status >= RepairStatus.AssignedSaved)
            {
                 labelDealRemark = CommonControlHelper.Instance.CreateLabel("处理信息：", textLabelBeginLeft, current_y, labelWidth);

                current_y += lineSpace;
                textBoxDealRemark = new RichTextBox();
                textBoxDealRemark.Location = new System.Drawing.Point(textLabelBeginLeft, current_y);
                textBoxDealRemark.Anchor = AnchorStyles.None;
                textBoxDealRemark.Size = new System.Drawing.Size(panelWidth - 2 * textLabelBeginLeft, 66);
                textBoxDealRemark.ReadOnly = true;
                textBoxDealRemark.Text = model.DealRemrk;
                textBoxDealRemark.BorderStyle = BorderStyle.FixedSingle;
                current_y += 70;
            }
            #endregion
            #endregion


            // The panel height is the final row position, so it fits exactly the sections built
            // for this status.
            Panel panel = CommonControlHelper.Instance.CreatPanel(current_y, DockStyle.Top);
            
            panel.Controls.AddRange(new System.Windows.Forms.Control[]{
                repairTitleLabel,
                labelName,
               textBoxName, 
               labelNo, 
               textBoxNo, 
               labelCarNo, 
               textBoxCarNo, 
               labelPlatformSystemName, 
               textBoxPlatformSystemName, 
               labelPlatformSystemNo, 
               textBoxPlatformSystemNo, 
               labelCustomerName, 
               textBoxCustomerName, 
               labelContacts,
               textBoxContacts,
               labelContactWayOne, 
               textBoxContactWayOne, 
               labelContactWayTwo, 
               textBoxContactWayTwo,
               labelDescription,
               textBoxDescription
              });
            
            // This condition matches the one the controls were built under, so the array never
            // holds unbuilt nulls.
            if (model.Status >= RepairStatus.BeingAssign)
            {
                panel.Controls.AddRange(new System.Windows.Forms.Control[]{
                 
                    labelRemake,
                     textBoxRemake,

                    labelPlanStartDate,
                textBoxPlanDealStartDate,
                labelPlanEndDate,
                textBoxPlanDealEndDate,
                labelDealStaffName,
                textBoxDealStaffName
                });


            }
            if (model.Status > RepairStatus.AssignedSaved)
            {
                panel.Controls.AddRange(new System.Windows.Forms.Control[]{labelDealRemark, textBoxDealRemark });
            }
            return panel;
        }



        private Panel CreatEquipMentGroupBox(List<RepairOrderDealRecodeInfo> dealRecodeInfos)
        {
            int textLabelBeginLeft = 84;
            int textWidth = 150;
            int current_y = 10;
            int panelWidth = 658;
            int lineSpace = 22;
            #region 处理人组

            DevExpress.XtraEditors.GroupControl devicegroupBox = CommonControlHelper.Instance.CreateGroupBox("处理记录", textLabelBeginLeft, current_y, textWidth, DockStyle.None);

            // The group box spans the same 490 pixels as the text boxes in the base-info panel.
            devicegroupBox.Width = panelWidth - 2 * textLabelBeginLeft;

            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = CommonControlHelper.Instance.CreatGridView();
            DevExpress.XtraGrid.GridControl gridControl1= CommonControlHelper.Instance.CreatGridControl(gridView1);
            DevExpress.XtraGrid.Columns.GridColumn gridcolumn1 = CommonControlHelper.Instance.CreateGridColumn("处理人", "DealPersonName", false,0);
            DevExpress.XtraGrid.Columns.GridColumn gridcolumn2 = CommonControlHelper.Instance.CreateGridColumn("处理时间", "DealDate", false,0);
            DevExpress.XtraGrid.Columns.GridColumn gridcolumn3 = CommonControlHelper.Instance.CreateGridColumn("操作", "DealStatus", false,0);
            DevExpress.XtraGrid.Columns.GridColumn gridcolumn4 = CommonControlHelper.Instance.CreateGridColumn("备注", "Remake", false,0);
            DevExpress.XtraGrid.Columns.GridColumn gridcolumn5 = CommonControlHelper.Instance.CreateGridColumn("原因","Reason", false,0);

            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{
                gridcolumn1,
                gridcolumn2,
                gridcolumn3,
                gridcolumn4,
                gridcolumn5
            });
           
            // One 22-pixel line per record plus one for the header, plus 44 for the box chrome: 3
            // records give 4 * 22 + 44 = 132, and the outer panel adds 22 more below.
            int panelHeight = (dealRecodeInfos.Count + 1) * lineSpace + 2 * 22;
            Panel panel = CommonControlHelper.Instance.CreatPanel(panelHeight + lineSpace, DockStyle.Top);
            devicegroupBox.Height = panelHeight;
            // The five columns bind by field name to properties of the record objects in this
            // list.
            gridControl1.DataSource = dealRecodeInfos;
            devicegroupBox.Controls.Add(gridControl1);

            panel.Controls.Add(devicegroupBox);
            #endregion

            return panel;
        }
        /// <summary>
        /// 弹出菜单打开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_L_Opening(object sender, CancelEventArgs e)
        {
            // The menu is set up from the focused row each time it opens; with no focused row,
            // delete and withdraw are disabled and the admin rollback item is hidden.
            RepairOrderInfo m_temp = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            if (m_temp == null)
            {
                this.ToolStripMenuItem_delete.Enabled = false;
                this.toolStripMenuItem_reback.Enabled = false;
                this.ToolStripMenuItem_rewrite.Visible = false;
            }
            else
            {
                this.ToolStripMenuItem_delete.Enabled = true;
                this.toolStripMenuItem_reback.Enabled = true;

                // Delete is offered only for unsubmitted drafts, matching the delete button's
                // rule.
                if (m_temp.Status == RepairStatus.SaveBeforeSubmit)
                    this.ToolStripMenuItem_delete.Visible = true;
                else
                    this.ToolStripMenuItem_delete.Visible = false;


                // Withdraw is offered only for orders waiting for assignment that the logged-in
                // staff member submitted.
                if (m_temp.Status == RepairStatus.BeingAssign && m_temp.SubmitStaffId == Session.LoginUser.StaffInfo.Id)
                    this.toolStripMenuItem_reback.Visible = true;
                else
                    this.toolStripMenuItem_reback.Visible = false;


                // Only admins get the rollback item, and only when the stored order, fetched
                // again, is AssignedSaved; for others it keeps its designer default of hidden.
                if (Tools.Instance.IsAdmin())
                {
                    RepairOrderInfo model = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                    model = ReportRepairBLLS.Instance.QueryById(model.Id);
                    // If the fetch finds nothing, the rollback item keeps whatever visibility it
                    // had before.
                    if (model == null)
                        return;
                    if (model.Status == RepairStatus.AssignedSaved)
                        this.ToolStripMenuItem_rewrite.Visible = true;
                    else
                        this.ToolStripMenuItem_rewrite.Visible = false;
                }

            }
        }

        private void gridView_L_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // For each cell, the loop looks for the row whose handle matches the one being painted
            // and colours it by status; the first matching branch wins, and other statuses keep
            // the default background.
            int rows = gridView_L.RowCount;
            RepairOrderInfo repairOrderInfo = new RepairOrderInfo();
            for (int i = 0; i < rows; i++)
            {
                repairOrderInfo = gridView_L.GetRow(i) as RepairOrderInfo;
                if (e.RowHandle == i && repairOrderInfo.Status == RepairStatus.CompleteSubmit)
                    e.Appearance.BackColor = color_Dealed;
                else if (e.RowHandle == i && repairOrderInfo.Status >= RepairStatus.BeingAssign
                    && repairOrderInfo.Status <= RepairStatus.DealWithSubmit)
                    e.Appearance.BackColor = color_Manager;
                else if (e.RowHandle == i && repairOrderInfo.Status == RepairStatus.IgnoreFault)
                    e.Appearance.BackColor = color_Delete;
                else if (e.RowHandle == i && repairOrderInfo.Status == RepairStatus.ConfirmSubmit)
                    e.Appearance.BackColor = color_Director;
            }
        }

        /// <summary>
        /// 创建报修单编号
        /// </summary>
        /// <returns></returns>
        private string CreateNo()
        {
            // The order number is "WX", then the year, the two-digit month, the two-digit day, and
            // a three-digit sequence. For example, a largest order id of 41 gives the suffix "042".
            // Once it passes 999, the suffix simply grows longer. If anything throws, an empty
            // string is returned.
            try
            {
                // The sequence is the largest order id plus one, so it is none that a stored order
                // holds, also after a delete.
                int sum = ReportRepairBLLS.Instance.OrderMaxId();
                // Month and day are zero-padded to two digits, so month 3 and day 7 give "03" and
                // "07".
                var month = DateTime.Now.Month;
                var strmonth = month < 10 ? string.Format("0{0}", month) : month.ToString();
                var day = DateTime.Now.Day;
                var strday = day < 10 ? string.Format("0{0}", day) : day.ToString();

                sum++;
                var strsum = sum < 10 ? string.Format("00{0}", sum) : sum < 100 ? string.Format("0{0}", sum) : sum.ToString();
                var str = string.Format("WX{0}{1}{2}{3}", DateTime.Now.Year, strmonth, strday, strsum);
                return str;
            }
            catch (Exception)
            {
                return "";
            }

        }

        private void toolStripMenuItem_re_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认撤回该维修单吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // The wait form is closed on every path below, each time before a message box appears.
            splashScreenManager.ShowWaitForm();
            this.m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            this.m_repairOrder = ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
            if (m_repairOrder == null)
            {
                splashScreenManager.CloseWaitForm();
                return;
            }
            // Withdrawing returns the order to an unsubmitted draft; the menu offers this only for
            // the submitter's own orders waiting for assignment.
            m_repairOrder.Status = RepairStatus.SaveBeforeSubmit;
            if (!ReportRepairBLLS.Instance.ChangeStatus(m_repairOrder))
            {
                splashScreenManager.CloseWaitForm();
                DevExpress.XtraEditors.XtraMessageBox.Show("修改状态失败!", "提示", MessageBoxButtons.OK);
            }
            else
            {
                // The grid is reloaded only after a successful status change.
                this.gridControl_L.DataSource = this.Query(m_preciseQuery);
                splashScreenManager.CloseWaitForm();
                DevExpress.XtraEditors.XtraMessageBox.Show("修改状态成功！", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 双击 修改订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Handles only left double clicks; single clicks are handled by gridView_L_RowClick.
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                splashScreenManager.ShowWaitForm();
                this.m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                this.m_repairOrder = ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
                // The wait form is closed before any dialog opens, so it never sits over the modal
                // form.
                splashScreenManager.CloseWaitForm();
                if (m_repairOrder == null)
                {
                    return;
                }
                // Orders from AssignedSaved through CompleteSubmit open the detail form; all other
                // statuses open the editable order form.
                if (m_repairOrder.Status >= RepairStatus.AssignedSaved && m_repairOrder.Status <= RepairStatus.CompleteSubmit)
                {
                    splashScreenManager.ShowWaitForm();
                    var f = new RepairListDetailForm(m_repairOrder, ViewMode.added);
                    splashScreenManager.CloseWaitForm();
                    f.ShowDialog();
                    // After either dialog closes, the grid reloads so status changes made there
                    // show at once.
                    this.gridControl_L.DataSource = this.Query(m_preciseQuery);
                    gridView_L.RefreshData();
                }
                else
                {
                    splashScreenManager.ShowWaitForm();
                    var f = new RepairOrderForm(m_repairOrder, ViewMode.edit);
                    splashScreenManager.CloseWaitForm();
                    f.ShowDialog();
                    this.gridControl_L.DataSource = this.Query(m_preciseQuery);
                    gridView_L.RefreshData();
                }
            }
        }

        private void ToolStripMenuItem_rewrite_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认撤回该维修单吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            this.m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            this.m_repairOrder = ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
            if (m_repairOrder == null)
                return;

            // The admin rollback moves an AssignedSaved order back to waiting for assignment;
            // unlike withdraw, no wait form is shown.
            m_repairOrder.Status = RepairStatus.BeingAssign;

            if (!ReportRepairBLLS.Instance.ChangeStatus(m_repairOrder))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("修改状态失败!", "提示", MessageBoxButtons.OK);
            }
            else
            {
                this.gridControl_L.DataSource = this.Query(m_preciseQuery);
                DevExpress.XtraEditors.XtraMessageBox.Show("修改状态成功！", "提示", MessageBoxButtons.OK);
            }
        }
    }
}
