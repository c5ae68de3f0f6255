/*
 * Event handlers for two DevExpress grids on the problem main form. The first grid (gridView) is
 * tinted by RepairProblemStatus and reloaded through Query with the RightType and StaffId fields.
 * The second grid (gridView1 in gridControl1) lists DispatchInfo records for the logged-in staff
 * member, paged through pageCtrl2. Every handler that loads the second grid builds the same
 * condition from typeSelected_comboBox and state_comboBox, then calls Page2Query, which fetches
 * one page and updates m_page2Totle. It then pushes m_page2Index, m_page2Size and m_page2Totle
 * back into pageCtrl2, and the row indicator reads the same fields. Dispose detaches the form from
 * the static ProblemDetailForm.RefreshEvent.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.Problem;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarProductAndRepair.Model;
using System.Collections.Generic;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.RepairService.Report;
using DevExpress.XtraCharts;
using System.IO;
using System.Drawing;
using System.Linq;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Client.Problem;
using SYLERO.CarManager.Common;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

namespace SYLERO.CarRepair.Client.problem
{
    public partial class ProblemMainForm : Form
    {
        #region 工具栏事件

        #region 事件

        /// <summary>
        /// Opens a download window for the attachment bound to the clicked label. The label's Tag
        /// carries a DispatchImageInfo whose FileIcon bytes are decoded into the bitmap passed to
        /// DownLoadForm, together with FileSize and ImagePath. The window is shown modelessly, so
        /// several downloads can be open at once.
        /// </summary>
        private void labelControl_downLoad_Click(object sender, EventArgs e)
        {
            LabelControl downLoadLabelControl = sender as LabelControl;
            if (downLoadLabelControl == null) return;
            DispatchImageInfo dispatchImageinfo = downLoadLabelControl.Tag as DispatchImageInfo;
            // GDI+ needs the source stream to stay open for as long as the Bitmap is used, so the
            // MemoryStream is left undisposed here.
            Bitmap att = new Bitmap(new System.IO.MemoryStream(dispatchImageinfo.FileIcon));
            DownLoadForm download = new DownLoadForm(dispatchImageinfo.FileSize, dispatchImageinfo.ImagePath, att);
            download.Show();
        }

        /// <summary>
        /// Opens the repair order in its Tag in RepairListDetailForm with ViewMode.Update, without
        /// blocking this form. It returns silently when the Tag holds no RepairOrderInfo.
        /// </summary>
        private void ButtonEdit_detail_Click(object sender, EventArgs e)
        {
            ButtonEdit detail_ButtonEdit = sender as ButtonEdit;

            RepairOrderInfo repairInfo = detail_ButtonEdit.Tag as RepairOrderInfo;
            if (repairInfo == null)
            {
                return;
            }
            RepairListDetailForm formdetail = new RepairListDetailForm(repairInfo, ViewMode.Update);
            formdetail.Show();
        }

        /// <summary>
        /// DevExpress raises this once for every cell that is drawn. The loop scans the rows for
        /// the index equal to e.RowHandle and styles only that row, so each cell costs a pass over
        /// all rows. Back colours come from dic_color under the keys "Add", "Submit", "Create",
        /// "Wait" and "Complete", and each of these keys must be present there. For example, row 2
        /// with status Wait and RightType 1 gets a bold font and dic_color["Wait"]. Rows with any
        /// other status keep the default appearance.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            int rowCount = gridView.RowCount;
            DispatchInfo invoice = new DispatchInfo();
            for (int i = 0; i < rowCount; i++)
            {
                invoice = gridView.GetRow(i) as DispatchInfo;
                if (invoice == null) continue;
                if (e.RowHandle == i && invoice.RepairProblemStatus == RepairProblemStatus.Add)
                {
                    // Add is the only status that never turns bold, whatever RightType is.
                    e.Appearance.BackColor = dic_color["Add"];
                    continue;
                }
                else if (e.RowHandle == i && invoice.RepairProblemStatus == RepairProblemStatus.Submit)
                {
                    // The font is rebuilt from the current name, size and unit so that only the
                    // style changes to bold.
                    if(invoice.RightType==1) e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold, e.Appearance.Font.Unit);

                    e.Appearance.BackColor = dic_color["Submit"];
                    continue;
                }
                else if (e.RowHandle == i && invoice.RepairProblemStatus == RepairProblemStatus.Create)
                {
                    if (invoice.RightType == 1) e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold, e.Appearance.Font.Unit);

                    e.Appearance.BackColor = dic_color["Create"];
                    continue;
                }
                else if (e.RowHandle == i && invoice.RepairProblemStatus == RepairProblemStatus.Wait)
                {
                    if (invoice.RightType == 1) e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold, e.Appearance.Font.Unit);

                    e.Appearance.BackColor = dic_color["Wait"];
                    continue;
                }
                else if (e.RowHandle == i && invoice.RepairProblemStatus == RepairProblemStatus.Complete)
                {
                    if (invoice.RightType == 1) e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold, e.Appearance.Font.Unit);

                    e.Appearance.BackColor = dic_color["Complete"];
                    continue;
                }

            }

        }

        /// <summary>
        /// Switches the first grid to RightType 1 with StaffId 0. It goes back to page 1 and clears
        /// the title, status and staff filters before querying, so results are not narrowed by
        /// earlier input.
        /// </summary>
        private void ButtonEdit_Shielded_Click(object sender, EventArgs e)
        {
            m_pageIndex = 1;
            RightType = 1;
            StaffId = 0;
            textBox_title.Text = string.Empty;
            comboBox_status.SelectedIndex = -1;
            comboBox_staff.SelectedIndex = -1;

            b_filter = true;
            Query(StaffId, RightType);
        }

        /// <summary>
        /// Same reset as the handler above, but with RightType 0 and the logged-in user's staff Id,
        /// so the query targets that user.
        /// </summary>
        private void ButtonEdit_about_Click(object sender, EventArgs e)
        {
            m_pageIndex = 1;
            RightType = 0;
            StaffId = Session.LoginUser.StaffInfo.Id;
            textBox_title.Text = string.Empty;
            comboBox_status.SelectedIndex = -1;
            comboBox_staff.SelectedIndex = -1;

            b_filter = true;
            Query(StaffId, RightType);
        }

        /// <summary>
        /// When the grid has no rows, draws the text "没有查询到数据!" in its empty area instead of
        /// leaving it blank.
        /// </summary>
        private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {

            Tools.Instance.CustomDrawEmpty(gridView, e, "没有查询到数据!");
        }

        /// <summary>
        /// Replaces the raw enum names that the Type and Status columns would show with Chinese
        /// labels. Any value not listed in a switch is shown blank.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Type")
            {
                switch (e.DisplayText)
                {
                    case "Install"://安装计划
                        e.DisplayText = "安装计划";
                        break;
                    case "Yearly"://标定计划：
                        e.DisplayText = "标定计划";
                        break;
                    case "Maintenance"://维护计划
                        e.DisplayText = "维护计划";
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
            if (e.Column.FieldName == "Status")
            {
                switch (e.DisplayText)
                {
                    case "Manager":
                        e.DisplayText = "待部门经理处理";
                        break;
                    case "director":
                        e.DisplayText = "待项目主管处理";
                        break;
                    case "Dealed":
                        e.DisplayText = "已完成";
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
            // Hides placeholder dates. If TryParse fails, curTime stays DateTime.MinValue, which
            // is also <= 1970-01-01. So unparseable text, empty text and any date up to 1970-01-01
            // are all shown blank.
            if (e.Column.FieldName == "SubmintDate")
            {
                DateTime time = new DateTime(1970, 1, 1);
                DateTime curTime;
                DateTime.TryParse(e.DisplayText, out curTime);
                if (curTime <= time)
                    e.DisplayText = "";
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers rows across pages instead of restarting at 1. For example, page 3 with page
            // size 20 and row handle 0 gives (3-1)*20+0+1 = 41. Negative row handles are skipped.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((m_page2Index - 1) * m_page2Size + e.RowHandle + 1).ToString();
        }

        #endregion

        #region 方法

        /// <summary>
        /// Raised by pageCtrl2 despite the handler's name. It copies the control's page index, size
        /// and total into the fields first, because Page2Query reads m_page2Index and m_page2Size
        /// to pick the page.
        /// </summary>
        private void pageCtrl1_CurrentPageChange(object sender, EventArgs e)
        {
            m_page2Index = pageCtrl2.PageIndex;
            m_page2Size = pageCtrl2.Pagesize;
            m_page2Totle = pageCtrl2.TotlePage;

            DispatchInfo condition = new DispatchInfo();
            // Combo index 1, 2 and 3 map to Install, Maintenance and Yearly. Index 0 or -1 leaves
            // Type at the value a new DispatchInfo starts with.
            switch (typeSelected_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Type = DispatchType.Install;
                    break;
                case 2:
                    condition.Type = DispatchType.Maintenance;
                    break;
                case 3:
                    condition.Type = DispatchType.Yearly;
                    break;
                default:
                    break;
            }

            switch (state_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Status = DispatchStatus.Manager;
                    break;
                case 2:
                    condition.Status = DispatchStatus.director;
                    break;
                case 3:
                    condition.Status = DispatchStatus.Dealed;
                    break;
                default:
                    // When no state is chosen (index 0 or -1), Status receives -1, a value outside
                    // the named members. The same -1 is also sent below as RepairProblemStatus.
                    condition.Status = (DispatchStatus)(-1);
                    break;
            }

            condition.RepairProblemStatus = (RepairProblemStatus)(-1);

            condition.StaffId = Session.LoginUser.StaffInfo.Id;
            // After Page2Query returns, m_page2Totle holds the total from the BLL's out parameter,
            // which SetPageCtrl then displays.
            gridControl1.DataSource = Page2Query(condition);
            pageCtrl2.SetPageCtrl(m_page2Index, m_page2Size, m_page2Totle);
        }

        /// <summary>
        /// Initial load of the second grid. It uses the current m_page2Index and m_page2Size fields
        /// rather than reading them from pageCtrl2.
        /// </summary>
        private void gridControl1_Load(object sender, EventArgs e)
        {
            DispatchInfo condition = new DispatchInfo();
            switch (typeSelected_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Type = DispatchType.Install;
                    break;
                case 2:
                    condition.Type = DispatchType.Maintenance;
                    break;
                case 3:
                    condition.Type = DispatchType.Yearly;
                    break;
                default:
                    break;
            }

            switch (state_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Status = DispatchStatus.Manager;
                    break;
                case 2:
                    condition.Status = DispatchStatus.director;
                    break;
                case 3:
                    condition.Status = DispatchStatus.Dealed;
                    break;
                default:
                    condition.Status = (DispatchStatus)(-1);
                    break;
            }

            condition.RepairProblemStatus = (RepairProblemStatus)(-1);

            condition.StaffId = Session.LoginUser.StaffInfo.Id;
            gridControl1.DataSource = Page2Query(condition);
            pageCtrl2.SetPageCtrl(m_page2Index, m_page2Size, m_page2Totle);
        }

        /// <summary>
        /// Wraps the paged BLL call in the default DevExpress wait form. The out argument
        /// overwrites m_page2Totle directly.
        /// </summary>
        private List<DispatchInfo> Page2Query(DispatchInfo condition)
        {
            SplashScreenManager.ShowDefaultWaitForm();

            List<DispatchInfo> lists = m_problemBll.GetProblems(condition, m_page2Index, m_page2Size, out m_page2Totle);

            // Sorting happens after paging, so it only reorders the rows of the current page by
            // the enum value of Status, not across pages. List.Sort is not stable, so rows with
            // equal Status can change order.
            lists.Sort((x, y) => { return x.Status.CompareTo(y.Status); });

            SplashScreenManager.CloseDefaultWaitForm();

            return lists;


        }

        /// <summary>
        /// Sets both filters to index 0, which the switches treat as no type and Status -1. It does
        /// not reload the grid; the user still has to press Query.
        /// </summary>
        private void Clear_ButtonEdit_Click(object sender, EventArgs e)
        {
            typeSelected_comboBox.SelectedIndex = 0;
            state_comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Reloads with the current filters. m_page2Index is not reset, so a new filter is applied
        /// to the page number already shown.
        /// </summary>
        private void Query_ButtonEdit_Click(object sender, EventArgs e)
        {
            DispatchInfo condition = new DispatchInfo();
            switch (typeSelected_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Type = DispatchType.Install;
                    break;
                case 2:
                    condition.Type = DispatchType.Maintenance;
                    break;
                case 3:
                    condition.Type = DispatchType.Yearly;
                    break;
                default:
                    break;
            }

            switch (state_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Status = DispatchStatus.Manager;
                    break;
                case 2:
                    condition.Status = DispatchStatus.director;
                    break;
                case 3:
                    condition.Status = DispatchStatus.Dealed;
                    break;
                default:
                    condition.Status = (DispatchStatus)(-1);
                    break;
            }

            condition.RepairProblemStatus = (RepairProblemStatus)(-1);

            condition.StaffId = Session.LoginUser.StaffInfo.Id;
            gridControl1.DataSource = Page2Query(condition);
            pageCtrl2.SetPageCtrl(m_page2Index, m_page2Size, m_page2Totle);
        }
        #endregion

        #endregion

        #region 右键菜单

        #region 事件

        /// <summary>
        /// Colours second-grid rows by DispatchStatus, reusing the first grid's colour keys:
        /// director uses "Wait", Manager uses "Submit" and Dealed uses "Complete". Like
        /// gridView_RowCellStyle, it scans all rows on each cell event.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            int rowCount = gridView1.RowCount;
            DispatchInfo invoice = new DispatchInfo();
            for (int i = 0; i < rowCount; i++)
            {
                invoice = gridView1.GetRow(i) as DispatchInfo;
                if (invoice == null) continue;

                if (e.RowHandle == i && invoice.Status == DispatchStatus.director)
                {
                    e.Appearance.BackColor = dic_color["Wait"];
                    continue;
                }
                else if (e.RowHandle == i && invoice.Status == DispatchStatus.Manager)
                {
                    e.Appearance.BackColor = dic_color["Submit"];
                    continue;
                }
                else if (e.RowHandle == i && invoice.Status == DispatchStatus.Dealed)
                {
                    e.Appearance.BackColor = dic_color["Complete"];
                    continue;
                }

            }
        }

        /// <summary>
        /// Decides, from the focused row, whether the escalate item is shown. It is hidden when no
        /// row is focused or the status is not Manager. For Manager rows it is shown when
        /// RepairRight contains "0" or "1" but not "4". If that rights check fails, Visible is not
        /// assigned here and keeps its previous value.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DispatchInfo invoice = gridView1.GetRow(gridView1.FocusedRowHandle) as DispatchInfo;
            if (invoice == null)
            {
                Report2Leader_toolStripMenuItem.Visible = false;
                return;
            }
            if (invoice.Status == DispatchStatus.Manager)
            {
                if ((Session.LoginUser.RepairRight.Contains("0") || Session.LoginUser.RepairRight.Contains("1")) && !Session.LoginUser.RepairRight.Contains("4"))
                    Report2Leader_toolStripMenuItem.Visible = true;
            }
            else
                Report2Leader_toolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Moves the focused record from the department-manager stage to director by setting Status
        /// and saving it through a fresh ProblemBLLS. On failure it shows an error and returns
        /// without reloading. On success it reloads the current page with the current filters, so
        /// the grid shows the new status and colour.
        /// </summary>
        private void Report2Leader_toolStripMenuItem_Click(object sender, EventArgs e)
        {

            DispatchInfo invoice = gridView1.GetRow(gridView1.FocusedRowHandle) as DispatchInfo;
            invoice.Status = DispatchStatus.director;
            ProblemBLLS problemBll = new ProblemBLLS();
            if (!problemBll.ChangeStatus(invoice))
            {
                XtraMessageBox.Show("操作失败!请稍后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                DispatchInfo condition = new DispatchInfo();
                switch (typeSelected_comboBox.SelectedIndex)
                {
                    case 1:
                        condition.Type = DispatchType.Install;
                        break;
                    case 2:
                        condition.Type = DispatchType.Maintenance;
                        break;
                    case 3:
                        condition.Type = DispatchType.Yearly;
                        break;
                    default:
                        break;
                }

                switch (state_comboBox.SelectedIndex)
                {
                    case 1:
                        condition.Status = DispatchStatus.Manager;
                        break;
                    case 2:
                        condition.Status = DispatchStatus.director;
                        break;
                    case 3:
                        condition.Status = DispatchStatus.Dealed;
                        break;
                    default:
                        condition.Status = (DispatchStatus)(-1);
                        break;
                }

                condition.RepairProblemStatus = (RepairProblemStatus)(-1);

                condition.StaffId = Session.LoginUser.StaffInfo.Id;
                gridControl1.DataSource = Page2Query(condition);
                pageCtrl2.SetPageCtrl(m_page2Index, m_page2Size, m_page2Totle);

            }

        }

        /// <summary>
        /// Uses the focused row rather than the row under the mouse, and opens it read-only in part
        /// view with ProblemDetailForm. Nothing happens when no row is focused.
        /// </summary>
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DispatchInfo invoice = gridView1.GetRow(gridView1.FocusedRowHandle) as DispatchInfo;
            if (invoice == null)
                return;
            ProblemDetailForm problemdetail = new ProblemDetailForm(invoice, ViewMode.ParticalView);
            problemdetail.Show();
        }

        /// <summary>
        /// Context-menu reload. It rebuilds the same condition as Query and keeps the current page
        /// index.
        /// </summary>
        private void Refresh_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            DispatchInfo condition = new DispatchInfo();
            switch (typeSelected_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Type = DispatchType.Install;
                    break;
                case 2:
                    condition.Type = DispatchType.Maintenance;
                    break;
                case 3:
                    condition.Type = DispatchType.Yearly;
                    break;
                default:
                    break;
            }

            switch (state_comboBox.SelectedIndex)
            {
                case 1:
                    condition.Status = DispatchStatus.Manager;
                    break;
                case 2:
                    condition.Status = DispatchStatus.director;
                    break;
                case 3:
                    condition.Status = DispatchStatus.Dealed;
                    break;
                default:
                    condition.Status = (DispatchStatus)(-1);
                    break;
            }

            condition.RepairProblemStatus = (RepairProblemStatus)(-1);


            condition.StaffId = Session.LoginUser.StaffInfo.Id;
            gridControl1.DataSource = Page2Query(condition);
            pageCtrl2.SetPageCtrl(m_page2Index, m_page2Size, m_page2Totle);
        }
        #endregion

        #endregion

        /// <summary>
        /// Besides disposing the designer components, it removes this form's handler from the
        /// static RefreshEvent. Otherwise the static event would keep the closed form reachable,
        /// and the handler could still run on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            ProblemDetailForm.RefreshEvent -= ProblemDetailForm_RefreshEvent;
            base.Dispose(disposing);
        }

    }
}
