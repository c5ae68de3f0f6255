/*
 * Drives the repair-order tab of the service plan list form. It lists orders page by page in a
 * DevExpress grid, opens the order, detail, approval and delivery forms for the chosen row, and
 * deletes orders or steps their status back through ReportRepairBLLS. Every reload goes through
 * Query, which passes the form's keyword, status and pay filters, page3Index and page3Size, and
 * the login staff id to the business layer. Query gets page3Total back and updates pageCtrl3, and
 * focus is then put back on _rowFocus. The context menu handlers choose which actions to offer
 * from the focused order's RepairStatus, PauseStaute, Pay and the login user's rights, and the row
 * style handler colours rows from the same fields.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Blending;
using GanttChart;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL.Problem;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    public partial class ServicePlanListForm : Form
    {
        #region 显示子窗口
        /// <summary>
        /// Opens a blank order in 新增 mode, prefilled with a new number from CreateNo and the login
        /// user as the handling staff member. The wait form covers the CreateNo lookup and the form
        /// construction, and it is closed before the new form appears.
        /// </summary>
        private void add_simpleButton_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
           
            RepairService.Report.RepairOrderForm repairForm = new RepairService.Report.RepairOrderForm(new RepairOrderInfo() 
            {
                No = CreateNo(),
                DealStaffName = Session.LoginUser.PersonName,
                DealStaffId = Session.LoginUser.StaffInfo.Id
            }, ViewMode.新增);

            SplashScreenManager.CloseDefaultWaitForm();

            // Show is modeless, so this handler does not reload the grid when the new order form
            // closes.
            repairForm.Show();
        }
        #endregion

        #region 删除行
        /// <summary>
        /// Asks for confirmation, then runs DeleteOrders on the selected rows. A false result only
        /// means the business layer refused the delete. Failures to roll back linked dispatch
        /// records are reported inside DeleteOrders and still count as success here.
        /// </summary>
        private void del_simpleButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认删除选中项目吗？删除后数据不可恢复！", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            if (!DeleteOrders())
            {
                XtraMessageBox.Show("删除失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("删除成功!", "提示", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 右键菜单-删除行
        /// <summary>
        /// Same flow as the delete button, reached from the grid's context menu. Its Opening
        /// handler enables this item only for orders at or below 已提交, unless the user is an admin.
        /// </summary>
        private void del_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认删除选中项目吗？删除后数据不可恢复！", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            if (!DeleteOrders())
            {
                XtraMessageBox.Show("删除失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                XtraMessageBox.Show("删除成功!", "提示", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 撤回状态
        /// <summary>
        /// Steps the focused order back by one status: 审核通过 goes to 驳回, 驳回 to 初步报告, 完成 to 待发货, and
        /// 待发货 to 审核通过. Every other status, including 审核未通过, is set to 已提交. For example, a 完成 order
        /// becomes 待发货, and a second revoke moves it to 审核通过.
        /// </summary>
        private void reback_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认执行[撤回]吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // If no row is focused, nothing is revoked.
            RepairOrderInfo info = new RepairOrderInfo();

            info = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (info == null)
            {
                return;
            }

            if (info.Status == RepairStatus.审核通过)
            {
                info.Status = RepairStatus.驳回;
            }
            else if (info.Status == RepairStatus.驳回)
            {
                info.Status = RepairStatus.初步报告;
            }
            else if (info.Status == RepairStatus.完成)
            {
                info.Status = RepairStatus.待发货;
            }
            else if (info.Status == RepairStatus.待发货)
            {
                info.Status = RepairStatus.审核通过;
            }
            else
            {
                info.Status = RepairStatus.已提交;
            }

            // The new status is saved through the business layer first. The current page is then
            // reloaded with the stored filters, so the grid shows the order as it is stored.
            ReportRepairBLLS.Instance.ChangeStatus(info);

            //刷新状态
            gridControl1.DataSource = Query(keyword, status,pay);
            
            // Replacing the data source rebuilds the rows, so focus is set back to the remembered
            // handle _rowFocus.
            gridView_repair.FocusedRowHandle = _rowFocus;
            gridView_repair.MoveBy(0);

            gridControl1.RefreshDataSource();
            // The pager is set again from page3Index, page3Size and the page3Total value that
            // Query just filled.
            pageCtrl3.SetPageCtrl(page3Index, page3Size, page3Total);


        }

        /// <summary>
        /// 删除多行
        /// </summary>
        /// <returns></returns>
        private bool DeleteOrders()
        {
            // The selected rows are deleted, whether there is one or several.
            int[] sel = gridView_repair.GetSelectedRows();
            // Collects one RepairOrderInfo per selected row handle. The single-row branch and the
            // loop build the same kind of list, with one entry per selected handle.
            List<RepairOrderInfo> rs = new List<RepairOrderInfo>();

            if (sel.Length == 1)
            {
                RepairOrderInfo r = new RepairOrderInfo();
                r = gridView_repair.GetRow(sel[0]) as RepairOrderInfo;
                rs.Clear();
                rs.Add(r);
            }
            else
            {
                rs.Clear();
                foreach (int row in sel)
                {
                    rs.Add(gridView_repair.GetRow(row) as RepairOrderInfo);
                }
            }

            // The whole list goes to Delete in one call. If Delete returns false, no dispatch
            // status is touched and the grid is not reloaded.
            if (!ReportRepairBLLS.Instance.Delete(rs))
            {
                return false;
            }
            else
            {
                string errorMsg = string.Empty;
                if (rs != null)
                {
                    foreach (RepairOrderInfo infos in rs)
                    {
                        // Orders with a DispatchInfoId of zero or less have no linked dispatch
                        // record and are skipped. For each linked one, a DispatchInfo carrying
                        // only the id is sent with RepairProblemStatus 未派单.
                        if (infos.DispatchInfoId <= 0) continue;
                        DispatchInfo info = new DispatchInfo
                        {
                            Id = infos.DispatchInfoId,
                            RepairProblemStatus = CarProductAndRepair.Model.Enum.RepairProblemStatus.未派单
                        };
                        ProblemBLLS bll = new ProblemBLLS();
                        if (!bll.ChangeStatus(info))
                        {
                            // Each failed rollback adds one line naming its dispatch id. For
                            // example, failures for ids 12 and 15 give two lines in a single
                            // warning box after the loop, not one box per order.
                            errorMsg += string.Format("关联维修单Id{0}，状态回滚失败!\r\n", infos.DispatchInfoId);  
                        }
                    }
                }

                // errorMsg stays empty when every rollback succeeded or no deleted order had a
                // dispatch link, so the warning appears only when at least one rollback failed.
                if (errorMsg != string.Empty)
                {
                    XtraMessageBox.Show(errorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Reloads the current page with the same filters so the deleted rows disappear;
                // Query also refreshes the pager.
                gridControl1.DataSource = Query(keyword, status,pay);
                
                gridView_repair.FocusedRowHandle = _rowFocus;
                gridView_repair.MoveBy(0);
                gridControl1.RefreshDataSource();
                
                // Returns true even when rollback warnings were shown, because the orders
                // themselves were deleted.
                return true;
            }
        }
        #endregion

        #region 显示右键菜单
        /// <summary>
        /// Recomputes the menu items every time the menu opens, from the focused order. With no
        /// focused row, an empty RepairOrderInfo is used, so its default Status and PauseStaute
        /// decide.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RepairOrderInfo info = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (info == null)
            {
                info = new RepairOrderInfo();
            }

            //修改按钮状态
            if (info.Status <= RepairStatus.已提交 || info.Status == RepairStatus.驳回)
            {
                // The <= tests depend on the declared order of the RepairStatus values: every
                // status declared up to 已提交 allows modify and delete, and modify also allows 驳回.
                modify_toolStripMenuItem.Enabled = true;
            }
            else
            {
                modify_toolStripMenuItem.Enabled = false;
            }

            //删除按钮状态
            if (info.Status <= RepairStatus.已提交)
            {
                del_toolStripMenuItem.Enabled = true;
            }
            else
            {
                del_toolStripMenuItem.Enabled = false;
            }

            //撤回按钮
            if ((info.Status == RepairStatus.审核未通过 || info.Status == RepairStatus.审核通过 || info.Status == RepairStatus.驳回) || Session.LoginUser.Right <= 0)
            {
                // Revoke is offered for 审核未通过, 审核通过 and 驳回 orders, or for any order when the login
                // user's Right is zero or below.
                reback_toolStripMenuItem.Enabled = true;
            }
            else
            {
                reback_toolStripMenuItem.Enabled = false;
            }

            //管理员修改状态
            if (Tools.Instance.IsAdmin())
            {
                // When Tools.Instance.IsAdmin reports an admin, delete, modify and revoke are all
                // enabled, overriding the status checks above.
                del_toolStripMenuItem.Enabled = true;
                modify_toolStripMenuItem.Enabled = true;
                reback_toolStripMenuItem.Enabled = true;
            }

            if (info.Status == RepairStatus.完成 && info.Pay == 1)
            {
                // Confirm-payment is enabled for a 完成 order whose Pay is exactly 1.
                SurePay_ToolStripMenuItem.Enabled = true;
            }

            if (info.Status == RepairStatus.完成 && info.Pay > 1 && Session.LoginUser.Right == 0)
            {
                // The unpaid item is made visible only for a 完成 order with Pay above 1, and only
                // when the login Right is exactly 0.
                未收费ToolStripMenuItem.Visible = true;
            }

            if (info.Status != RepairStatus.完成 && info.PauseStaute != 3)
            {
                // The pause item's text depends on PauseStaute. Any value other than 3 first gets
                // "申请暂停", then values above 2 get "恢复维修" from the next block. So 4 ends as "恢复维修",
                // 3 gets only "恢复维修", and 1 or 2 keep "申请暂停". Both blocks are skipped for 完成
                // orders.
                ToolStripMenuItem_Pause.Visible = true;
                ToolStripMenuItem_Pause.Text = "申请暂停";
            }

            if (info.Status != RepairStatus.完成 && info.PauseStaute > 2)
            {
                ToolStripMenuItem_Pause.Visible = true;
                ToolStripMenuItem_Pause.Text = "恢复维修";
            }

            // One-click dispatch is turned off on every opening and turned back on only for 待发货 or
            // 审核通过 orders, so its state never carries over from an earlier row.
            一键发货ToolStripMenuItem.Enabled = false;
            if (info.Status == RepairStatus.待发货 || info.Status == RepairStatus.审核通过)
            {
                一键发货ToolStripMenuItem.Enabled = true;
            }
        }
        #endregion

        #region 加载
        /// <summary>
        /// Session.IsLocale picks the tabs: without it the third navigation page is removed, and
        /// with it the first two are removed.
        /// </summary>
        private void ServicePlanListForm_Load(object sender, EventArgs e)
        {
            if(!Session.IsLocale)
            {
                tabPane1.Pages.Remove(this.tabNavigationPage3);
            }
            else
            {
                tabPane1.Pages.Remove(this.tabNavigationPage1);
                tabPane1.Pages.Remove(this.tabNavigationPage2);
            }
            // Indicator width is 14 pixels per digit of page index times page size, with 35 as the
            // minimum. For example, 5 × 20 = 100 has three digits and gives 42 pixels, while 1 ×
            // 20 = 20 gives 28 and falls back to 35. The repair grid's width uses _pageIndex and
            // _pageSize instead.
            DrawRowIndicator(gridView,Math.Max(35, ((page3Index * page3Size).ToString().Length * 14))); 
            DrawRowIndicator(gridView_repair,Math.Max(35, ((_pageIndex * _pageSize).ToString().Length * 14))); 

            //只读方式
            repairOrdersControl1.WindowsReadOnly(true);
            // The embedded repairOrdersControl1 is made read-only, with its controls disabled,
            // before the first query fills the grid.
            repairOrdersControl1.EnableControl(false);
            
            gridControl1.DataSource = Query(keyword, status,pay);
            gridView_repair.FocusedRowHandle = _rowFocus;
            gridView_repair.MoveBy(0);

            gridControl1.RefreshDataSource();
        }

        public List<RepairOrderInfo> Query(string key, RepairStatus status,int pay)
        {
            // Fetches one page of orders for the login staff id, filtered by keyword, status and
            // pay. page3Total comes back through the out parameter and is passed to pageCtrl3 on
            // both paths below. A null result is replaced by an empty list, so the grid never gets
            // a null source from here.
            List<RepairOrderInfo> rs = ReportRepairBLLS.Instance.Query(key, status, pay, page3Index, page3Size, Session.LoginUser.StaffInfo.Id, out page3Total);
            if (rs == null)
            {
                pageCtrl3.SetPageCtrl(page3Index, page3Size, page3Total);
                return new List<RepairOrderInfo>();
            }
            pageCtrl3.SetPageCtrl(page3Index, page3Size, page3Total);
            return rs;
        }
        #endregion 加载

        #region 查询
        private void query_simpleButton_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");

            // A new search always starts from page 1, with the status combo and filter cleared.
            page3Index = 1;
            status_comboBoxEdit.SelectedIndex = -1;
            status = RepairStatus.None;
            
            // The pay filter is left as it is. Only the keyword is re-read from the text box, with
            // surrounding spaces trimmed.
            keyword = keyword_textBox.Text.Trim();

            gridControl1.DataSource = Query(keyword, status,pay);
            gridView_repair.FocusedRowHandle = _rowFocus;

            // MoveBy is called on the control's FocusedView, cast to ColumnView, rather than on
            // gridView_repair directly.
            ColumnView gridView = gridControl1.FocusedView as ColumnView;
            gridView.MoveBy(0);

            gridControl1.RefreshDataSource();

            SplashScreenManager.CloseDefaultWaitForm();
        }
        #endregion

        #region 事件
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Acts only on a left-button double click. The focused order is reloaded by id through
            // QueryById, so each opened form receives the record from the business layer rather
            // than the grid's row object.
            RepairOrderInfo info = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (info == null)
            {
                info = new RepairOrderInfo();
            }

            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                //选中双击显示所有数据
                info = ReportRepairBLLS.Instance.QueryById(info.Id);
                
                // Without Session.IsLocale, the status range decides: orders from 任务书提交 through 完成
                // open the detail form in 新增 mode, and all others open the order form in 查看. Both
                // are modal, so RefreshGrid runs after they close.
                if (!Session.IsLocale)
                {
                    if (info.Status >= RepairStatus.任务书提交 && info.Status <= RepairStatus.完成)
                    {
                        RepairService.Report.RepairListDetailForm approveDetailsForm = new RepairService.Report.RepairListDetailForm(info, ViewMode.新增);
                        approveDetailsForm.ShowDialog();
                        RefreshGrid();
                    }
                    else
                    {
                        RepairService.Report.RepairOrderForm approveForm = new RepairService.Report.RepairOrderForm(info, ViewMode.查看);
                        approveForm.ShowDialog();
                        RefreshGrid();
                    }
                }
                else
                {
                    // With Session.IsLocale, orders up to 已提交 open the order form in 查看. 审核未通过 and
                    // 审核通过 orders open the approval form for users whose RepairRight contains "1"
                    // or "2", raising ApprovedEvent after it closes, and open the detail form in
                    // 修改 for other users.
                    if (info.Status <= RepairStatus.已提交)
                    {
                        RepairService.Report.RepairOrderForm reportForm = new RepairService.Report.RepairOrderForm(info, ViewMode.查看);
                        reportForm.ShowDialog();
                        RefreshGrid();
                        
                    }
                    else if (info.Status == RepairStatus.审核未通过 || info.Status == RepairStatus.审核通过)
                    {
                        if (Session.LoginUser.RepairRight.Contains("1") || Session.LoginUser.RepairRight.Contains("2"))
                        {
                            RepairService.Report.RepairOrdersApproveForm approveForm = new RepairService.Report.RepairOrdersApproveForm(info);
                            approveForm.ShowDialog();
                            ApprovedEvent?.Invoke();
                            RefreshGrid();
                        }
                        else
                        {
                            RepairService.Report.RepairListDetailForm approveDetailsForm = new RepairService.Report.RepairListDetailForm(info, ViewMode.修改);
                            approveDetailsForm.ShowDialog(); 
                            RefreshGrid();
                            
                        }
                    }                  
                    else
                    {
                        if (info.Status == RepairStatus.初步报告)
                        {
                            // An 初步报告 order with PauseStaute 2, submitted by another staff member,
                            // goes to the approval form for users holding right "1" or "2". Other
                            // users get no form, and the method returns in either case.
                            if (info.PauseStaute == 2 && info.SubmitStaffId != Session.LoginUser.StaffId)
                            {
                                if (Session.LoginUser.RepairRight.Contains("1") || Session.LoginUser.RepairRight.Contains("2"))
                                {
                                    RepairService.Report.RepairOrdersApproveForm approveForm = new RepairService.Report.RepairOrdersApproveForm(info);
                                    approveForm.ShowDialog();
                                    ApprovedEvent?.Invoke();
                                    RefreshGrid();
                                }

                                return;
                            }
                            // The handling staff member sees their own 初步报告 order in 查看 mode. Any
                            // other user gets it in 修改 mode, and control then reaches the status
                            // checks below, none of which matches 初步报告.
                            if (Session.LoginUser.StaffInfo.Id == info.DealStaffId)
                            {
                                RepairService.Report.RepairListDetailForm approveDetailsForm = new RepairService.Report.RepairListDetailForm(info, ViewMode.查看);
                                approveDetailsForm.ShowDialog();
                                RefreshGrid();
                                return;
                            }                         
                            RepairService.Report.RepairListDetailForm approveDetailsForm2 = new RepairService.Report.RepairListDetailForm(info, ViewMode.修改);
                            approveDetailsForm2.ShowDialog();                  

                        }
                        // 驳回 orders open in 查看 mode, while 完成 and 待发货 orders open in 修改 mode, each
                        // followed by a reload.
                        if (info.Status == RepairStatus.驳回)
                        {
                            RepairService.Report.RepairListDetailForm approveDetailsForm = new RepairService.Report.RepairListDetailForm(info, ViewMode.查看);
                            approveDetailsForm.ShowDialog();
                            RefreshGrid();
                        }
                        else if (info.Status == RepairStatus.完成|| info.Status == RepairStatus.待发货)
                        {
                            RepairService.Report.RepairListDetailForm approveDetailsForm = new RepairService.Report.RepairListDetailForm(info, ViewMode.修改);
                            approveDetailsForm.ShowDialog();
                            RefreshGrid();
                        }
                    }
                }
            }
        }
        //设置刷新
        public void RefreshGrid()
        {
           
            // Reloads the current page with the stored keyword, status and pay, updates the pager,
            // and puts focus back on _rowFocus.
            gridControl1.DataSource = Query(keyword, status, pay);
            pageCtrl3.SetPageCtrl(page3Index, page3Size, page3Total);
            gridView_repair.FocusedRowHandle = _rowFocus;
            gridView_repair.MoveBy(0);

            gridControl1.RefreshDataSource();
        }
        #endregion

        #region 显示简约日期格式
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // For the DeliveryDate column, text that parses to a date on or before 1970-01-01 is
            // shown blank. Text that does not parse leaves test at DateTime.MinValue, which also
            // counts as on or before that date. For example, "1970-01-01" and unparsable text are
            // blanked, while "1970-01-02" is shown.
            if (e.Column.FieldName == "DeliveryDate")
            {
                DateTime minTime = new DateTime(1970, 1, 1);
                DateTime test;
                DateTime.TryParse(e.DisplayText, out test);
                if (DateTime.Compare(minTime, test) >= 0)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }
        #endregion 显示简约日期格式

        #region 绘制行号
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                // Row numbers continue across pages as (page3Index − 1) × page3Size + handle + 1,
                // so the first row of page 3 with 20 rows per page shows 41. Negative handles,
                // such as group rows, keep their default text.
                e.Info.DisplayText = ((page3Index - 1) * page3Size + (e.RowHandle + 1)).ToString();
            }
        }

        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }
        #endregion

        #region 修改
        private void modify_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no focused row, the id of an empty RepairOrderInfo is looked up. The reloaded
            // order decides the form that opens.
            RepairOrderInfo info = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            
            if (info == null)
            {
                info = new RepairOrderInfo();
            }
             info = ReportRepairBLLS.Instance.QueryById(info.Id);
            // Statuses declared after 审核未通过, up to and including 审核通过, open the detail form in 新增
            // mode; every other status opens the order form in 查看. The form is modal, so the
            // reload below runs after it closes.
            if (info.Status > RepairStatus.审核未通过 && info.Status <= RepairStatus.审核通过)
            {
                RepairService.Report.RepairListDetailForm approveDetailsForm = new RepairService.Report.RepairListDetailForm(info, ViewMode.新增);
                approveDetailsForm.ShowDialog();
            }
            else
            {
                RepairService.Report.RepairOrderForm approveForm = new RepairService.Report.RepairOrderForm(info, ViewMode.查看);
                approveForm.ShowDialog();

            }

            
            gridControl1.DataSource = Query(keyword, status,pay);
            pageCtrl3.SetPageCtrl(page3Index, page3Size, page3Total);
            gridView_repair.FocusedRowHandle = _rowFocus;
                
        }
        #endregion 修改

        #region 新建
        private void add_toolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Same new-order setup as the add button, without the wait form.
            RepairService.Report.RepairOrderForm repairForm = new RepairService.Report.RepairOrderForm(new RepairOrderInfo()
            {
                No = CreateNo(),
                DealStaffName = Session.LoginUser.PersonName,
                DealStaffId = Session.LoginUser.StaffInfo.Id
            }, ViewMode.新增);
            repairForm.Show();

        }
        #endregion 新建

        #region 产生最大的编号
        private string CreateNo()
        {
            // Any exception from the max-id lookup or the formatting is caught here, and the new
            // order then starts with an empty number.
            try
            {
                DateTime dt = DateTime.Today;
                // The prefix is FX followed by the date as yyyyMMdd. D3 below only pads to at
                // least three digits, so a largest id of 1234 gives the suffix 1235.
                string maxNo = "FX" + dt.ToString("yyyy") + dt.ToString("MM") + dt.ToString("dd");

                // The suffix is one above the largest order id, so it is none that a stored order
                // holds, also after a delete. For example, a largest id of 6 on 2024-03-05 gives
                // "FX20240305007". Two orders created before either is saved get the same number.
                maxNo += (ReportRepairBLLS.Instance.OrderMaxId() + 1).ToString("D3");

                return maxNo;
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion
        private void gridView_repair_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // For each cell, the loop walks the rows up to e.RowHandle and colours that cell by
            // the first rule that matches, then returns. The order of rules is: grey for
            // PauseStaute 3 or 4; red for overdue or PauseStaute 1; yellow for 审核未通过, PauseStaute
            // 2, 初步报告 or 驳回; light blue for 审核通过; dark blue for 待发货; and a Pay-based colour for
            // 完成.
            int count = gridView_repair.RowCount;
            string sataus = "";
            string sataus2 = "";

            for (int i = 0; i < count; i++)
            {
                sataus = gridView_repair.GetRowCellDisplayText(i, gridView_repair.Columns["RetrunOdersStatus"]);
                RepairOrderInfo currentInfo = gridView_repair.GetRow(i) as RepairOrderInfo;

                sataus2 = gridView_repair.GetRowCellDisplayText(i, gridView_repair.Columns["Ispay"]);

                // A null display text in the RetrunOdersStatus column ends the handler without
                // colouring the cell.
                if (sataus == null)
                {
                    return;
                }

                // The grey pause colour never applies to 完成 orders, which fall through to the
                // Pay-based colour instead.
                if (e.RowHandle == i && (currentInfo.PauseStaute == 3 || currentInfo.PauseStaute == 4) && currentInfo.Status != RepairStatus.完成)
                {
                    Color color = Color.FromArgb(142, 142, 142);
                    e.Appearance.BackColor = color;
                    return;
                }

                //短期超期标色
                TimeSpan timeSpan = (DateTime)currentInfo.ServiceDateTime - currentInfo.SubmitDate;
                // TimeSpan.Days counts whole days only, so 30 days and 23 hours between SubmitDate
                // and ServiceDateTime is not overdue, while 31 days is. 完成, 审核通过 and 待发货 orders
                // are never marked red, whatever their dates or pause state.
                if (e.RowHandle == i && currentInfo.Status != RepairStatus.完成 && currentInfo.Status != RepairStatus.审核通过 && currentInfo.Status != RepairStatus.待发货 && (currentInfo.PauseStaute == 1|| timeSpan.Days > 30))
                {
                    Color color = Color.FromArgb(255, 151, 147);
                    e.Appearance.BackColor = color;
                    return;
                }

                if (e.RowHandle == i && (currentInfo.Status == RepairStatus.审核未通过|| currentInfo.PauseStaute == 2))
                {
                    e.Appearance.BackColor = Color.FromArgb(253, 255, 171);
                    return;
                }
                if (e.RowHandle == i  && (currentInfo.Status == RepairStatus.初步报告 || currentInfo.Status == RepairStatus.驳回))
                {
                    e.Appearance.BackColor = Color.FromArgb(253, 255, 171);
                    return;
                }
                if (e.RowHandle == i && currentInfo.Status == RepairStatus.审核通过)
                {
                    e.Appearance.BackColor = Color.FromArgb(128, 227,232);
                    return;
                }
                if (e.RowHandle == i && currentInfo.Status == RepairStatus.待发货)
                {
                    e.Appearance.BackColor = Color.FromArgb(0, 122, 204);
                    return;
                }
                if (e.RowHandle == i && currentInfo.Status == RepairStatus.完成)
                {
                    // For 完成 orders, Pay of 0, -1 or above 1 gives green and Pay of 1 gives
                    // purple. Any other Pay value leaves the default colour.
                    if(currentInfo.Pay==0 || currentInfo.Pay>1 || currentInfo.Pay == -1) e.Appearance.BackColor = Color.FromArgb(199, 237, 204);
                    if (currentInfo.Pay == 1)
                    {
                        e.Appearance.BackColor = Color.FromArgb(181, 153, 207);
                    }

                    return;
                }
            }
        }

        #region 配送方式

        private void delivery_gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The delivery record comes from the delivery grid's focused row, and its order comes
            // from the repair grid row at _rowFocus rather than the repair grid's focused row.
            RepairDeliveryInfo dInfo = delivery_gridView.GetRow(delivery_gridView.FocusedRowHandle) as RepairDeliveryInfo;
            RepairOrderInfo info = gridView_repair.GetRow(_rowFocus) as RepairOrderInfo;
            
            RepairService.DeliveryForm deliveryForm = new RepairService.DeliveryForm(dInfo,info.SerialNo, ViewMode.修改);
             if (info.Status == RepairStatus.完成 )
            {
                // For a 完成 order, the delivery form still opens in 修改 mode but with its edit
                // button hidden.
                deliveryForm.HideEditeButton();
            }             
            deliveryForm.Show();

        }

        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no order at _rowFocus, both delivery items are off. For a 完成 order, item 2
            // stays off and item 3 is turned on when RepairRight contains "1" or "2", or when the
            // order was submitted by another staff member. Any other order turns both items on.
            RepairOrderInfo info = gridView_repair.GetRow(_rowFocus) as RepairOrderInfo;

            if (info == null)
            {
                toolStripMenuItem2.Enabled = false;
                toolStripMenuItem3.Enabled = false;
            }
            else if (info.Status == RepairStatus.完成)
            {
                toolStripMenuItem3.Enabled = false;
                toolStripMenuItem2.Enabled = false;
                if ((Session.LoginUser.RepairRight.Contains("2") || info.SubmitStaffId != Session.LoginUser.StaffInfo.Id) || Session.LoginUser.RepairRight.Contains("1"))
                {
                    toolStripMenuItem3.Enabled = true;
                }
            }
            else
            {
                toolStripMenuItem3.Enabled = true;
                toolStripMenuItem2.Enabled = true;
            }
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            RepairOrderInfo info = gridView_repair.GetRow(_rowFocus) as RepairOrderInfo;
            // Creates a new delivery for the order at _rowFocus, passing its No, SerialNo and Id,
            // in 新增 mode.
            RepairService.DeliveryForm deliveryForm = new RepairService.DeliveryForm(info.No, info.SerialNo,info.Id, ViewMode.新增);
            deliveryForm.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Opens the focused delivery record in 查看 mode, together with the SerialNo of the
            // order at _rowFocus.
            RepairDeliveryInfo dInfo = delivery_gridView.GetRow(delivery_gridView.FocusedRowHandle) as RepairDeliveryInfo;
            RepairOrderInfo info = gridView_repair.GetRow(_rowFocus) as RepairOrderInfo;
            RepairService.DeliveryForm deliveryForm = new RepairService.DeliveryForm(dInfo, info.SerialNo, ViewMode.查看);
            deliveryForm.Show();
        }
        #endregion

    }
}
