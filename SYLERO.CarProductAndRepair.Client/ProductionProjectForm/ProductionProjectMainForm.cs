/*
 * Lists production projects page by page in a DevExpress grid, filters them by keyword or by
 * combo-box conditions, and changes their status through buttons and a context menu whose items
 * depend on the row's status and the logged-in user's rights. Every list refresh goes through
 * Query, which picks a ProductBLL paging call from _IsAdvance and the user's ProductRight string,
 * then writes the record count into _total for the pager. Clicking a row stores it in
 * _selectedProduction and rebuilds a Gantt chart of its lifecycle; AddTAsk measures task offsets
 * from that stored row's creation time. Double-clicking swaps the layout for a schedule control
 * until its back action restores the list. Row colours come from status and the IsBreak flag, and
 * they match the legend swatches drawn next to the filters.
 */
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.CertificateBlls;
using SYLERO.CarProductAndRepair.BLL.CheckBlls;
using SYLERO.CarProductAndRepair.BLL.ManufactureBlls;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.BLL.ProductionBlls;
using SYLERO.CarProductAndRepair.BLL.ProductionKnotBlls;
using SYLERO.CarProductAndRepair.Client.ProductForm;
using SYLERO.CarProductAndRepair.Client.ProductForm.NewProductGuide;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace SYLERO.CarProductAndRepair.Client.ProductionProjectForm
{
    public class ProductionProjectMainForm : Form
    {
        /// <summary>
        /// Trimmed search text used by the non-advanced queries; the show-all button and the load
        /// handler set it to empty.
        /// </summary>
        private string keyword;
        /// <summary>
        /// Gantt model that InitGantChart rebuilds from scratch; AddTAsk adds tasks to whichever
        /// instance is held here at that moment.
        /// </summary>
        private GanttChart.ProjectManager _mProject;
        /// <summary>
        /// Used only in InitGantChart, to gather the certificate records of each production system.
        /// </summary>
        private CertificateBll _certificateBll;
        private DeliverBll _deliverBll;
        private CheckBll _checkBll;
        /// <summary>
        /// Supplies the knot records whose creation and approval dates bound the production and
        /// closing bars of the Gantt chart.
        /// </summary>
        private ProductionKnotBLL _productionKnotBLL;
        /// <summary>
        /// 高级查询条件
        /// </summary>
        private ProductionInfo Condition;
        /// <summary>
        /// 是否是高级查询
        /// </summary>
        private bool _IsAdvance;
        /// <summary>
        /// Current 1-based page. Each new search resets it to 1, and it steps back by one when a
        /// delete empties a later page.
        /// </summary>
        private int _pageIndex;
        /// <summary>
        /// Rows per page. It starts at 25 and is then read from the pager on every page change.
        /// </summary>
        private int _pageSize;
        /// <summary>
        /// Total record count, written by the out parameter of whichever BLL call Query picks; the
        /// pager is set from it after each query.
        /// </summary>
        private int _total;

        /// <summary>
        /// 已结题背景颜色
        /// </summary>
        private Color color_Finish = Color.FromArgb(199, 237, 204);
        /// <summary>
        /// 待审批,已审批,生产中背景颜色
        /// </summary>
        private Color color_Product = Color.FromArgb(253, 255, 171);
        /// <summary>
        /// 进行中背景颜色
        /// </summary>
        private Color color_Incomplete = Color.FromArgb(128, 227, 232);
        /// <summary>
        /// 被打回颜色
        /// </summary>
        private Color color_Reject = Color.FromArgb(255, 151, 147);
        /// <summary>
        /// Row last clicked in the grid. AddTAsk reads its CreateTime as day zero for every Gantt
        /// task, so it must be set before InitGantChart runs.
        /// </summary>
        private ProductionInfo _selectedProduction = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton button_All;
        private DevExpress.XtraEditors.SimpleButton button_Query;
        private DevExpress.XtraEditors.TextEdit textBox_Query;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.SimpleButton button_Clear;
        private System.Windows.Forms.ComboBox comboBox_customer;
        private DevExpress.XtraEditors.SimpleButton button_advanceQuery;
        private System.Windows.Forms.ComboBox comboBox_status;
        private System.Windows.Forms.ComboBox comboBox_approval;
        private System.Windows.Forms.ComboBox comboBox_application;
        private System.Windows.Forms.ComboBox comboBox_ProjectName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Approval;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Refresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Show;
        private DevExpress.XtraEditors.SimpleButton button_Del;
        private ScheduleForm.ScheduleUserControl scheduleUserControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem_history;
        private SplitContainer splitContainer1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChargerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApprovalPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApprovalDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private PageCtrl pageCtrl;
        private GanttChart.Chart chart1;
        private DevExpress.XtraEditors.SimpleButton button_GuideAdd;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private ToolStripMenuItem ToolStripMenuItem;
        private ToolStripMenuItem Recall_ToolStripMenuItem;
        private ToolStripMenuItem forced_toolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem ToolStripMenuItem_ChangeStatu;
        private ToolStripMenuItem 提交结题审批ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public ProductionProjectMainForm()
        {

       

            // InitializeComponent runs first so the designer-built controls exist; the assignments
            // below only set state and create BLL instances.
            InitializeComponent();
            keyword = string.Empty;
            Condition = new ProductionInfo();
            _pageIndex = 1;
            // A page size of 25 mirrors pageCtrl.Pagesize set in InitializeComponent, so the first
            // query and the pager agree.
            _pageSize = 25;
            _total = 0;
            _IsAdvance = false;
            _mProject = new GanttChart.ProjectManager();
            _certificateBll = new CertificateBll();
            _deliverBll = new DeliverBll();
            _checkBll = new CheckBll();
            _productionKnotBLL = new ProductionKnotBLL();
        }

        private void ProductionProjectMainForm_Load(object sender, EventArgs e)
        {
            // Indicator width grows with the digit count of the largest row number this page can
            // show, at 14 px per digit with a 35 px floor. Page 1 of 25 gives "25", 2 digits, 28
            // px, so 35 px is used; page 40 gives "1000", 4 digits, 56 px.
            DrawRowIndicator(this.gridView, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
            // Only the projects returned as not concluded are offered for the project filter.
            comboBox_ProjectName.DataSource = ProductionBLL.GetProjectInfosOfNoConcluded();
            comboBox_ProjectName.DisplayMember = "ProjectName";
            // Binding a DataSource selects its first item. Resetting to -1 leaves the filter
            // blank, and GetQueryCondition treats -1 as no condition for this combo.
            comboBox_ProjectName.SelectedIndex = -1;

            comboBox_customer.DataSource = ProductBLL.GetAllCustomerInfomation();
            comboBox_customer.DisplayMember = "Name";
            comboBox_customer.SelectedIndex = -1;

            comboBox_application.DataSource = ProductBLL.GetAllStaffInfomation();
            comboBox_application.DisplayMember = "Name";
            comboBox_application.SelectedIndex = -1;

            // ToList gives the approver combo a list object distinct from the one bound to the
            // applicant combo. Without it, the two combos would share one binding position and
            // selecting in one would move the other.
            comboBox_approval.DataSource = ProductBLL.GetAllStaffInfomation().ToList();
            comboBox_approval.DisplayMember = "Name";
            comboBox_approval.SelectedIndex = -1;
            keyword = string.Empty;
            _pageIndex = 1;
            _IsAdvance = false;
            // The first load is a plain query with an empty keyword on page 1.
            gridControl.DataSource = Query();
            // The pager is set after Query so that it sees the _total that Query just wrote.
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }


        private void button_Clear_Click(object sender, EventArgs e)
        {
            // Only resets the combos. The grid keeps its rows, and Condition keeps the last
            // advanced filter until the advanced search runs again.
            Clear();
        }

        /// <summary>
        /// Keyword search, wrapped in the default wait form while the BLL call runs.
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
            keyword = textBox_Query.Text.Trim();
            // Every new search restarts at page 1, since the old page number may exceed the page
            // count of the new result.
            _pageIndex = 1;
            // Clearing _IsAdvance makes Query, and every later page change, use keyword instead of
            // Condition.
            _IsAdvance = false;
            gridControl.DataSource = Query();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }



        /// <summary>
        /// Same as the keyword search with an empty keyword, so the role-based list is not filtered
        /// by text. The context menu's show-all item is wired here too.
        /// </summary>
        private void button_All_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
            keyword = string.Empty;
            _pageIndex = 1;
            _IsAdvance = false;
            gridControl.DataSource = Query();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Advanced search, built from the combo selections.
        /// </summary>
        private void button_advanceQuery_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
            // The combos are read once here. Later page changes reuse this snapshot even if the
            // combos change afterwards.
            Condition = GetQueryCondition();
            _pageIndex = 1;
            _IsAdvance = true;
            gridControl.DataSource = Query();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Deletes the selected rows after two confirmations, one before and one after the status
        /// check.
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认删除选中项吗？删除后不可恢复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            ProductionInfo model;
            var rows = gridView.GetSelectedRows();
            foreach (var handlerow in rows)
            {
                model = gridView.GetRow(handlerow) as ProductionInfo;
                // A handle that yields no ProductionInfo is skipped and does not block the
                // deletion.
                if (model == null) { continue; }
                // Relies on the numeric order of ProjectStatusEnum. Any status from 待审批 upward
                // blocks deletion except 已结题. The first blocking row ends the whole operation and
                // nothing is deleted.
                if (model.Status >= ProjectStatusEnum.待审批 && model.Status != ProjectStatusEnum.已结题)
                {
                    // handlerow + 1 turns the zero-based row handle into the row number the user
                    // sees.
                    string msg = string.Format("无法删除选中第 {0} 行\r\n原因:该订单状态为:{1}", handlerow + 1, model.StatusStr);
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("确认删除选中信息吗?删除后数据不可恢复.", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                // Delete reads the selection again, so the rows checked above are the ones sent to
                // ProductBLL.
                if (!Delete())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK);
                    // If every row on the page was deleted and this is not the first page, the
                    // page would now be empty, so the view steps back one page. For example, with
                    // 3 rows on page 4 and all 3 deleted, page 3 is reloaded.
                    if (rows.Count() == gridView.DataRowCount && _pageIndex > 1)
                    {
                        _pageIndex--;
                    }
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
                    gridControl.DataSource = Query();
                    gridControl.RefreshDataSource();
                    pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                }

            }
        }

        /// <summary>
        /// Opens the approval dialog for the focused row.
        /// </summary>
        private void toolStripMenuItem_Approval_Click(object sender, EventArgs e)
        {

            var form = new ProductApprovalDetailForm();
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null) return;
            var isApproveable = false;
            // The dialog receives true only for a 待审批 row; every other status passes false for
            // that flag.
            if (model.Status == ProjectStatusEnum.待审批)
                isApproveable = true;
            form.SetProductionInfo(model, isApproveable);
            form.ShowDialog();
            // The list is reloaded after the dialog closes, whatever happened in it, and stays on
            // the current page.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
            gridControl.DataSource = Query();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }

        private void toolStripMenuItem_Add_Click(object sender, EventArgs e)
        {
            // Add starts the detail form from an empty ProductionInfo.
            var form = new ProductionDetailForm();
            form.SetProductionInfo(new ProductionInfo());
            form.ShowDialog();
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
            gridControl.DataSource = Query();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }
        private void toolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            var form = new ProductionDetailForm();
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null) return;
            // The grid row is replaced with a fresh copy fetched by Id before editing. If nothing
            // comes back, the edit is dropped without a message.
            var result = SYLERO.CarProductAndRepair.BLL.ProductBlls.ProductBLL.GetProductById(model.Id);
            if (result == null) return;
            model = result;
            bool isAddable = false;
            // Editing is enabled only for 填报申请 and 驳回 rows.
            if (model.Status == ProjectStatusEnum.填报申请 || model.Status == ProjectStatusEnum.驳回)
                isAddable = true;
            form.SetProductionInfo(model, isAddable, false);
            form.ShowDialog();
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
            gridControl.DataSource = Query();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Menu version of the delete. It has no prompt before the status check, and it has a
        /// rights exemption.
        /// </summary>
        private void toolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            ProductionInfo model;
            var rows = gridView.GetSelectedRows();
            foreach (var handlerow in rows)
            {
                model = gridView.GetRow(handlerow) as ProductionInfo;
                if (model == null) { continue; }
                // Same status rule as button_Del_Click, except that users whose Right is 0 may
                // delete rows in any status.
                if (model.Status >= ProjectStatusEnum.待审批 && model.Status != ProjectStatusEnum.已结题 && Session.LoginUser.Right != 0)
                {
                    string msg = string.Format("无法删除选中第 {0} 行\r\n 原因:该订单状态为:{1}", handlerow + 1, model.StatusStr);
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("确认删除选中信息吗?删除后数据不可恢复.", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                if (!Delete())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK);
                    if (rows.Count() == gridView.DataRowCount && _pageIndex > 1)
                    {
                        _pageIndex--;
                    }
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
                    gridControl.DataSource = Query();
                    gridControl.RefreshDataSource();
                    pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                }
            }
        }

        /// <summary>
        /// Collects the selected rows that are ProductionInfo objects and hands them to ProductBLL
        /// in one call. The boolean result goes back unchanged to the callers, which use it to
        /// choose their message. An empty selection still calls ProductBLL, with an empty list.
        /// </summary>
        private bool Delete()
        {
            var selectRows = gridView.GetSelectedRows().ToList();
            var models = new List<SYLERO.CarProductAndRepair.Model.ProductionInfo>();
            foreach (int i in selectRows)
            {
                var model = gridView.GetRow(i) as SYLERO.CarProductAndRepair.Model.ProductionInfo;
                if (model == null) { continue; }
                models.Add(model);
            }
            return ProductBLL.DeleteProductInfomation(models);
        }

        /// <summary>
        /// No body. The designer creates this item disabled, so clicks do not raise it.
        /// </summary>
        private void toolStripMenuItem_Refresh_Click(object sender, EventArgs e)
        {
        }

        private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Draws a notice over the grid only when the view has no rows; the offsets 25 and 20
            // move the text in from the corner.
            if (gridView.RowCount == 0)
            {
                Font font = new Font("微软雅黑", 10f, FontStyle.Bold);
                Rectangle r = new Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 20, e.Bounds.Width - 5, e.Bounds.Height);
                e.Graphics.DrawString("没有查询到数据！", font, Brushes.Black, r);
            }
        }

        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers rows across pages rather than per page: on page 3 with 25 rows per page, row
            // handle 0 shows (3-1)*25+0+1 = 51. Negative handles keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }

        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // Both the page index and the page size come from the pager, so a size change there
            // also changes the row numbering and later queries.
            _pageIndex = pageCtrl.PageIndex;
            _pageSize = pageCtrl.Pagesize;
            gridControl.DataSource = Query();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);

            // The width is recomputed because the highest row number may gain a digit on later
            // pages.
            DrawRowIndicator(this.gridView, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DateTime dt = new DateTime();
            System.Globalization.DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();
            // Display text is parsed back into a date using a yyyy/MM/dd short date pattern.
            dateTimeFormatInfo.ShortDatePattern = "yyyy/MM/dd";
            DateTime dateCompare = new DateTime(1970, 1, 1);//用于比较的最小日期
            if (e.Column.FieldName == "ApprovalDate")
            {
                if (e.DisplayText == string.Empty)
                    return;

                dt = Convert.ToDateTime(e.DisplayText, dateTimeFormatInfo);
                // Dates not after 1970-01-01, including DateTime.MinValue, are shown blank instead
                // of as a placeholder date.
                if (!(DateTime.Compare(dt, dateCompare) > 0))
                    e.DisplayText = string.Empty;
            }
            // The application date gets the same blanking rule.
            if (e.Column.FieldName == "ApplicatDate")
            {
                if (e.DisplayText == string.Empty)
                    return;
                dt = Convert.ToDateTime(e.DisplayText, dateTimeFormatInfo);
                if (!(DateTime.Compare(dt, dateCompare) > 0))
                    e.DisplayText = string.Empty;
            }
            // The closing-application date gets the same rule, with an explicit MinValue check.
            if (e.Column.FieldName == "ApplicateKnotTime")
            {
                if (e.DisplayText == string.Empty)
                    return;
                dt = Convert.ToDateTime(e.DisplayText, dateTimeFormatInfo);
                if (DateTime.Compare(dt, dateCompare) <= 0 || dt == DateTime.MinValue)
                    e.DisplayText = string.Empty;
            }
        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var form = new ProductApprovalDetailForm();
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            // Without a focused row, the handler returns before changing any item.
            if (model == null) return;
            // Both withdraw items start hidden, and only the status cases below show them.
            Recall_ToolStripMenuItem.Visible = false;
            ToolStripMenuItem.Visible = false;

            // Chooses which approve, edit, delete and withdraw items to show from the focused
            // row's status and the user's identity and rights.
            switch (model.Status)
            {

                case ProjectStatusEnum.填报申请:
                    // A 填报申请 row offers edit and delete to anyone who opens the menu, but not
                    // approval.
                    toolStripMenuItem_Approval.Visible = false;
                    toolStripMenuItem_Delete.Visible = true;
                    toolStripMenuItem_Edit.Visible = true;
                    break;

                case ProjectStatusEnum.审批通过:
                    if (Session.LoginUser.ProductRight.Contains("1"))
                    {
                        toolStripMenuItem_Approval.Visible = false;
                        toolStripMenuItem_Delete.Visible = false;
                        toolStripMenuItem_Edit.Visible = false;
                    }
                    else
                    {
                        toolStripMenuItem_Approval.Visible = false;
                        toolStripMenuItem_Delete.Visible = false;
                        toolStripMenuItem_Edit.Visible = false;
                    }
                    break;

                case ProjectStatusEnum.待审批:
                    // The applicant sees withdraw on a pending row only if ProductRight also
                    // contains "1", because the else branch hides the item again.
                    if (Session.LoginUser.StaffInfo.Id == model.ApplicatId)
                    {
                        Recall_ToolStripMenuItem.Visible = true;
                    }
                    if (Session.LoginUser.ProductRight.Contains("1"))
                    {
                        toolStripMenuItem_Approval.Visible = true;
                        toolStripMenuItem_Delete.Visible = false;
                        toolStripMenuItem_Edit.Visible = false;
                    }
                    else
                    {
                        toolStripMenuItem_Approval.Visible = false;
                        toolStripMenuItem_Delete.Visible = false;
                        toolStripMenuItem_Edit.Visible = false;
                        Recall_ToolStripMenuItem.Visible = false;
                    }
                    break;
                // A 驳回 row can be edited or deleted only by its applicant.
                case ProjectStatusEnum.驳回:
                    if (model.ApplicatId == Session.LoginUser.StaffInfo.Id)
                    {
                        toolStripMenuItem_Approval.Visible = false;
                        toolStripMenuItem_Delete.Visible = true;
                        toolStripMenuItem_Edit.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItem_Approval.Visible = false;
                        toolStripMenuItem_Delete.Visible = false;
                        toolStripMenuItem_Edit.Visible = false;
                    }
                    break;
                // On a 被打回 row, only the applicant gets the item wired to ToolStripMenuItem_Click.
                case ProjectStatusEnum.被打回:
                    if (model.ApplicatId == Session.LoginUser.StaffInfo.Id)
                    {
                        ToolStripMenuItem.Visible = true;
                    }
                    toolStripMenuItem_Approval.Visible = false;
                    toolStripMenuItem_Delete.Visible = false;
                    toolStripMenuItem_Edit.Visible = false;
                    break;
                default:
                    toolStripMenuItem_Approval.Visible = false;
                    toolStripMenuItem_Delete.Visible = false;
                    toolStripMenuItem_Edit.Visible = false;
                    ToolStripMenuItem.Visible = false;
                    break;
            }
            // Runs after the switch, so Right 0 overrides the delete choice made above and also
            // shows the send-back-to-production item.
            ToolStripMenuItem_ChangeStatu.Visible = false;
            if (Session.LoginUser.Right == 0)
            {
                toolStripMenuItem_Delete.Visible = true;
                ToolStripMenuItem_ChangeStatu.Visible = true;
            }

            // History compares versions of a single record, so the item is disabled when more than
            // one row is selected.
            if (gridView.GetSelectedRows().Count() > 1)
                toolStripMenuItem_history.Enabled = false;
            else
                toolStripMenuItem_history.Enabled = true;
            // Forced close is shown for rights at or below CommonConstant.USER_RIGHT_ADMIN, so
            // smaller Right values count as higher rights here.
            if (Session.LoginUser.Right <= CommonConstant.USER_RIGHT_ADMIN)
            {
                forced_toolStripMenuItem.Visible = true;
            }
            else
            {
                forced_toolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Any click on the grid, left or right, rebuilds the Gantt chart for the focused row.
        /// </summary>
        private void gridControl_MouseClick(object sender, MouseEventArgs e)
        {
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            // A right-button click reported as more than one click hides the list layout without
            // opening the schedule view.
            if (e.Button == MouseButtons.Right && e.Clicks > 1)
            {
                var form = new ProductionDetailForm();
                if (model == null) return;
                splitContainerControl1.Visible = false;
            }
            // Must come before InitGantChart, since AddTAsk reads _selectedProduction for each
            // task's start offset.
            _selectedProduction = model;
            InitGantChart(model);
        }

        /// <summary>
        /// Handles the item shown to the applicant of a 被打回 row. It sets the grid's own row object
        /// to 生产中 and saves it without reading the record again first.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认执行撤回操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null) return;
            model.Status = ProjectStatusEnum.生产中;
            if (!ProductBLL.ChangeProductInfomationStatus(model))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("撤回失败！请刷新后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reloaded whether or not the save succeeded, so the grid shows the stored status.
            gridControl.DataSource = Query();
        }

        /// <summary>
        /// Steps the focused row back one approval stage, using a fresh copy of the record.
        /// </summary>
        private void Recall_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认执行撤回操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null) return;
            // Works on the stored record, so the status stepped back is the current one and not a
            // grid row that may be stale.
            model = ProductionBLL.GetSelfByID(model.Id);
            if (model == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未能找到对应信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Each withdrawal moves one step back: 审批通过 to 待审批, 待审批 to 填报申请, and 已分配人 to 审批通过.
                switch (model.Status)
                {
                    case ProjectStatusEnum.审批通过:
                        model.Status = ProjectStatusEnum.待审批;
                        break;
                    case ProjectStatusEnum.待审批:
                        model.Status = ProjectStatusEnum.填报申请;
                        break;
                    case ProjectStatusEnum.已分配人:
                        model.Status = ProjectStatusEnum.审批通过;
                        break;
                    default:
                        DevExpress.XtraEditors.XtraMessageBox.Show("当前状态无法撤回", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
                if (!ProductBLL.ChangeProductInfomationStatus(model))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("撤回失败！请刷新后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                gridControl.DataSource = Query();
            }




        }

        /// <summary>
        /// Forced close, guarded by two warnings before any change is made.
        /// </summary>
        private void forced_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认进行 强制结项 操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show("强制结项须知：\r\n强制结项会直接将选择行的项目变为 已结题 状态。\r\n强制结项后状态不可逆，请谨慎操作。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) return;

            // Acts only on the focused row, even when several rows are selected.
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("选中行数据有误，请刷新后重试", "提示", MessageBoxButtons.OK);
                return;
            }
            // The status is set on the grid's row object and saved through the same call used by
            // the other status changes.
            model.Status = ProjectStatusEnum.已结题;
            if (!ProductBLL.ChangeProductInfomationStatus(model))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("强制结题失败！请刷新后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The list is reloaded only when the save succeeds.
                gridControl.DataSource = Query();
                DevExpress.XtraEditors.XtraMessageBox.Show("强制结项成功！。", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sends a record back to production; the menu item is visible only to users whose Right is
        /// 0.
        /// </summary>
        private void ToolStripMenuItem_ChangeStatu_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认执行打回到生产操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null) return;
            // The record is read again by Id, so the change applies to its stored state.
            model = ProductionBLL.GetSelfByID(model.Id);
            if (model == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未能找到对应信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                model.Status = ProjectStatusEnum.生产中;
                // Uses the dedicated RebakToProducingByMaster call rather than
                // ChangeProductInfomationStatus.
                if(!ProductionBLL.RebakToProducingByMaster(model))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("打回到生产失败！请刷新后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                gridControl.DataSource = Query();
            }
        }

        /// <summary>
        /// Re-reads the focused record, clears its IsBreak flag and saves it.
        /// </summary>
        private void 提交结题审批ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认执行撤回操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null) return;
            model = ProductionBLL.GetSelfByID(model.Id);
            if (model == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未能找到对应信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Clearing IsBreak also removes the reject colour that gridView_RowCellStyle gives
                // flagged rows, once the list reloads.
                model.IsBreak = false;
                if (!ProductBLL.ChangeProductInfomationStatus(model))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("提交审批失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                gridControl.DataSource = Query();
            }
        }

        /// <summary>
        /// Replaces the list with a schedule view of the double-clicked row.
        /// </summary>
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //鼠标双击事件
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // The hit test confirms that the double click landed on a data row rather than on a
            // header or empty space.
            if (info.InRow && e.Clicks >= 1 && e.Button == MouseButtons.Left)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
                var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
                if (model == null) return;
                splitContainerControl1.Visible = false;
                // A new schedule control is built on every double click and added to the form,
                // where it fills the space of the hidden list layout.
                scheduleUserControl1 = new ScheduleForm.ScheduleUserControl();
                scheduleUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                scheduleUserControl1.Location = new System.Drawing.Point(0, 0);
                scheduleUserControl1.Name = "scheduleUserControl1";
                scheduleUserControl1.RebackVisible = true;
                scheduleUserControl1.Size = new System.Drawing.Size(1172, 460);
                scheduleUserControl1.TabIndex = 1;
                // The handler removes itself on the first back click, so each control instance
                // restores the list once.
                scheduleUserControl1.RebackClick += new ScheduleForm.ScheduleUserControl.RebackClickHandel(scheduleUserControl1_RebackClick);
                this.Controls.Add(scheduleUserControl1);
                scheduleUserControl1.Visible = true;
                // The row from the grid is passed as is; it is not read again here.
                scheduleUserControl1.SetProductionInfo(model);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
            }
        }
        void scheduleUserControl1_RebackClick(object obj)
        {
            scheduleUserControl1.RebackClick -= scheduleUserControl1_RebackClick;
            splitContainerControl1.Visible = true;
            scheduleUserControl1.Visible = false;
            // The list is reloaded on return so that changes made in the schedule view show up.
            gridControl.DataSource = Query();
        }
        /// <summary>
        /// Builds a fresh task set for one production and hands it to chart1. Bars are placed only
        /// for the phases the record's status has reached. Each bar's dates come from the record
        /// itself, from its history versions or from its knot records, and AddTAsk turns those
        /// dates into day offsets.
        /// </summary>
        private void InitGantChart(ProductionInfo model)
        {
            try
            {
                //创建时间
                model = SYLERO.CarProductAndRepair.BLL.ProductBlls.ProductBLL.GetProductById(model.Id);
                // A new ProjectManager replaces the previous one, so tasks of the previously
                // clicked row are not carried over. The record was read again by Id just above.
                _mProject = null;
                _mProject = new GanttChart.ProjectManager();
                // The project starts at the creation time, the same day zero that AddTAsk takes
                // from _selectedProduction.
                _mProject.Start = model.CreateTime;
                GanttChart.TaskFormat taskFormat0 = new GanttChart.TaskFormat()
                {
                    Color = Brushes.Black,
                    Border = Pens.Maroon,
                    BackFill = Brushes.LightGreen,
                    ForeFill = Brushes.YellowGreen,
                    SlackFill = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.Red, Color.Transparent)
                };
                var task0 = new GanttChart.Task { Name = string.Format("{0}计划", model.Name), TaskFormat = taskFormat0 };
                // The plan bar runs from creation to the planned manufacture date.
                AddTAsk(task0, model.CreateTime, model.PlanManufactureDate);

                //1.02新增
                //提报节点
                var task1 = new GanttChart.Task { Name = "项目任务提报" };
                //审批节点
                GanttChart.TaskFormat taskFormat1 = new GanttChart.TaskFormat()
                {
                    Color = Brushes.Black,
                    Border = Pens.Maroon,
                    BackFill = new SolidBrush(color_Incomplete),
                    ForeFill = Brushes.YellowGreen,
                    SlackFill = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.Red, Color.Transparent)
                };
                // The approval bar uses the same cyan as color_Incomplete.
                var task2 = new GanttChart.Task { Name = "项目任务审批", TaskFormat = taskFormat1 };

                //人员分配节点
                var task3 = new GanttChart.Task { Name = "人员分配" };
                //项目进度节点
                var task4 = new GanttChart.Task { Name = "任务分配" };
                //生产节点
                GanttChart.TaskFormat taskFormat2 = new GanttChart.TaskFormat()
                {
                    Color = Brushes.Black,
                    Border = Pens.Maroon,
                    BackFill = new SolidBrush(Color.FromArgb(123, 104, 238)),
                    ForeFill = Brushes.YellowGreen,
                    SlackFill = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.Red, Color.Transparent)
                };
                var task5 = new GanttChart.Task { Name = "生产", TaskFormat = taskFormat2 };
                //验收节点
                var task6 = new GanttChart.Task { Name = "内部验收" };
                //结题节点
                GanttChart.TaskFormat taskFormat3 = new GanttChart.TaskFormat()
                {
                    Color = Brushes.Black,
                    Border = Pens.Maroon,
                    BackFill = new SolidBrush(Color.FromArgb(0, 122, 204)),
                    ForeFill = Brushes.YellowGreen,
                    SlackFill = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.Red, Color.Transparent)
                };
                var task7 = new GanttChart.Task { Name = "结题审批", TaskFormat = taskFormat3 };

                var certificateInfos = new List<CertificateInfo>();
                model.ProductionSystemInfos.ForEach(s =>
                {
                    // Each production system's certificates are requested as a single page of
                    // int.MaxValue rows.
                    List<CertificateInfo> cers = _certificateBll.GetCertificateInfosByPage(1, int.MaxValue, s.Id);
                    certificateInfos.AddRange(cers);
                });
                var newProductions = new List<ProductionInfo>();
                int total = 0;
                // All history versions of this production are fetched as one page.
                newProductions = ProductionBLL.QueryHistoryProductionsByPage(model, int.MaxValue, 0, out total);
                // Rejected versions are dropped before the approval date is chosen.
                newProductions = newProductions.Where(p => p.Status != ProjectStatusEnum.驳回).ToList();
                // lastdate is where the approval bar ends and the production bar begins. It is the
                // record's own ApprovalDate, or the earliest ApprovalDate among the non-rejected
                // history versions when any exist.
                DateTime lastdate = model.ApprovalDate;
                if (newProductions.Count() > 0)
                {
                    lastdate = newProductions.Min(m => m.ApprovalDate);
                }
                InStorageBLL inStorageBLL = new InStorageBLL();
                var inStorages = inStorageBLL.GetInStorageInfoByProductionId(model.Id);
                // Past 待审批, the approval bar runs from the application date to lastdate.
                if (model.Status > ProjectStatusEnum.待审批)
                {
                    //1.02新增//提报申请到审批时间段划为项目提报，审批到下一阶段必须为申请时间，否则打乱进度条
                    AddTAsk(task2, model.ApplicatDate, lastdate);
                }
                //人员分配
                var relStaffs = ProductionBLL.QueryProductionByProductID(1, int.MaxValue, model.Id, out total);
                //生产
                if (model.Status == ProjectStatusEnum.生产中)
                {
                    // While the record is 生产中, the production bar runs from lastdate to now, so it
                    // lengthens each time the chart is rebuilt.
                    AddTAsk(task5, lastdate, DateTime.Now);
                }
                // Once production is finished, the bar ends at AllSureTime when that is set.
                // DateTime.MinValue means it is unset; the latest knot creation date is then used
                // instead, but only from 确认验收 onward.
                if (model.Status >= ProjectStatusEnum.生产完成)
                {
                    if (model.AllSureTime == DateTime.MinValue)
                    {
                        if (model.Status >= ProjectStatusEnum.确认验收)
                        {
                            var checkInfos = _productionKnotBLL.GetProductionKnotsByProductionId(model.Id);
                            var temptime = checkInfos.Max(t => t.CreatDate);
                            AddTAsk(task5, lastdate, temptime);
                        }
                    }
                    else
                    {
                        AddTAsk(task5, lastdate, model.AllSureTime);
                    }
                }
                // From 被打回 onward, a closing bar ends at the latest knot approval date. It starts
                // at AllSureTime when set; otherwise it starts at a knot creation date, the latest
                // one for software productions and the earliest for the rest.
                if (model.Status >= ProjectStatusEnum.被打回)
                {
                    var checkInfos = _productionKnotBLL.GetProductionKnotsByProductionId(model.Id);
                    if (model.IsSoftware)
                    {
                        var minche1 = checkInfos.Max(t => t.CreatDate);
                        var max = checkInfos.Max(t => t.ApprovedDate);
                        if (model.AllSureTime == DateTime.MinValue)
                        {
                            AddTAsk(task7, minche1, max);
                        }
                        else
                        {
                            AddTAsk(task7, model.AllSureTime, max);
                        }
                    }
                    else
                    {
                        // Non-software productions get no closing bar when there are no knot
                        // records.
                        if (checkInfos.Count > 0)
                        {
                            var mintime = inStorages.Select(t => t.DateTime).DefaultIfEmpty().Max();
                            var mintime2 = checkInfos.Min(t => t.CreatDate);
                            var max = checkInfos.Max(t => t.ApprovedDate);
                            if (model.AllSureTime == DateTime.MinValue)
                            {
                                AddTAsk(task7, mintime2, max);
                            }
                            else
                            {
                                AddTAsk(task7, model.AllSureTime, max);
                            }
                        }
                    }

                }

                //Relate设置任务间的前后驱存
                _mProject.Relate(task1, task2);
                // Dependencies run from submission to approval to staffing, and staffing feeds
                // both task assignment and production.
                _mProject.Relate(task2, task3);
                _mProject.Relate(task3, task4);
                _mProject.Relate(task3, task5);
                // Task dragging is turned off, and the time scale labels days of the week.
                chart1.AllowTaskDragDrop = false;
                chart1.TimeScaleDisplay = GanttChart.TimeScaleDisplay.DayOfWeek;
                // Init comes after every task is added and related, and Refresh then redraws the
                // chart.
                chart1.Init(_mProject);
                chart1.Refresh();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 计算日期差异天数
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns></returns>
        private int DateDiff(DateTime dateStart, DateTime dateEnd)
        {
            // The round trip through the short date string drops the time of day, so the result
            // counts calendar days. From 23:00 on one day to 01:00 the next gives 1, where the raw
            // TimeSpan gives 0 days. An end before the start gives a negative count.
            DateTime start = Convert.ToDateTime(dateStart.ToShortDateString());
            DateTime end = Convert.ToDateTime(dateEnd.ToShortDateString());
            TimeSpan sp = end.Subtract(start);
            return sp.Days;
        }


        /// <summary>
        /// Adds the task, places it at its day offset from _selectedProduction's creation time, and
        /// gives it the day span between its two dates. A bar starting 3 days after creation and
        /// ending 5 days later gets start 3 and duration 5. A non-null group nests the task under
        /// that group.
        /// </summary>
        private void AddTAsk(GanttChart.Task task, DateTime startDate, DateTime endDate, GanttChart.Task group = null)
        {
            _mProject.Add(task);
            _mProject.SetStart(task, DateDiff(_selectedProduction.CreateTime, startDate));
            _mProject.SetDuration(task, DateDiff(startDate, endDate));
            if (group != null)
                _mProject.Group(group, task);
        }

        public void DrawRowIndicator(DevExpress.XtraGrid.Views.Grid.GridView gv, int width = 35)
        {
            // Called on load and on every page change, with the width computed from the largest
            // row number.
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        public void Clear()
        {
            // Only the combos are reset. Condition changes only when the advanced search runs
            // again.
            comboBox_ProjectName.SelectedIndex = -1;
            comboBox_application.SelectedIndex = -1;
            comboBox_customer.SelectedIndex = -1;
            comboBox_approval.SelectedIndex = -1;
            comboBox_status.SelectedIndex = -1;
        }
        /// <summary>
        /// 获取高级查询条件
        /// </summary>
        /// <returns></returns>
        public ProductionInfo GetQueryCondition()
        {
            // A combo left at -1 leaves its fields at the ProductionInfo defaults, so only the
            // selected combos narrow the search. For each selected combo, both the shown text and
            // the item's Id are copied.
            splashScreenManager1.ShowWaitForm();
            ProductionInfo condition = new ProductionInfo();
            if (comboBox_ProjectName.SelectedIndex != -1)
            {
                condition.ProjectName = comboBox_ProjectName.Text.Trim();
                // SelectedItem is an object from the list bound in the Load handler, so its Id can
                // be read directly.
                condition.ProjectId = (comboBox_ProjectName.SelectedItem as ProjectManagementInfo).Id;
            }
            if (comboBox_customer.SelectedIndex != -1)
            {
                condition.CustomerName = comboBox_customer.Text.Trim();
                condition.CustomerId = (comboBox_customer.SelectedItem as CustomerInfo).ID;
            }
            if (comboBox_application.SelectedIndex != -1)
            {
                condition.ApplicatName = comboBox_application.Text.Trim();
                condition.ApplicatId = (comboBox_application.SelectedItem as StaffInfo).Id;
            }
            if (comboBox_approval.SelectedIndex != -1)
            {
                condition.ApprovalPersonName = comboBox_approval.Text.Trim();
                condition.ApprovalPersonId = (comboBox_approval.SelectedItem as StaffInfo).Id;
            }
            // Indexes follow the order of comboBox_status.Items in InitializeComponent: 1 maps to
            // 填报申请 and so on up to 12, which maps to 已结题. Index 0, the first item, and -1 both
            // fall to 无. Reordering those items requires changing these cases.
            switch (comboBox_status.SelectedIndex)
            {
                case 1:
                    condition.Status = ProjectStatusEnum.填报申请;
                    break;
                case 2:
                    condition.Status = ProjectStatusEnum.待审批;
                    break;
                case 3:
                    condition.Status = ProjectStatusEnum.审批通过;
                    break;
                case 4:
                    condition.Status = ProjectStatusEnum.已分配人;
                    break;
                case 5:
                    condition.Status = ProjectStatusEnum.生产中;
                    break;
                case 6:
                    condition.Status = ProjectStatusEnum.驳回;
                    break;
                case 7:
                    condition.Status = ProjectStatusEnum.生产完成;
                    break;
                case 8:
                    condition.Status = ProjectStatusEnum.验收完成;
                    break;
                case 9:
                    condition.Status = ProjectStatusEnum.确认验收;
                    break;
                case 10:
                    condition.Status = ProjectStatusEnum.发货完成;
                    break;
                case 11:
                    condition.Status = ProjectStatusEnum.被打回;
                    break;
                case 12:
                    condition.Status = ProjectStatusEnum.已结题;
                    break;
                default:
                    condition.Status = ProjectStatusEnum.无;
                    break;
            }
            splashScreenManager1.CloseWaitForm();
            return condition;
        }

        /// <summary>
        /// 按条件查询主机产品信息
        /// </summary>
        /// <returns></returns>
        public List<ProductionInfo> Query()
        {

            // Picks the BLL call from the search mode and the user's role, and every branch writes
            // the record count into _total. The role checks run in order, so a ProductRight
            // containing the 项目负责人 value wins over one containing the 产品部主管 value.
            if (_IsAdvance)
            {
                //获取部门号
                Condition.Extend = SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id;
                // The rights string is searched for the enum's integer value as text. Extend was
                // set just above to the logged-in staff Id, overwriting any earlier value.
                if (SYLERO.CarManager.Common.Session.LoginUser.ProductRight.Contains(((int)SYLERO.CarManager.Model.Enum.加密位置.项目负责人).ToString()))
                    return ProductBLL.QueryProductionsOfManagerByPage(Condition, _pageIndex, _pageSize, out _total);
                else if (SYLERO.CarManager.Common.Session.LoginUser.ProductRight.Contains(((int)SYLERO.CarManager.Model.Enum.加密位置.产品部主管).ToString()))
                    return ProductBLL.QueryProductionsOfAgreedAndSelfsByPage(Condition, _pageIndex, _pageSize, out _total);
                else
                    return ProductBLL.QueryProductByConditon(Condition, _pageIndex, _pageSize, out _total);
            }
            else
            {
                // Keyword searches use the same role order; the final fallback also receives the
                // logged-in staff Id.
                if (SYLERO.CarManager.Common.Session.LoginUser.ProductRight.Contains(((int)SYLERO.CarManager.Model.Enum.加密位置.项目负责人).ToString()))
                    return ProductBLL.GetProductionsOfManagerByPage(_pageIndex, _pageSize, keyword, out _total);
                else if (SYLERO.CarManager.Common.Session.LoginUser.ProductRight.Contains(((int)SYLERO.CarManager.Model.Enum.加密位置.产品部主管).ToString()))
                    return ProductBLL.GetProductionsOfAgreedAndSelfsByPage(_pageIndex, _pageSize, keyword, out _total);
                else
                    return ProductBLL.GetProductsByKeyword(_pageIndex, _pageSize, SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id, keyword, out _total);
            }
        }

        /// <summary>
        /// 设置行底色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Scans every row for the one whose handle equals e.RowHandle, then colours it by
            // precedence: 已结题 first, then 驳回 or IsBreak, then statuses from 生产完成 up to but not
            // including 已结题, then those above 填报申请 and below 生产完成. 填报申请 rows keep the default
            // colour, matching the legend's plain swatch.
            var RowCount = this.gridView.RowCount;
            ProductionInfo model = null;
            for (var i = 0; i < RowCount; i++)
            {
                model = this.gridView.GetRow(i) as ProductionInfo;
                if (model == null) { continue; }
                if (e.RowHandle == i && model.Status == ProjectStatusEnum.已结题)
                    e.Appearance.BackColor = this.color_Finish;
                else if (e.RowHandle == i && (model.Status == ProjectStatusEnum.驳回 || model.IsBreak))
                    e.Appearance.BackColor = this.color_Reject;
                else if (e.RowHandle == i && (model.Status >= ProjectStatusEnum.生产完成 && model.Status < ProjectStatusEnum.已结题))
                    e.Appearance.BackColor = this.color_Incomplete;
                else if (e.RowHandle == i && (model.Status < ProjectStatusEnum.生产完成 && model.Status > ProjectStatusEnum.填报申请))
                    e.Appearance.BackColor = this.color_Product;
            }
        }

        private void toolStripMenuItem_history_Click(object sender, EventArgs e)
        {
            var model = gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
            if (model == null) return;
            // The comparison form learns which model properties fill its columns 1 to 5 and their
            // captions, then receives the focused record to compare.
            var form = new PublicControl.VersionCompareForm();
            form.SetGridColumnFieldName("No", 1);
            form.SetGridColumnFieldName("Name", 2);
            form.SetGridColumnFieldName("ApplicatName", 3);
            form.SetGridColumnFieldName("ApprovalPersonName", 4);
            form.SetGridColumnFieldName("ApprovalDate", 5);
            form.SetGridColumnCaption("生产项目编号", 1);
            form.SetGridColumnCaption("生产项目名称", 2);
            form.SetGridColumnCaption("申请人", 3);
            form.SetGridColumnCaption("审批人", 4);
            form.SetGridColumnCaption("变更时间", 5);
            form.HideOrShowColumnButton(false);
            form.SelectedObj = model;
            form.ShowDialog();
        }

        private void button_GuideAdd_Click(object sender, EventArgs e)
        {
            // The guided add opens its own form; afterwards the list is reloaded on the current
            // page without a wait form.
            var form = new ProductionCarTypeForm();
            form.ShowDialog();
            gridControl.DataSource = Query();
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The grid's context menu is contextMenuStrip, and the menu's
        /// show-all item reuses button_All_Click. The legend swatches next to the filters reuse the
        /// four RGB values of the row-colour fields. GetQueryCondition's index switch depends on
        /// the item order of the status combo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionProjectMainForm));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Approval = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_history = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Recall_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.forced_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ChangeStatu = new System.Windows.Forms.ToolStripMenuItem();
            this.提交结题审批ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.button_GuideAdd = new DevExpress.XtraEditors.SimpleButton();
            this.button_Del = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.button_All = new DevExpress.XtraEditors.SimpleButton();
            this.button_Query = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_Query = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.button_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_customer = new System.Windows.Forms.ComboBox();
            this.button_advanceQuery = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_status = new System.Windows.Forms.ComboBox();
            this.comboBox_approval = new System.Windows.Forms.ComboBox();
            this.comboBox_application = new System.Windows.Forms.ComboBox();
            this.comboBox_ProjectName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ChargerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApprovalPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApprovalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl = new SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl();
            this.chart1 = new GanttChart.Chart();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SYLERO.CarRepair.Client.RepairService.Report.WaitForm1), true, true);
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Approval,
            this.toolStripMenuItem_Add,
            this.toolStripMenuItem_Edit,
            this.toolStripMenuItem_Delete,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Refresh,
            this.toolStripMenuItem_Show,
            this.toolStripSeparator2,
            this.toolStripMenuItem_history,
            this.ToolStripMenuItem,
            this.Recall_ToolStripMenuItem,
            this.toolStripSeparator3,
            this.forced_toolStripMenuItem,
            this.ToolStripMenuItem_ChangeStatu,
            this.提交结题审批ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(149, 286);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStripMenuItem_Approval
            // 
            this.toolStripMenuItem_Approval.Name = "toolStripMenuItem_Approval";
            this.toolStripMenuItem_Approval.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_Approval.Text = "审批项目";
            this.toolStripMenuItem_Approval.Visible = false;
            this.toolStripMenuItem_Approval.Click += new System.EventHandler(this.toolStripMenuItem_Approval_Click);
            // 
            // toolStripMenuItem_Add
            // 
            this.toolStripMenuItem_Add.Name = "toolStripMenuItem_Add";
            this.toolStripMenuItem_Add.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_Add.Text = "新建项目";
            this.toolStripMenuItem_Add.Visible = false;
            this.toolStripMenuItem_Add.Click += new System.EventHandler(this.toolStripMenuItem_Add_Click);
            // 
            // toolStripMenuItem_Edit
            // 
            this.toolStripMenuItem_Edit.Name = "toolStripMenuItem_Edit";
            this.toolStripMenuItem_Edit.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_Edit.Text = "编辑项目";
            this.toolStripMenuItem_Edit.Visible = false;
            this.toolStripMenuItem_Edit.Click += new System.EventHandler(this.toolStripMenuItem_Edit_Click);
            // 
            // toolStripMenuItem_Delete
            // 
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            this.toolStripMenuItem_Delete.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_Delete.Text = "删除项目";
            this.toolStripMenuItem_Delete.Click += new System.EventHandler(this.toolStripMenuItem_Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // toolStripMenuItem_Refresh
            // 
            this.toolStripMenuItem_Refresh.Enabled = false;
            this.toolStripMenuItem_Refresh.Name = "toolStripMenuItem_Refresh";
            this.toolStripMenuItem_Refresh.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_Refresh.Text = "刷新";
            this.toolStripMenuItem_Refresh.Click += new System.EventHandler(this.toolStripMenuItem_Refresh_Click);
            // 
            // toolStripMenuItem_Show
            // 
            this.toolStripMenuItem_Show.Name = "toolStripMenuItem_Show";
            this.toolStripMenuItem_Show.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_Show.Text = "显示全部";
            this.toolStripMenuItem_Show.Click += new System.EventHandler(this.button_All_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // toolStripMenuItem_history
            // 
            this.toolStripMenuItem_history.Name = "toolStripMenuItem_history";
            this.toolStripMenuItem_history.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_history.Text = "历史信息";
            this.toolStripMenuItem_history.Click += new System.EventHandler(this.toolStripMenuItem_history_Click);
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem.Text = "撤回结题申请";
            this.ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // Recall_ToolStripMenuItem
            // 
            this.Recall_ToolStripMenuItem.Name = "Recall_ToolStripMenuItem";
            this.Recall_ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Recall_ToolStripMenuItem.Text = "撤回";
            this.Recall_ToolStripMenuItem.Click += new System.EventHandler(this.Recall_ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // forced_toolStripMenuItem
            // 
            this.forced_toolStripMenuItem.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.forced_toolStripMenuItem.Name = "forced_toolStripMenuItem";
            this.forced_toolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.forced_toolStripMenuItem.Text = "强制结项";
            this.forced_toolStripMenuItem.Click += new System.EventHandler(this.forced_toolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_ChangeStatu
            // 
            this.ToolStripMenuItem_ChangeStatu.Name = "ToolStripMenuItem_ChangeStatu";
            this.ToolStripMenuItem_ChangeStatu.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_ChangeStatu.Text = "打回到生产";
            this.ToolStripMenuItem_ChangeStatu.Click += new System.EventHandler(this.ToolStripMenuItem_ChangeStatu_Click);
            // 
            // 提交结题审批ToolStripMenuItem
            // 
            this.提交结题审批ToolStripMenuItem.Name = "提交结题审批ToolStripMenuItem";
            this.提交结题审批ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.提交结题审批ToolStripMenuItem.Text = "提交结题审批";
            this.提交结题审批ToolStripMenuItem.Click += new System.EventHandler(this.提交结题审批ToolStripMenuItem_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl9);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl17);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl8);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl6);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl10);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl16);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl15);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl18);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl7);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl21);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_All);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_Query);
            this.splitContainerControl1.Panel1.Controls.Add(this.textBox_Query);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel1.MinSize = 160;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1172, 460);
            this.splitContainerControl1.SplitterPosition = 160;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.button_GuideAdd);
            this.groupBox2.Controls.Add(this.button_Del);
            this.groupBox2.Location = new System.Drawing.Point(963, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(197, 113);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.Text = "项目编辑区";
            // 
            // button_GuideAdd
            // 
            this.button_GuideAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_GuideAdd.Location = new System.Drawing.Point(79, 35);
            this.button_GuideAdd.Name = "button_GuideAdd";
            this.button_GuideAdd.Size = new System.Drawing.Size(112, 23);
            this.button_GuideAdd.TabIndex = 45;
            this.button_GuideAdd.Text = "添加生产项目(&A)";
            this.button_GuideAdd.Click += new System.EventHandler(this.button_GuideAdd_Click);
            // 
            // button_Del
            // 
            this.button_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Del.Location = new System.Drawing.Point(79, 71);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(113, 23);
            this.button_Del.TabIndex = 24;
            this.button_Del.Text = "删除生产项目(&D)";
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(227)))), ((int)(((byte)(232)))));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(227)))), ((int)(((byte)(232)))));
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl9.Location = new System.Drawing.Point(556, 108);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 18);
            this.labelControl9.TabIndex = 44;
            this.labelControl9.Text = "12345";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl17.Location = new System.Drawing.Point(556, 84);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(39, 18);
            this.labelControl17.TabIndex = 44;
            this.labelControl17.Text = "12345";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(601, 110);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(101, 14);
            this.labelControl8.TabIndex = 43;
            this.labelControl8.Text = "进入发货/验收流程";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(601, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "打回修改";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(601, 86);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(101, 14);
            this.labelControl10.TabIndex = 43;
            this.labelControl10.Text = "进入审批/生产流程";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(151)))), ((int)(((byte)(147)))));
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(151)))), ((int)(((byte)(147)))));
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl16.Location = new System.Drawing.Point(556, 60);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(39, 18);
            this.labelControl16.TabIndex = 42;
            this.labelControl16.Text = "12345";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl15.Location = new System.Drawing.Point(556, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(39, 18);
            this.labelControl15.TabIndex = 39;
            this.labelControl15.Text = "12345";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(237)))), ((int)(((byte)(204)))));
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(237)))), ((int)(((byte)(204)))));
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl18.Location = new System.Drawing.Point(556, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(39, 18);
            this.labelControl18.TabIndex = 41;
            this.labelControl18.Text = "12345";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(601, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "未提交";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(601, 38);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 40;
            this.labelControl21.Text = "已结题";
            // 
            // button_All
            // 
            this.button_All.Location = new System.Drawing.Point(433, 126);
            this.button_All.Name = "button_All";
            this.button_All.Size = new System.Drawing.Size(90, 23);
            this.button_All.TabIndex = 21;
            this.button_All.Text = "查询全部(&A)";
            this.button_All.Click += new System.EventHandler(this.button_All_Click);
            // 
            // button_Query
            // 
            this.button_Query.Location = new System.Drawing.Point(337, 126);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(90, 23);
            this.button_Query.TabIndex = 22;
            this.button_Query.Text = "查询(&Q)";
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // textBox_Query
            // 
            this.textBox_Query.Location = new System.Drawing.Point(12, 126);
            this.textBox_Query.Name = "textBox_Query";
            this.textBox_Query.Size = new System.Drawing.Size(317, 20);
            this.textBox_Query.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.button_Clear);
            this.groupBox1.Controls.Add(this.comboBox_customer);
            this.groupBox1.Controls.Add(this.button_advanceQuery);
            this.groupBox1.Controls.Add(this.comboBox_status);
            this.groupBox1.Controls.Add(this.comboBox_approval);
            this.groupBox1.Controls.Add(this.comboBox_application);
            this.groupBox1.Controls.Add(this.comboBox_ProjectName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 116);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.Text = "过滤条件";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(47, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "状态";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(231, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "审批人";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(231, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "申请人";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "客户名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "项目名称";
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(425, 43);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(90, 24);
            this.button_Clear.TabIndex = 21;
            this.button_Clear.Text = "清除条件";
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // comboBox_customer
            // 
            this.comboBox_customer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_customer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_customer.FormattingEnabled = true;
            this.comboBox_customer.Location = new System.Drawing.Point(78, 46);
            this.comboBox_customer.Name = "comboBox_customer";
            this.comboBox_customer.Size = new System.Drawing.Size(121, 22);
            this.comboBox_customer.TabIndex = 20;
            // 
            // button_advanceQuery
            // 
            this.button_advanceQuery.Location = new System.Drawing.Point(425, 73);
            this.button_advanceQuery.Name = "button_advanceQuery";
            this.button_advanceQuery.Size = new System.Drawing.Size(90, 23);
            this.button_advanceQuery.TabIndex = 16;
            this.button_advanceQuery.Text = "高级查询(&S)";
            this.button_advanceQuery.Click += new System.EventHandler(this.button_advanceQuery_Click);
            // 
            // comboBox_status
            // 
            this.comboBox_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_status.FormattingEnabled = true;
            this.comboBox_status.Items.AddRange(new object[] {
            "全部状态",
            "未提交",
            "待审批",
            "审批通过",
            "已分配人员",
            "生产中",
            "打回整改",
            "生产完成",
            "验收完成",
            "确认验收",
            "发货完成",
            "申请结题",
            "已结题"});
            this.comboBox_status.Location = new System.Drawing.Point(78, 74);
            this.comboBox_status.Name = "comboBox_status";
            this.comboBox_status.Size = new System.Drawing.Size(121, 22);
            this.comboBox_status.TabIndex = 20;
            // 
            // comboBox_approval
            // 
            this.comboBox_approval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_approval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_approval.FormattingEnabled = true;
            this.comboBox_approval.Location = new System.Drawing.Point(277, 46);
            this.comboBox_approval.Name = "comboBox_approval";
            this.comboBox_approval.Size = new System.Drawing.Size(121, 22);
            this.comboBox_approval.TabIndex = 20;
            // 
            // comboBox_application
            // 
            this.comboBox_application.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_application.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_application.FormattingEnabled = true;
            this.comboBox_application.Location = new System.Drawing.Point(277, 18);
            this.comboBox_application.Name = "comboBox_application";
            this.comboBox_application.Size = new System.Drawing.Size(121, 22);
            this.comboBox_application.TabIndex = 20;
            // 
            // comboBox_ProjectName
            // 
            this.comboBox_ProjectName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_ProjectName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ProjectName.FormattingEnabled = true;
            this.comboBox_ProjectName.Location = new System.Drawing.Point(78, 18);
            this.comboBox_ProjectName.Name = "comboBox_ProjectName";
            this.comboBox_ProjectName.Size = new System.Drawing.Size(121, 22);
            this.comboBox_ProjectName.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 19;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainer1.Panel2.Controls.Add(this.chart1);
            this.splitContainer1.Size = new System.Drawing.Size(1172, 295);
            this.splitContainer1.SplitterDistance = 598;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridSplitContainer1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.pageCtrl);
            this.splitContainerControl2.Panel2.MinSize = 26;
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(598, 295);
            this.splitContainerControl2.SplitterPosition = 26;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSplitContainer1.Grid = this.gridControl;
            this.gridSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            this.gridSplitContainer1.Panel1.Controls.Add(this.gridControl);
            this.gridSplitContainer1.Size = new System.Drawing.Size(598, 264);
            this.gridSplitContainer1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(598, 264);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseClick);
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No,
            this.gridColumn_Name,
            this.gridColumn_ProjectName,
            this.gridColumn_ChargerName,
            this.gridColumn_CustomerName,
            this.gridColumn_ApplicatName,
            this.gridColumn_ApplicatDate,
            this.gridColumn_ApprovalPersonName,
            this.gridColumn_ApprovalDate,
            this.gridColumn_Status,
            this.gridColumn1});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 24;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gridColumn_No
            // 
            this.gridColumn_No.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_No.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_No.Caption = "生产项目编号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.Name = "gridColumn_No";
            this.gridColumn_No.OptionsColumn.AllowEdit = false;
            this.gridColumn_No.OptionsColumn.AllowMove = false;
            this.gridColumn_No.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_No.OptionsFilter.AllowFilter = false;
            this.gridColumn_No.Visible = true;
            this.gridColumn_No.VisibleIndex = 0;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.Caption = "生产项目名称";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.OptionsColumn.AllowEdit = false;
            this.gridColumn_Name.OptionsColumn.AllowMove = false;
            this.gridColumn_Name.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Name.OptionsFilter.AllowFilter = false;
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 1;
            // 
            // gridColumn_ProjectName
            // 
            this.gridColumn_ProjectName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ProjectName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ProjectName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ProjectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ProjectName.Caption = "所属项目";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.Name = "gridColumn_ProjectName";
            this.gridColumn_ProjectName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ProjectName.OptionsColumn.AllowMove = false;
            this.gridColumn_ProjectName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ProjectName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ProjectName.Visible = true;
            this.gridColumn_ProjectName.VisibleIndex = 2;
            // 
            // gridColumn_ChargerName
            // 
            this.gridColumn_ChargerName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ChargerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ChargerName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ChargerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ChargerName.Caption = "项目经理";
            this.gridColumn_ChargerName.FieldName = "ChargerName";
            this.gridColumn_ChargerName.Name = "gridColumn_ChargerName";
            this.gridColumn_ChargerName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ChargerName.OptionsColumn.AllowMove = false;
            this.gridColumn_ChargerName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ChargerName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ChargerName.Visible = true;
            this.gridColumn_ChargerName.VisibleIndex = 3;
            // 
            // gridColumn_CustomerName
            // 
            this.gridColumn_CustomerName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_CustomerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_CustomerName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_CustomerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_CustomerName.Caption = "客户名称";
            this.gridColumn_CustomerName.FieldName = "CustomerName";
            this.gridColumn_CustomerName.Name = "gridColumn_CustomerName";
            this.gridColumn_CustomerName.OptionsColumn.AllowEdit = false;
            this.gridColumn_CustomerName.OptionsColumn.AllowMove = false;
            this.gridColumn_CustomerName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CustomerName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CustomerName.Visible = true;
            this.gridColumn_CustomerName.VisibleIndex = 4;
            // 
            // gridColumn_ApplicatName
            // 
            this.gridColumn_ApplicatName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApplicatName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApplicatName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatName.Caption = "申请人";
            this.gridColumn_ApplicatName.FieldName = "ApplicatName";
            this.gridColumn_ApplicatName.Name = "gridColumn_ApplicatName";
            this.gridColumn_ApplicatName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApplicatName.OptionsColumn.AllowMove = false;
            this.gridColumn_ApplicatName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApplicatName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApplicatName.Visible = true;
            this.gridColumn_ApplicatName.VisibleIndex = 5;
            // 
            // gridColumn_ApplicatDate
            // 
            this.gridColumn_ApplicatDate.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApplicatDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApplicatDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApplicatDate.Caption = "申请日期";
            this.gridColumn_ApplicatDate.FieldName = "ApplicatDate";
            this.gridColumn_ApplicatDate.Name = "gridColumn_ApplicatDate";
            this.gridColumn_ApplicatDate.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApplicatDate.OptionsColumn.AllowMove = false;
            this.gridColumn_ApplicatDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApplicatDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApplicatDate.Visible = true;
            this.gridColumn_ApplicatDate.VisibleIndex = 6;
            // 
            // gridColumn_ApprovalPersonName
            // 
            this.gridColumn_ApprovalPersonName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApprovalPersonName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalPersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApprovalPersonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalPersonName.Caption = "审批人";
            this.gridColumn_ApprovalPersonName.FieldName = "ApprovalPersonName";
            this.gridColumn_ApprovalPersonName.Name = "gridColumn_ApprovalPersonName";
            this.gridColumn_ApprovalPersonName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApprovalPersonName.OptionsColumn.AllowMove = false;
            this.gridColumn_ApprovalPersonName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApprovalPersonName.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApprovalPersonName.Visible = true;
            this.gridColumn_ApprovalPersonName.VisibleIndex = 7;
            // 
            // gridColumn_ApprovalDate
            // 
            this.gridColumn_ApprovalDate.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ApprovalDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ApprovalDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ApprovalDate.Caption = "审批日期";
            this.gridColumn_ApprovalDate.FieldName = "ApprovalDate";
            this.gridColumn_ApprovalDate.Name = "gridColumn_ApprovalDate";
            this.gridColumn_ApprovalDate.OptionsColumn.AllowEdit = false;
            this.gridColumn_ApprovalDate.OptionsColumn.AllowMove = false;
            this.gridColumn_ApprovalDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ApprovalDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_ApprovalDate.Visible = true;
            this.gridColumn_ApprovalDate.VisibleIndex = 8;
            // 
            // gridColumn_Status
            // 
            this.gridColumn_Status.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Status.Caption = "状态";
            this.gridColumn_Status.FieldName = "StatusStr";
            this.gridColumn_Status.Name = "gridColumn_Status";
            this.gridColumn_Status.OptionsColumn.AllowEdit = false;
            this.gridColumn_Status.OptionsColumn.AllowMove = false;
            this.gridColumn_Status.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Status.OptionsFilter.AllowFilter = false;
            this.gridColumn_Status.Visible = true;
            this.gridColumn_Status.VisibleIndex = 9;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "申请结题日期";
            this.gridColumn1.FieldName = "ApplicateKnotTime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            // 
            // pageCtrl
            // 
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl.Location = new System.Drawing.Point(0, 1);
            this.pageCtrl.Name = "pageCtrl";
            this.pageCtrl.PageIndex = 1;
            this.pageCtrl.Pagesize = 25;
            this.pageCtrl.RecordCount = 0;
            this.pageCtrl.Size = new System.Drawing.Size(598, 25);
            this.pageCtrl.TabIndex = 0;
            this.pageCtrl.CurrentPageChange += new System.EventHandler(this.pageCtrl_CurrentPageChange);
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.FullDateStringFormat = null;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(570, 295);
            this.chart1.TabIndex = 0;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ProductionProjectMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 460);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductionProjectMainForm";
            this.Text = "项目管理";
            this.Load += new System.EventHandler(this.ProductionProjectMainForm_Load);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
