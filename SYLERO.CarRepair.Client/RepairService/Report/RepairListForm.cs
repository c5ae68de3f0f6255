/*
 * Lists repair orders in a paged grid on the left and shows the selected order on the right,
 * either as a Gantt chart or as a detail panel with a five-step progress column. Every refresh
 * goes through Query, which picks the filter-based or keyword-based backend search from
 * m_preciseQuery, reads the page index and size fields, and writes back the total count and the
 * pager. Query handlers set the mode, filters and page before calling it. Edit, delete and status
 * handlers reload the order by id, act, then call Query again. Row clicks reload the order and
 * redraw the progress steps, the detail panel and the chart.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using GanttChart;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.Common;
using static SYLERO.CarManager.Common.Session;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Client.ScheduleForm;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.BLL.Problem;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.Client;
using SYLERO.CarRepair.Client.PlatformConfig;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace SYLERO.CarRepair.Client.RepairService.Report
{
    using Task = GanttChart.Task;
    /// <summary>
    /// 客户报修
    /// </summary>
    public partial class RepairListForm : Form
    {
        #region 字段
        /// <summary>
        /// Task model behind chart1. InitGantChart replaces it with a new one for every clicked
        /// order, and AddTAsk adds to whichever instance is current.
        /// </summary>
        private ProjectManager _mProject;
        private ConfigBLL configBll = new ConfigBLL();
        /// <summary>
        /// Row background colours used by gridView_L_RowCellStyle. Each has the same RGB values as
        /// one of the legend swatches on the query panel, so the legend explains the grid colours.
        /// </summary>
        Color color_Dealed = Color.FromArgb(199, 237, 204);
        Color color_Manager = Color.FromArgb(253, 255, 171);
        Color color_Director = Color.FromArgb(193, 209, 105);
        Color color_Delete = Color.FromArgb(255, 151, 147);
        /// <summary>
        /// 页数
        /// </summary>
        private int m_pageIndexL;
        /// <summary>
        /// 页大小
        /// </summary>
        private int m_pageSizeL;
        /// <summary>
        /// 总页数
        /// </summary>
        private int m_pagetotalL;

        /// <summary>
        /// 当前选中的报修单
        /// </summary>
        private RepairOrderInfo m_repairOrder;
         
        /// <summary>
        /// 精确查询
        /// </summary>
        private bool m_preciseQuery;

        /// <summary>
        /// Filters for the filter-based query. Only the precise-query button writes it and only
        /// Clear replaces it, so a customer or status picked earlier stays in effect for later
        /// precise queries and page changes until Clear is pressed.
        /// </summary>
        private RepairOrderInfo condition = new RepairOrderInfo();

        /// <summary>
        /// Search text for the keyword query. The query button sets it from the text box, and the
        /// precise-query and show-all buttons empty it.
        /// </summary>
        private string keyword;


        #endregion 字段

        public RepairListForm()
        {
            InitializeComponent();
            // These defaults match the pager's designer values (page 1, 25 rows), so the first
            // Query and the pager agree before the user pages.
            m_pageIndexL = 1;
            m_pageSizeL = 25;
            m_pagetotalL = 0;

            // Keeps the query and grid side at least 600 pixels wide when the outer splitter is
            // dragged.
            splitContainerControl1.Panel1.MinSize = 600;
            m_repairOrder = new RepairOrderInfo();

            keyword = string.Empty;
            m_preciseQuery = false;
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int OrderType
        {
            get;
            set;
        }

        #region  主界面相关
        /// <summary>
        /// 当页面激活时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportListMainForm_Activated(object sender, EventArgs e)
        {
            gridControl_L.ContextMenuStrip = contextMenuStrip_L;
            // The customer list is re-read on every activation. It fills m_pagetotalL as a side
            // effect, so Query must run afterwards to put back the repair-order page total. The
            // chosen customer stays chosen when it is still in the list.
            CustomerInfo chosen = comboBox_customer.SelectedItem as CustomerInfo;
            List<CustomerInfo> customers = new CustomerFormBLL().QueryByKeyWord(1, int.MaxValue, string.Empty, out m_pagetotalL);
            comboBox_customer.DataSource = customers;
            comboBox_customer.DisplayMember = "Name";
            // FindIndex returns -1 when the earlier customer is no longer in the list. That leaves
            // the box empty, the same as having no earlier choice.
            comboBox_customer.SelectedIndex = chosen == null ? -1 : customers.FindIndex(c => c.ID == chosen.ID);
            // Widens the row-number column to fit the largest number on the page: 14 pixels per
            // digit of pageIndex×pageSize, and never less than 35. Page 4 with 25 rows gives 100,
            // three digits, so 42 pixels. Page 1 gives 25, two digits, so the minimum of 35
            // applies.
            Tools.Instance.DrawRowIndicator(gridView_L, Math.Max(35, (m_pageIndexL * m_pageSizeL).ToString().Length * 14));
            gridControl_L.DataSource = Query(m_preciseQuery);
        }

        /// <summary>
        /// 单据精确查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LPrecise_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
            // Filter mode restarts from page 1 and drops the keyword that the text search uses.
            m_preciseQuery = true;
            m_pageIndexL = 1;
            keyword = string.Empty;

            // With no customer chosen, the customer name and id already in condition are left as
            // they are. An earlier choice therefore still filters unless Clear was pressed.
            if (comboBox_customer.SelectedIndex != -1)
            {
                CustomerInfo cus = comboBox_customer.SelectedItem as CustomerInfo;
                if (cus == null)
                {
                    XtraMessageBox.Show("请选择一个正确的 厂商/客户");
                    return;

                }
                condition.CustomerName = cus.Name;
                condition.CustomerInfoId = cus.ID;
            }
            condition.SubmitDate = dateEdit.DateTime;
            // The combo index maps to a status by its position in the fixed item list. Index 0 is
            // the blank item and, like no selection (-1), means None. Choosing the fourth item,
            // index 3, gives BeingAssign.
            switch (comboBox_status.SelectedIndex)
            {
                case 0:
                    condition.Status = RepairStatus.None;
                    break;
                case 1:
                    condition.Status = RepairStatus.Add;
                    break;
                case 2:
                    condition.Status = RepairStatus.ignore;
                    break;
                case 3:
                    condition.Status = RepairStatus.BeingAssign;
                    break;
                case 4:
                    condition.Status = RepairStatus.Assgined;
                    break;
                case 5:
                    condition.Status = RepairStatus.DealSave;
                    break;
                case 6:
                    condition.Status = RepairStatus.Complete;
                    break;
                default:
                    condition.Status = RepairStatus.None;
                    break;
            }
            gridControl_L.DataSource = Query(m_preciseQuery);
            pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// 单据模糊查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LQuery_Click(object sender, EventArgs e)
        {
            // Keyword mode: the trimmed text box value is the search term and paging restarts at
            // page 1. Nothing else on the query panel is read.
            m_pageIndexL = 1;
            keyword = textBox_L.Text.Trim();
            m_preciseQuery = false;
            gridControl_L.DataSource = Query(m_preciseQuery);
        }

        /// <summary>
        /// 单击行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_L_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a single left click selects a row here. Double clicks are handled by
            // gridControl_L_MouseDoubleClick.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                // The grid row is replaced by a fresh copy loaded by id. The status checks below
                // then see the stored status, not the one the page showed when it was loaded.
                m_repairOrder = ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
                if (m_repairOrder == null) return;
                // Deleting is allowed only for orders still in the saved (Add) state. The context
                // menu applies the same rule to its delete item.
                if (m_repairOrder.Status != RepairStatus.Add)
                    button_delete.Enabled = false;
                else
                    button_delete.Enabled = true;
                // While the chart is showing, the detail panel is not rebuilt. The switch button
                // builds it for the selected order when the details are shown again.
                if (!chart1.Visible)
                ShowInstallPlanDetail(m_repairOrder);
                // All three right-side views are refreshed from the same reloaded order.
                // InitGantChart needs m_repairOrder set first, because AddTAsk measures offsets
                // from that field's SubmitDate.
                ProgressStatus(m_repairOrder);
                DetailInfosDisplay(m_repairOrder);
                InitGantChart(m_repairOrder);
            }
        }

        /// <summary>
        /// 批量详情信息显示
        /// </summary>
        /// <param name="repairOrder"></param>
        private void DetailInfosDisplay(RepairOrderInfo repairOrder)
        {
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LClear_Click(object sender, EventArgs e)
        {
            // Resets only the filter inputs and the stored condition. The grid keeps its rows
            // until the next query.
            comboBox_customer.SelectedIndex = -1;
            comboBox_status.SelectedIndex = -1;
            dateEdit.Text = string.Empty;
            // A fresh condition drops the earlier customer, date and status, which the precise
            // query would otherwise keep reusing.
            condition = new RepairOrderInfo();
        }

        /// <summary>
        /// 全部显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_LshowAll_Click(object sender, EventArgs e)
        {
            // Show-all is the keyword search with an empty keyword, starting from page 1. The
            // filter fields are left untouched for a later precise query.
            m_pageIndexL = 1;
            keyword = string.Empty;
            m_preciseQuery = false;
            gridControl_L.DataSource = Query(m_preciseQuery);
            gridView_L.RefreshData();
        }

        private void gridView_L_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Draws the given message in the empty grid area when a query returns no rows.
            Tools.Instance.CustomDrawEmpty(gridView_L, e, "没有查询到数据!");
        }

        /// <summary>
        /// 新增报修单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_add_Click(object sender, EventArgs e)
        {
            // Unlike the add button, this opens the form with no pre-built request number and does
            // not reload the list after the dialog closes.
            RepairOrderForm form = new RepairOrderForm(new RepairOrderInfo(), ViewMode.Add);
            form.ShowDialog();
        }

        /// <summary>
        /// 序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_L_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0 on each page, so the shown number adds the rows of earlier
            // pages. On page 3 with 25 rows per page, the first row shows 51. Negative handles are
            // not data rows and keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((m_pageIndexL - 1) * m_pageSizeL + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 页数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageCtrl_L_CurrentPageChange(object sender, EventArgs e)
        {
            // The pager control holds the page the user chose. Copying it into these fields is
            // what makes Query load that page.
            m_pageIndexL = pageCtrl_L.PageIndex;
            m_pageSizeL = pageCtrl_L.Pagesize;

            gridControl_L.DataSource = Query(m_preciseQuery);
            pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);

            // Re-measures the number column, since moving to a later page can add a digit to the
            // largest row number.
            Tools.Instance.DrawRowIndicator(gridView_L, Math.Max(35, (m_pageIndexL * m_pageSizeL).ToString().Length * 14));
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splashScreenManager.ShowWaitForm();
            m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            m_repairOrder = m_repairOrder == null ? null : ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
            if (m_repairOrder == null)
            {
                splashScreenManager.CloseWaitForm();
                return;

            }
            if (m_repairOrder.Status == RepairStatus.Assgined || m_repairOrder.Status == RepairStatus.Solved || m_repairOrder.Status == RepairStatus.DealSave)
            {
                RepairListDetailForm form = new RepairListDetailForm(m_repairOrder, ViewMode.Add);
                form.ShowDialog();
                gridControl_L.DataSource = Query(m_preciseQuery);
                gridView_L.RefreshData();

            }
            else
            {
                RepairOrderForm form = new RepairOrderForm(m_repairOrder, ViewMode.Edit);
                form.ShowDialog();
                gridControl_L.DataSource = Query(m_preciseQuery);
                gridView_L.RefreshData();

            }

            splashScreenManager.CloseWaitForm();

        }

        private void ButtonEdit_add_Click(object sender, EventArgs e)
        {
            // CreateNo builds the request number before the dialog opens. If looking up the
            // largest id throws, the number comes back empty.
            RepairOrderForm form = new RepairOrderForm(new RepairOrderInfo { No = CreateNo() }, ViewMode.Add);
            form.ShowDialog();
            // Reloads the current page in the current mode after the dialog closes, whether or not
            // anything was saved.
            gridControl_L.DataSource = Query(m_preciseQuery);
            gridView_L.RefreshData();

        }

        private void ButtonEdit_delete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认删除选中项目吗？删除后数据不可恢复！", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // Multi-select is on in the grid, so several row handles can come back.
            int[] rowhandles = gridView_L.GetSelectedRows();
            List<RepairOrderInfo> repairOrderInfos = new List<RepairOrderInfo>();
            // With exactly one selected row, the focused row is used. The delete button and menu
            // item are only enabled or shown when the focused order is in the Add state.
            if (rowhandles.Length == 1)
            {
                RepairOrderInfo repair = new RepairOrderInfo();
                repair = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                repairOrderInfos.Clear();
                repairOrderInfos.Add(repair);
            }
            else
            {
                // Of several rows only the saved (Add) orders are deleted, as for a single row.
                repairOrderInfos.Clear();
                foreach (int i in rowhandles)
                {
                    if ((gridView_L.GetRow(i) as RepairOrderInfo).Status == RepairStatus.Add)
                        repairOrderInfos.Add(gridView_L.GetRow(i) as RepairOrderInfo);
                }
            }

            // The whole list goes to Delete in one call. If that call fails, none of the follow-up
            // dispatch status changes run.
            if (!ReportRepairBLLS.Instance.Delete(repairOrderInfos))
            {

                XtraMessageBox.Show("删除失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var errmsg = string.Empty;

                // For each order linked to a dispatch record (id above 0), that record's problem
                // status is put back to Assigned after the delete. Each failure adds its own line,
                // so two failures give two lines in one warning shown after the success message.
                foreach (RepairOrderInfo repairOrderInfo in repairOrderInfos)
                {
                    if (repairOrderInfo.DispatchInfoId > 0)
                    {
                        DispatchInfo dispatch = new DispatchInfo()
                        {
                            Id = repairOrderInfo.DispatchInfoId,
                            RepairProblemStatus = RepairProblemStatus.Assigned
                        };
                        ProblemBLLS problemBll = new ProblemBLLS();
                        if (!problemBll.ChangeStatus(dispatch))
                        {
                            errmsg += string.Format("关联维修单Id{0}，状态回滚失败!\r\n", repairOrderInfo.DispatchInfoId);

                        }
                    }
                }

                XtraMessageBox.Show("删除成功!", "提示", MessageBoxButtons.OK);
                if (errmsg != string.Empty)
                    XtraMessageBox.Show(errmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                gridControl_L.DataSource = Query(m_preciseQuery);
                gridView_L.RefreshData();
            }

        }

        #endregion 主界面相关


        #region 右边的页面
        /// <summary>
        /// The button text is the only state of this toggle: it names the view that a click
        /// switches to. The designer starts with the chart shown and the text "详细信息", so the first
        /// click opens the details.
        /// </summary>
        private void ButtonEdit_Switch_Click(object sender, EventArgs e)
        {
            if (button_Switch.Text == "进度图表")
            {
                button_Switch.Text = "详细信息";
                tableLayoutPanel2.Visible = false;
                chart1.Visible = true;
            }
            else if (button_Switch.Text == "详细信息")
            {
                button_Switch.Text = "进度图表";
                tableLayoutPanel2.Visible = true;
                // The constructor sets m_repairOrder to an empty order, so it is not null even
                // before any row is clicked.
                if (m_repairOrder != null)
                    ShowInstallPlanDetail(m_repairOrder);

                chart1.Visible = false;
            }

        }


        private void gridControl_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A click count above 1 limits this handler to double clicks with the left button.
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                if (m_repairOrder == null)
                {
                    return;
                }
                m_repairOrder = ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
                if (m_repairOrder == null)
                {
                    return;
                }
                // Orders whose status lies numerically between Assgined and Complete open the
                // processing detail form, and all others open the editable order form. The test
                // relies on the declared order of RepairStatus.
                if (m_repairOrder.Status >= RepairStatus.Assgined && m_repairOrder.Status <= RepairStatus.Complete)
                {
                    // The wait form covers only the building of the dialog. It is closed before
                    // ShowDialog, so it does not stay open over the modal window.
                    splashScreenManager.ShowWaitForm();
                    RepairListDetailForm form = new RepairListDetailForm(m_repairOrder, ViewMode.Add);
                    splashScreenManager.CloseWaitForm();
                    form.ShowDialog();
                    gridControl_L.DataSource = Query(m_preciseQuery);
                    gridView_L.RefreshData();

                }
                else
                {
                    splashScreenManager.ShowWaitForm();

                    RepairOrderForm form = new RepairOrderForm(m_repairOrder, ViewMode.Edit);
                    splashScreenManager.CloseWaitForm();
                    form.ShowDialog();
                    gridControl_L.DataSource = Query(m_preciseQuery);
                    gridView_L.RefreshData();

                }
            }
        }
        #endregion 右边的页面

        #region 数据组装 其他
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="preciseQuery"></param>
        /// <returns></returns>
        private List<RepairOrderInfo> Query(bool preciseQuery)
        {
            // Filter mode sends the stored condition. Keyword mode sends the keyword, status None,
            // -1 and the logged-in staff id. Both write the count through m_pagetotalL, pass it to
            // the pager and sort the page by status.
            if (preciseQuery)
            {
                List<RepairOrderInfo> result = ReportRepairBLLS.Instance.Query(condition, m_pageIndexL, m_pageSizeL, out m_pagetotalL);
                pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);
                // The sort uses the numeric status and covers only the rows of this page.
                // List.Sort is not stable, so rows with the same status may lose their backend
                // order.
                result.Sort((x, y) => x.Status.CompareTo(y.Status));
                return result;
            }
            List<RepairOrderInfo> Infos = ReportRepairBLLS.Instance.Query(keyword, RepairStatus.None, -1, m_pageIndexL, m_pageSizeL, LoginUser.StaffInfo.Id, out m_pagetotalL);
            pageCtrl_L.SetPageCtrl(m_pageIndexL, m_pageSizeL, m_pagetotalL);
            Infos.Sort((x, y) => x.Status.CompareTo(y.Status));
            return Infos;

        }
        /// <summary>
        /// Colours the five step boxes of the progress column. Every box first gets the red-pink
        /// tone and the middle steps are made visible again. The switch then marks finished steps
        /// green and the current step yellow. The three colours have the same RGB values as
        /// color_Delete, color_Dealed and color_Manager.
        /// </summary>
        private void ProgressStatus(RepairOrderInfo model)
        {
            Color noColor = ColorTranslator.FromHtml("#FF9793");
            Color HGreenColor = ColorTranslator.FromHtml("#C7EDCC");
            Color SorageColor = ColorTranslator.FromHtml("#FDFFAB");
            label_Submit.LableBackColor = noColor;
            label_approve.LableBackColor = noColor;
            label_TaskAssign.LableBackColor = noColor;
            label_taskExectue.LableBackColor = noColor;
            label_taskCompleted.LableBackColor = noColor;
            label18.Visible = true;
            label_TaskAssign.Visible = true;
            label20.Visible = true;
            label_taskExectue.Visible = true;

            // BeingAssign, for example, gives a green submit box and a yellow approval box, while
            // the rest stay red-pink. Statuses with no case here, such as None or Complete, keep
            // every box in the reset colour.
            switch (model.Status)
            {
                case RepairStatus.Add:
                    label_Submit.LableBackColor = SorageColor;
                    break;
                case RepairStatus.BeingAssign:
                    label_Submit.LableBackColor = HGreenColor;
                    label_approve.LableBackColor = SorageColor;
                    break;
                case RepairStatus.Assgined:
                case RepairStatus.DealSave:
                    label_Submit.LableBackColor = HGreenColor;
                    label_approve.LableBackColor = HGreenColor;
                    label_TaskAssign.LableBackColor = SorageColor;
                    break;
                case RepairStatus.Solved:
                    label_Submit.LableBackColor = HGreenColor;
                    label_approve.LableBackColor = HGreenColor;
                    label_TaskAssign.LableBackColor = HGreenColor;
                    label_taskExectue.LableBackColor = SorageColor;
                    break;
                // An ignored order skips assignment and execution. Those two boxes and their
                // arrows are hidden, and submit, approval and completion turn green.
                case RepairStatus.ignore:
                    label18.Visible = false;
                    label_TaskAssign.Visible = false;
                    label20.Visible = false;
                    label_taskExectue.Visible = false;
                    label_Submit.LableBackColor = HGreenColor;
                    label_approve.LableBackColor = HGreenColor;
                    label_taskCompleted.LableBackColor = HGreenColor;
                    break;
            }
        }

        /// <summary>
        /// Builds a new chart project from the order. It adds a main bar from the submit date to
        /// the planned end and an overview bar from submit to the actual end. Step bars are then
        /// grouped under the overview for each stage the status has reached. Starts are day offsets
        /// from SubmitDate and durations are whole days, both computed by DateDiff.
        /// </summary>
        private void InitGantChart(RepairOrderInfo model)
        {
            _mProject = null;
            _mProject = new ProjectManager();
            _mProject.Start = model.SubmitDate;

            var task_main = new Task { Name = string.Format("{0}", model.Name) };
            AddTAsk(task_main, model.SubmitDate, model.PlanDealEndDate);

            var task_execute = new Task { Name = string.Format("{0}实施总览", model.Name) };//任务执行
            AddTAsk(task_execute, model.SubmitDate, model.ActualEndDate);

            var task_submit = new Task { Name = "提交报修单" };
            var task_assign = new Task { Name = "分配人员处理" };
            var task_solve = new Task { Name = "处理任务" };
            var task_cancel = new Task { Name = "忽略" };
            // Links the steps as submit → assign → solve, and submit → ignore.
            _mProject.Relate(task_submit, task_assign);
            _mProject.Relate(task_assign, task_solve);
            _mProject.Relate(task_submit, task_cancel);
            // Each stage test compares numeric RepairStatus values, so which bars appear depends
            // on the declared order of that enum. Ignored orders are kept out of the assign and
            // solve bars.
            if (model.Status >= RepairStatus.BeingAssign)
            {
                // Submission is a zero-length bar at the submit date.
                AddTAsk(task_submit, model.SubmitDate, model.SubmitDate, task_execute);
            }
            if (model.Status >= RepairStatus.Assgined && model.Status != RepairStatus.ignore)
            {
                AddTAsk(task_assign, model.SubmitDate, model.AssignorDate, task_execute);
            }
            if (model.Status >= RepairStatus.Solved && model.Status != RepairStatus.ignore)
            {
                // Solving runs from the assignment date to the actual end date.
                AddTAsk(task_solve, model.AssignorDate, model.ActualEndDate, task_execute);
            }
            if (model.Status >= RepairStatus.ignore)
            {
                AddTAsk(task_cancel, model.ActualEndDate, model.ActualEndDate, task_execute);
            }
            // Drag and drop and the month/day scale are set before Init, which hands the finished
            // project to the chart.
            chart1.AllowTaskDragDrop = true;
            chart1.TimeScaleDisplay = TimeScaleDisplay.MonthDay;
            chart1.Init(_mProject);

        }

        /// <summary>
        /// Gives the number of whole calendar days between two dates. Both are cut to their date
        /// part by a short-date string round trip, so 10 March 23:00 to 11 March 01:00 gives 1. An
        /// end before the start gives a negative number.
        /// </summary>
        private int DateDiff(DateTime dateStart, DateTime dateEnd)
        {

            DateTime PlanStart = Convert.ToDateTime(dateStart.ToShortDateString());
            return Convert.ToDateTime(dateEnd.ToShortDateString()).Subtract(PlanStart).Days;

        }
        /// <summary>
        /// Adds the task, places it at its day offset from the selected order's submit date, and
        /// sets its length in days. When a group is given, the task is put under that group. It
        /// reads m_repairOrder, so that field must hold the order being charted.
        /// </summary>
        private void AddTAsk(Task task, DateTime startDate, DateTime endDate, Task group = null)
        {
            _mProject.Add(task);
            _mProject.SetStart(task, this.DateDiff(m_repairOrder.SubmitDate, startDate));
            _mProject.SetDuration(task, this.DateDiff(startDate, endDate));
            if (group != null) _mProject.Group(group, task);

        }



        private void gridView_L_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Turns status enum names into display words for a column bound to a field named
            // Status. Names not listed keep their text.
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
            // Dates that do not parse, or fall on or before 1 January 1970, show as blank. An
            // unset DateTime (year 1) therefore gives an empty cell.
            if (e.Column.FieldName == "SubmitDate")
            {
                DateTime date = new DateTime();
                bool isDeliverdDate = DateTime.TryParse(e.DisplayText, out date);
                if (!isDeliverdDate || DateTime.Compare(date, new DateTime(1970, 1, 1)) <= 0)
                {
                    e.DisplayText = string.Empty;

                }
            }
        }

        private void ShowInstallPlanDetail(RepairOrderInfo repairOrderInfo)
        {
            // Old child controls are disposed before the clear, since Controls.Clear only detaches
            // them.
            Tools.Instance.DisposeChildren(xtraScrollableControl1);
            xtraScrollableControl1.Controls.Clear();
            List<Control> contrlos = new List<Control>();

            Panel BaseInfoPanel = CreateBaseInfo(repairOrderInfo);
            contrlos.Add(BaseInfoPanel);

            // The processing-record table is added only when the order has at least one record.
            List<RepairOrderDealRecodeInfo> dealRecodeInfos = ReportRepairBLLS.Instance.GetRepairOrderDealRecodeInfos(repairOrderInfo.Id);
            if (dealRecodeInfos != null && dealRecodeInfos.Count > 0)
                contrlos.Add(CreatEquipMentGroupBox(dealRecodeInfos));
            // Both panels dock to the top, and WinForms docks the last-added control outermost.
            // Adding them in reverse puts the base info above the records.
            for (int i = contrlos.Count - 1; i >= 0; i--)
            {
                xtraScrollableControl1.Controls.Add(contrlos[i]);
            }

        }

        /// <summary>
        /// Lays out read-only fields in rows 30 pixels apart, with two label/box pairs per row.
        /// Labels sit at x 84 and 339, boxes at 169 and 424, and each box is 150 wide. Multi-line
        /// boxes take 30 pixels for the label and 70 for the box. The final y becomes the panel
        /// height, so each extra section makes the panel taller.
        /// </summary>
        private Panel CreateBaseInfo(RepairOrderInfo model)
        {
            int x = 84;
            int y = 10;
            int wwidths = 85;
            int textBoxWidths = 150;

            LabelControl lab_baseInfo = CommonControlHelper.Instance.CreateLabel(model.Name, y + 22, y, 270);
            lab_baseInfo.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            Graphics g = Graphics.FromHwnd(lab_baseInfo.Handle);
            var labelSize = g.MeasureString(lab_baseInfo.Text, lab_baseInfo.Font);
            lab_baseInfo.Width = (int)labelSize.Width + 2;
            // Centres the title on x 329: a title 100 pixels wide starts at 279.
            lab_baseInfo.Location = new Point(329 - (int)labelSize.Width / 2, y);
            y += 30;

            //标题
            LabelControl lab_Name = CommonControlHelper.Instance.CreateLabel("报修单名称：", x, y, wwidths);
            TextEdit txt_Name = CommonControlHelper.Instance.CreateTextBox(model.Name, lab_Name.Location.X + wwidths, y, textBoxWidths);
            txt_Name.Name = "textBox_Name";

            //编号
            LabelControl lab_No = CommonControlHelper.Instance.CreateLabel("申请编号：", txt_Name.Location.X + textBoxWidths + 20, y, wwidths);
            TextEdit textBox_No = CommonControlHelper.Instance.CreateTextBox(model.No, lab_No.Location.X + wwidths, y, textBoxWidths);
            textBox_No.Name = "textBox_No";

            y += 30;

            LabelControl lab_CarNo = CommonControlHelper.Instance.CreateLabel("*车号：", x, y, wwidths);
            TextEdit txt_CarNo = CommonControlHelper.Instance.CreateTextBox(model.CarNo, lab_CarNo.Location.X + wwidths, y, textBoxWidths);
            txt_CarNo.Name = "textBox_CarNo";

            LabelControl lab_ProductName = CommonControlHelper.Instance.CreateLabel("产品名称：", txt_CarNo.Location.X + textBoxWidths + 20, y, wwidths);
            TextEdit textBox_ProductName = CommonControlHelper.Instance.CreateTextBox(model.PlatformSystemName, lab_ProductName.Location.X + wwidths, y, textBoxWidths);
            textBox_ProductName.Name = "textBox_PlatformSystemName";

            y += 30;
            LabelControl lab_ProductNo = CommonControlHelper.Instance.CreateLabel("产品编号：", x, y, wwidths);
            TextEdit txt_ProductNo = CommonControlHelper.Instance.CreateTextBox(model.platformSystemNo, lab_ProductNo.Location.X + wwidths, y, textBoxWidths);
            txt_ProductNo.Name = "textBox_platformSystemNo";

            y += 30;
            LabelControl lab_CustomerName = CommonControlHelper.Instance.CreateLabel("客户/路局：", x, y, wwidths);
            TextEdit textBox_CustomerName = CommonControlHelper.Instance.CreateTextBox(model.CustomerName, lab_CustomerName.Location.X + wwidths, y, textBoxWidths);
            textBox_CustomerName.Name = "textBox_CustomerName";
            LabelControl lab_Contacts = CommonControlHelper.Instance.CreateLabel("联系人：", textBox_CustomerName.Location.X + textBoxWidths + 20, y, wwidths);
            TextEdit txt_Contacts = CommonControlHelper.Instance.CreateTextBox(model.Contacts, lab_Contacts.Location.X + wwidths, y, textBoxWidths);
            txt_Contacts.Name = "textBox_Contacts";

            y += 30;
            LabelControl lab_ContactWayOne = CommonControlHelper.Instance.CreateLabel("联系方式1：", x, y, wwidths);
            TextEdit txt_ContactWayOne = CommonControlHelper.Instance.CreateTextBox(model.ContactWayOne, lab_ContactWayOne.Location.X + wwidths, y, textBoxWidths);
            txt_ContactWayOne.Name = "textBox_ContactWayOne";

            LabelControl lab_ContactWayTwo = CommonControlHelper.Instance.CreateLabel("联系方式2：", txt_ContactWayOne.Location.X + textBoxWidths + 20, y, wwidths);
            TextEdit txt_ContactWayTwo = CommonControlHelper.Instance.CreateTextBox(model.ContactWayTwo, lab_ContactWayTwo.Location.X + wwidths, y, textBoxWidths);
            txt_ContactWayTwo.Name = "textBox_ContactWayTwo";

            //明细
            y += 30;
            LabelControl lab_Description = CommonControlHelper.Instance.CreateLabel("故障描述：", x, y, wwidths);
            y += 30;
            RichTextBox txt_Description = new RichTextBox();
            txt_Description.Location = new Point(x, y);
            txt_Description.Anchor = AnchorStyles.None;
            txt_Description.Size = new Size(490, 66);
            txt_Description.ReadOnly = true;
            txt_Description.Text = model.Description;
            txt_Description.BorderStyle = BorderStyle.FixedSingle;

            y += 70;

            LabelControl lab_Remake = null;
            RichTextBox txt_Remake = null;
            LabelControl lab_PlanStartDate = null;
            DateEdit txt_PlanStartDate = null;
            LabelControl lab_PlanDealEndDate = null;
            DateEdit txt_PlanDealEndDate = null;
            LabelControl lab_DealStaffName = null;
            TextEdit txt_DealStaffName = null;
            // Remarks, planned dates and the assignee appear once the order has reached
            // BeingAssign. The comparison uses the numeric order of RepairStatus.
            if (model.Status >= RepairStatus.BeingAssign)
            {
                //备注
                lab_Remake = CommonControlHelper.Instance.CreateLabel("备注：", x, y, wwidths);
                y += 30;
                txt_Remake = new RichTextBox();
                txt_Remake.Location = new Point(x, y);
                txt_Remake.Anchor = AnchorStyles.None;
                txt_Remake.Size = new Size(490, 66);
                txt_Remake.ReadOnly = true;
                txt_Remake.Text = model.Remake;
                txt_Remake.BorderStyle = BorderStyle.FixedSingle;
                y += 70;

                //计划开始时间
                lab_PlanStartDate = CommonControlHelper.Instance.CreateLabel("计划开始：", x, y, wwidths);
                txt_PlanStartDate = CommonControlHelper.Instance.CreateDateTimePicker(lab_PlanStartDate.Location.X + wwidths, y, textBoxWidths);
                txt_PlanStartDate.Enabled = false;
                txt_PlanStartDate.Name = "textBox_PlanDealStartDate";
                //计划结束时间
                lab_PlanDealEndDate = CommonControlHelper.Instance.CreateLabel("计划结束：", txt_PlanStartDate.Location.X + textBoxWidths + 20, y, wwidths);
                txt_PlanDealEndDate = CommonControlHelper.Instance.CreateDateTimePicker(lab_PlanDealEndDate.Location.X + wwidths, y, textBoxWidths);
                txt_PlanDealEndDate.Enabled = false;
                txt_PlanDealEndDate.Name = "textBox_PlanDealEndDate";
                //执行人
                y += 30;
                lab_DealStaffName = CommonControlHelper.Instance.CreateLabel("执行人：", x, y, wwidths);
                // lab_ContactWayOne sits at x 84, so this box lines up at 169 with the other
                // first-column boxes.
                txt_DealStaffName = CommonControlHelper.Instance.CreateTextBox(model.DealStaffName, lab_ContactWayOne.Location.X + wwidths, y, textBoxWidths);
                txt_DealStaffName.Name = "textBox_DealStaffName";
                y += 30;

            }

            LabelControl lab_DealRemrk = null;
            RichTextBox txt_DealRemrk = null;
            if (model.Status >= RepairStatus.Assgined)
            {
                //处理信息
                lab_DealRemrk = CommonControlHelper.Instance.CreateLabel("处理信息：", x, y, wwidths);
                y += 30;
                txt_DealRemrk = new RichTextBox();
                txt_DealRemrk.Location = new Point(x, y);
                txt_DealRemrk.Anchor = AnchorStyles.None;
                txt_DealRemrk.Size = new Size(490, 66);
                txt_DealRemrk.ReadOnly = true;
                txt_DealRemrk.Text = model.DealRemrk;
                txt_DealRemrk.BorderStyle = BorderStyle.FixedSingle;
                y += 70;


            }
            // The panel is made as tall as the final y, after all optional sections have moved it
            // down.
            Panel panel = CommonControlHelper.Instance.CreatPanel(y, DockStyle.Top);
            panel.Controls.AddRange(new Control[]{ lab_baseInfo,
                                                 lab_Name,txt_Name,lab_No,textBox_No,
                                                 lab_CarNo,txt_CarNo,lab_ProductName,textBox_ProductName,
                                                 lab_ProductNo,txt_ProductNo,
                                                 lab_CustomerName,textBox_CustomerName,lab_Contacts,txt_Contacts,
                                                 lab_ContactWayOne,txt_ContactWayOne,lab_ContactWayTwo,txt_ContactWayTwo,
                                                 lab_Description,txt_Description});
            if (model.Status >= RepairStatus.BeingAssign)
            {
                panel.Controls.AddRange(new Control[]{ lab_Remake,txt_Remake,
                                                 lab_PlanStartDate,txt_PlanStartDate,lab_PlanDealEndDate,txt_PlanDealEndDate,
                                                 lab_DealStaffName,txt_DealStaffName,});

            }
            if (model.Status > RepairStatus.Assgined)
            {
                panel.Controls.AddRange(new Control[]{ lab_DealRemrk,txt_DealRemrk});
            }
            return panel;
        }

        /// <summary>
        /// Builds a fixed-height table of the processing records inside a group box.
        /// </summary>
        private Panel CreatEquipMentGroupBox(List<RepairOrderDealRecodeInfo> dealRecodeInfos)
        {
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox("处理记录", 0, 0, 150);
            GridView gridView = CommonControlHelper.Instance.CreatGridView();
            GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridView);
            GridColumn gridColumn_Code = CommonControlHelper.Instance.CreateGridColumn("处理人", "DealPersonName", false, 0);
            GridColumn gridColumn_Name = CommonControlHelper.Instance.CreateGridColumn("处理时间", "DealDate", false, 0);
            GridColumn gridColumn_StruCode = CommonControlHelper.Instance.CreateGridColumn("操作", "DealStatus", false, 0);
            GridColumn gridColumn_Type = CommonControlHelper.Instance.CreateGridColumn("备注", "Remake", false, 0);
            GridColumn gridColumn_Nature = CommonControlHelper.Instance.CreateGridColumn("原因", "Reason", false, 0);
            gridView.Columns.AddRange(new GridColumn[] { 
                gridColumn_Code, 
                gridColumn_Name, 
                gridColumn_StruCode,
                gridColumn_Type,
                gridColumn_Nature});
            // The height is one 22-pixel row per record, plus one more row, plus 27. Three records
            // give 4×22+27 = 115 pixels.
            int panelHeight = (dealRecodeInfos.Count + 1) * 22 + 27;
            Panel panel = CommonControlHelper.Instance.CreatPanel(panelHeight, DockStyle.Top);
            groupBox.Height = panelHeight;
            gridControl.DataSource = dealRecodeInfos;
            groupBox.Controls.Add(gridControl);
            panel.Controls.Add(groupBox);
            return panel;
        }
        #endregion 数据组装 其他

        private void ButtonEdit_pass_Click(object sender, EventArgs e)
        {
            m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            m_repairOrder = m_repairOrder == null ? null : ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
            if (m_repairOrder == null) return;
            PlanChangedForm form = new PlanChangedForm(m_repairOrder);
            form.ShowDialog();
            gridControl_L.DataSource = Query(m_preciseQuery);
        }

        /// <summary>
        /// 右键菜单打开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_L_Opening(object sender, CancelEventArgs e)
        {
            // Each menu item is shown or hidden based on the focused row as the menu opens. With
            // no row focused, every item except add is hidden.
            RepairOrderInfo repairOrderInfo = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            if (repairOrderInfo == null)
            {
                ToolStripMenuItem_delete.Visible = false;
                toolStripMenuItem_reback.Visible = false;
                ToolStripMenuItem_rewrite.Visible = false;
                return;
            }
            if (repairOrderInfo.Status == RepairStatus.Add)
                ToolStripMenuItem_delete.Visible = true;
            else
                ToolStripMenuItem_delete.Visible = false;
            // Recall is offered only to the submitter, and only while the order waits for
            // assignment.
            if (repairOrderInfo.Status == RepairStatus.BeingAssign && repairOrderInfo.SubmitStaffId == LoginUser.StaffInfo.Id)
                toolStripMenuItem_reback.Visible = true;
            else
                toolStripMenuItem_reback.Visible = false;
            // Admins get the urgent recall only for orders whose stored status, reloaded by id, is
            // Assgined. For other users the item keeps the visibility it already had, which the
            // designer starts as hidden.
            if (Tools.Instance.IsAdmin())
            {
                RepairOrderInfo repair = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
                repair = ReportRepairBLLS.Instance.QueryById(repair.Id);
                if (repair == null)
                    return;
                if (repair.Status == RepairStatus.Assgined)
                    ToolStripMenuItem_rewrite.Visible = true;
                else
                    ToolStripMenuItem_rewrite.Visible = false;

            }
        }

        /// <summary>
        /// Colours a row by its order's status: color_Dealed for Complete, color_Manager from
        /// BeingAssign up to but not including Solved, color_Delete for ignore, and color_Director
        /// for Solved. The branches are tried in that order. The loop visits every row, but only
        /// the row equal to e.RowHandle is coloured.
        /// </summary>
        private void gridView_L_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            int count = gridView_L.RowCount;
            RepairOrderInfo informationInfo = new RepairOrderInfo();

            for (int i = 0; i < count; i++)
            {
                informationInfo = gridView_L.GetRow(i) as RepairOrderInfo;
                if (e.RowHandle == i && informationInfo.Status == RepairStatus.Complete)
                    e.Appearance.BackColor = color_Dealed;
                else if (e.RowHandle == i && (informationInfo.Status >= RepairStatus.BeingAssign && informationInfo.Status < RepairStatus.Solved))
                    e.Appearance.BackColor = color_Manager;
                else if (e.RowHandle == i && informationInfo.Status == RepairStatus.ignore)
                    e.Appearance.BackColor = color_Delete;
                else if (e.RowHandle == i && informationInfo.Status == RepairStatus.Solved)
                    e.Appearance.BackColor = color_Director;
            }
        }

        /// <summary>
        /// Builds a new request number from the current local date and the largest order id, so the
        /// number is none that a stored order holds, also after a delete.
        /// </summary>
        private string CreateNo()
        {
            int totalCount;

            try
            {
                // The largest stored order id is the base of the sequence. Any exception in the
                // lookup or the formatting gives an empty number.
                totalCount = ReportRepairBLLS.Instance.OrderMaxId();
                string month = DateTime.Now.Month < 10 ? string.Format("0{0}", DateTime.Now.Month) : DateTime.Now.Month.ToString();
                string day = DateTime.Now.Day < 10 ? string.Format("0{0}", DateTime.Now.Day) : DateTime.Now.Day.ToString();
                totalCount++;
                // The sequence is the largest order id plus one, zero-padded to at least three
                // digits: 7→"008", 41→"042". From 1000 it gets as many digits as needed.
                string totalCount2 = totalCount < 10 ? string.Format("00{0}", totalCount) : totalCount < 100 ? string.Format("0{0}", totalCount) : totalCount.ToString();

                // The number is "WX", then the four-digit year, the two-digit month, the two-digit
                // day, then the padded sequence. The sequence is based on the ids of all orders,
                // so it does not restart each day.
                return string.Format("WX{0}{1}{2}{3}", DateTime.Now.Year, month, day, totalCount2);
            }
            catch (Exception)
            {

                return "";
            }


        }

        /// <summary>
        /// Recall by the submitter: the order is reloaded by id, set back to Add and saved through
        /// ChangeStatus, which makes it deletable again. The menu shows this item only for
        /// BeingAssign orders of the current user.
        /// </summary>
        private void toolStripMenuItem_re_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认撤回该维修单吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // This handler uses the second splash manager's wait form, not the default one.
            splashScreenManager1.ShowWaitForm();
            m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            m_repairOrder = ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
            if (m_repairOrder == null)
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            m_repairOrder.Status = RepairStatus.Add;
            if (!ReportRepairBLLS.Instance.ChangeStatus(m_repairOrder))
            {
                splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show("修改状态失败!", "提示", MessageBoxButtons.OK);
            }
            else
            {
                // The list is reloaded before the wait form closes, so the success box appears
                // over the refreshed rows.
                gridControl_L.DataSource = Query(m_preciseQuery);
                splashScreenManager1.CloseWaitForm();

                XtraMessageBox.Show("修改状态成功！", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Urgent recall for admins: an order already in Assgined is moved back to BeingAssign.
        /// Unlike the other recall, no wait form is shown.
        /// </summary>
        private void ToolStripMenuItem_rewrite_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认撤回该维修单吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            m_repairOrder = gridView_L.GetRow(gridView_L.FocusedRowHandle) as RepairOrderInfo;
            m_repairOrder = m_repairOrder == null ? null : ReportRepairBLLS.Instance.QueryById(m_repairOrder.Id);
            if (m_repairOrder == null)
                return;
            m_repairOrder.Status = RepairStatus.BeingAssign;

            if (!ReportRepairBLLS.Instance.ChangeStatus(m_repairOrder))
            {
                XtraMessageBox.Show("修改状态失败!", "提示", MessageBoxButtons.OK);
            }
            else
            {
                gridControl_L.DataSource = Query(m_preciseQuery);
                XtraMessageBox.Show("修改状态成功！", "提示", MessageBoxButtons.OK);
            }
        }
    }
}
