/*
 * Lists product records one page at a time in a grid, with two query modes: a keyword search
 * scoped to the logged-in staff member, and an advanced search built from the filter combo boxes.
 * Every handler that changes what is shown (activation, buttons, paging, edit, delete, refresh)
 * sets the shared page, keyword and mode fields first and then repeats the same steps:
 * QueryDatabases fills the buffer and the total, the buffer is bound to the grid, and the pager is
 * synced. When a query returns null, the grid keeps its old rows and the pager is left as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.BLL.ProductionBlls;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.Model.Enum;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using System.Linq;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    public partial class ProductCommitMainForm : Form
    {
        #region 字段及构造
        /// <summary>
        /// Last condition object built from the filter controls; rebuilt on every advanced query,
        /// not only when the advanced button is pressed.
        /// </summary>
        private ProductionInfo _advanceObj = null;
        /// <summary>
        /// Rows of the current page only; this same list is the grid's DataSource after each
        /// successful query.
        /// </summary>
        private List<ProductionInfo> _listBuffer = null;
        private string _keyword;
        /// <summary>
        /// Selects the query mode reused by every later refresh, paging, add, edit or delete, until
        /// a query button changes it.
        /// </summary>
        private bool _isAdvanceQuery = false;
        private int _pageIndex;
        private int _pageSize;
        /// <summary>
        /// Total matching record count, written by the out parameter of the BLL query and passed to
        /// the pager.
        /// </summary>
        private int _total;

        public ProductCommitMainForm()
        {
            InitializeComponent();
            // Page 1 with size 25 matches the pager's designer settings, so the first query and
            // the pager agree before any paging happens.
            this._pageIndex = 1;
            this._pageSize = 25;
            this._total = 0;
            this._isAdvanceQuery = false;
            this._keyword = string.Empty;
            _advanceObj = new ProductionInfo();
            _listBuffer = new List<ProductionInfo>();

        }
        #endregion

        #region Form显示事件
        /// <summary>
        /// Re-runs the current query with the stored page, size and keyword each time the form
        /// becomes active.
        /// </summary>
        private void ProductCommitMainForm_Activated(object sender, EventArgs e)//Form激活事件
        {
            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// Sets the row indicator width, then fills the project, customer and staff combo boxes;
        /// each list is bound only when it is non-null and non-empty.
        /// </summary>
        private void ProductCommitMainForm_Load(object sender, EventArgs e)//Form加载事件
        {
            ////初始化行边距宽度
            this.DrawRowIndicator(this.gridView, Math.Max(35, ((this._pageIndex * this._pageSize).ToString().Length) * 14));

            List<ProjectManagementInfo> syslist = new List<ProjectManagementInfo>();
            syslist = ProductionBLL.GetProjectInfosOfNoConcluded();
            if (syslist != null && syslist.Count > 0)
            {
                comboBox_ProjectName.DataSource = syslist;
                comboBox_ProjectName.DisplayMember = "ProjectName";
                // Cleared after binding so no item is preselected and the advanced condition
                // starts with empty text.
                comboBox_ProjectName.SelectedIndex = -1;
            }

            List<CustomerInfo> syslist1 = new List<CustomerInfo>();
            syslist1 = ProductBLL.GetAllCustomerInfomation();
            if (syslist1 != null && syslist1.Count > 0)
            {
                comboBox_customer.DataSource = syslist1;
                comboBox_customer.DisplayMember = "Name";
                comboBox_customer.SelectedIndex = -1;
            }

            List<StaffInfo> syslist3 = new List<StaffInfo>();
            syslist3 = ProductBLL.GetAllStaffInfomation();
            if (syslist3 != null && syslist3.Count > 0)
            {
                comboBox_approval.DataSource = syslist3;
                // A separate copy of the staff list is bound here; two combos bound to the same
                // list share one currency position, and selecting in one would move the other.
                comboBox_application.DataSource = syslist3.ToList();
                comboBox_approval.DisplayMember = "Name";
                comboBox_application.DisplayMember = "Name";
                comboBox_application.SelectedIndex = -1;
                comboBox_approval.SelectedIndex = -1;
            }
        }
        #endregion

        #region 查询条件相关
        /// <summary>
        /// Only empties the filter controls; the grid is not re-queried until a query button is
        /// pressed.
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)//清除条件按钮
        {
            this.Clean();
        }

        /// <summary>
        /// Starts advanced mode at page 1; the condition is read from the filter controls inside
        /// QueryDatabases.
        /// </summary>
        private void button_advanceQuery_Click(object sender, EventArgs e)//高级查询按钮
        {
            this._pageIndex = 1;
            this._isAdvanceQuery = true;

            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// Keyword mode at page 1 with the trimmed search text; the keyword is stored so paging and
        /// refreshes keep using it.
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)//查询按钮
        {
            this._keyword = this.textBox_Query.Text.Trim();
            this._pageIndex = 1;
            this._isAdvanceQuery = false;

            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// Keyword mode with an empty keyword, so the BLL query runs without a search term.
        /// </summary>
        private void button_All_Click(object sender, EventArgs e)//查询全部按钮
        {
            this._keyword = string.Empty;
            this._pageIndex = 1;
            this._isAdvanceQuery = false;

            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }
        #endregion

        #region 按钮操作
        /// <summary>
        /// Wired to both the Delete button and the context menu. Nothing is deleted if any selected
        /// row fails the status check: the loop stops at the first blocked row, shows its 1-based
        /// row number and status text, and returns.
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)//删除按钮事件
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认删除选中项？删除后数据不可恢复！",
                    "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)//提示删除操作
                return;

            ProductionInfo saleRetuenInfomation = new ProductionInfo();
            int[] selectindexs = this.gridView.GetSelectedRows();//获取选中行索引集合
            foreach (int index in selectindexs)
            {
                saleRetuenInfomation = this.gridView.GetRow(index) as ProductionInfo;//获取选中行对象
                if (saleRetuenInfomation == null)
                {
                    continue;
                }
                //判断表单状态：已提交及以上且不是打回修改的表单不允许删除
                if ((int)saleRetuenInfomation.Status >= 1 && saleRetuenInfomation.Status != ProjectStatusEnum.Rebacke)
                {
                    string strMsg = string.Format("无法删除选中第 {0} 行,原因:该订单状态为:{1}", (index + 1), saleRetuenInfomation.StatusStr);
                    MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            DialogResult result = XtraMessageBox.Show("确认删除选中信息吗?删除后数据不可恢复.", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)//选中【是】
            {
                if (!this.DeleteSelectedData())//调用删除选中行的数据的方法
                    XtraMessageBox.Show("删除失败！", "提示");
                else
                {
                    // Checked before the requery, while the grid still shows the old page: if
                    // every row on it was selected and removed, step back one page. Example: page
                    // 3 with 4 rows, all 4 deleted, so page 2 is queried instead of an empty page
                    // 3.
                    if (this.gridView.GetSelectedRows().Count() == this.gridView.DataRowCount
                        && this._pageIndex > 1)
                    {
                        this._pageIndex--;
                    }
                    this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
                    if (this._listBuffer == null)
                        return;
                    this.gridControl.DataSource = this._listBuffer;
                    this.gridControl.RefreshDataSource();
                    this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
                }
            }
        }

        /// <summary>
        /// Gathers the ProductionInfo objects behind the selected rows, skipping handles with no
        /// such object, and passes them to the BLL in one call. Any exception is logged and
        /// reported as false, so the caller shows its failure message.
        /// </summary>
        private bool DeleteSelectedData()//删除选中行
        {
            try
            {
                var indexs = this.gridView.GetSelectedRows();//获取选中行索引集合
                var ids = indexs.ToList();//转为索引列表
                List<ProductionInfo> list = new List<ProductionInfo>();
                foreach (var index in ids)
                {
                    var infomation = this.gridView.GetRow(index) as ProductionInfo;
                    if (infomation == null)
                    {
                        continue;
                    }
                    list.Add(infomation);
                }
                return ProductBLL.DeleteProductInfomation(list);//调用方法删除选中行集合
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns one page for the current page index and size and sets _total through the out
        /// parameter. Advanced mode rebuilds the condition from the controls, so paging in that
        /// mode uses whatever the filters hold at that moment. Keyword mode passes the logged-in
        /// user's staff Id along with the keyword.
        /// </summary>
        public List<ProductionInfo> QueryDatabases(bool IsAdvance)//查询
        {
            if (IsAdvance)//高级查询
            {
                this._advanceObj = this.GetCondition();
                return ProductBLL.QueryProductByConditon(this._advanceObj, this._pageIndex, this._pageSize, out this._total);
            }
            else//模糊查询
                return ProductBLL.GetProductsByKeyword(this._pageIndex, this._pageSize, Session.LoginUser.StaffInfo.Id, this._keyword, out this._total);
        }

        /// <summary>
        /// Opens the detail form with a new empty ProductionInfo, then re-queries from page 1 using
        /// whatever text is in the search box, keeping the current mode.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)//添加按钮
        {
            var form = new ProductionDetailForm();
            form.SetProductionInfo(new ProductionInfo());
            form.ShowDialog();
            this._pageIndex = 1;
            this._keyword = this.textBox_Query.Text.Trim();
            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }
        #endregion

        #region Form相关
        /// <summary>
        /// Re-queries from page 1 with the keyword cleared but the current mode kept; the search
        /// box text is not changed.
        /// </summary>
        private void Form_RefeshDataSource(object sender, EventArgs e)//刷新数据源事件
        {
            this._pageIndex = 1;
            this._keyword = "";
            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// Takes page index and size from the pager, re-queries, and widens the indicator for
        /// larger row numbers. Example: page 40 of size 25 gives 1000, 4 digits, 4*14 = 56 pixels.
        /// </summary>
        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)//翻页事件
        {
            this._pageIndex = pageCtrl.PageIndex;
            this._pageSize = pageCtrl.Pagesize;
            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
            this.DrawRowIndicator(this.gridView, Math.Max(35, ((this._pageIndex * this._pageSize).ToString().Length) * 14));
        }
        #endregion

        #region 列表相关

        /// <summary>
        /// 双击打开编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test runs first so the click position can be checked against a data row
            // before anything opens.
            GridHitInfo info = gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                if (info.InRow)
                {
                    var form = new ProductionDetailForm();
                    // The focused row is used as the target; the left click before this handler
                    // focuses the row under the cursor.
                    var _Production = this.gridView.GetRow(this.gridView.FocusedRowHandle) as ProductionInfo;
                    if (_Production == null)
                        return;
                    SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
                    // The detail form is editable only for None or Rebacke status; other statuses
                    // open it read-only.
                    bool enable = false;
                    if (_Production.Status == ProjectStatusEnum.None || _Production.Status == ProjectStatusEnum.Rebacke) //根据表单状态设置
                        enable = true;
                    form.SetProductionInfo(_Production, enable, false);
                    SplashScreenManager.CloseDefaultWaitForm();
                    form.ShowDialog();


                    // Re-queries after the dialog closes so edits appear, keeping the current
                    // page, keyword and mode.
                    this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
                    if (this._listBuffer == null)
                        return;
                    this.gridControl.DataSource = this._listBuffer;
                    this.gridControl.RefreshDataSource();
                    this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
                }
            }

        }

        #region 序列号绘制相关
        /// <summary>
        /// Numbers rows across pages rather than within a page: page 3 of size 25, row handle 0
        /// gives (3-1)*25+0+1 = 51. Negative handles such as group rows are left as they are.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((this._pageIndex - 1) * this._pageSize + e.RowHandle + 1).ToString();
        }
        #endregion

        /// <summary>
        /// Runs for every cell the grid formats, so it also keeps the Edit menu item in step with
        /// the selection: more than one selected row disables it. With at most one row selected,
        /// enum names in a column bound to "Status" are replaced with display labels.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var selectindexs = this.gridView.GetSelectedRows().ToList();
            if (selectindexs.Count > 1)
            {
                this.toolStripMenuItem_Edit.Enabled = false;
            }
            else
            {
                this.toolStripMenuItem_Edit.Enabled = true;
                if (e.Column.FieldName == "Status")
                {
                    if (e.DisplayText == "None")
                        e.DisplayText = "未选择";
                    else if (e.DisplayText == "Add")
                        e.DisplayText = "未提交";
                    else if (e.DisplayText == "Submit")
                        e.DisplayText = "待审批";
                    else if (e.DisplayText == "Agree")
                        e.DisplayText = "审批通过";
                    else if (e.DisplayText == "Rebacke")
                        e.DisplayText = "打回修改";
                }
            }
        }
        #endregion


        #region 右键菜单相关
        /// <summary>
        /// Edits the focused row; records in any status other than None or Rebacke are ignored
        /// without a message.
        /// </summary>
        private void toolStripMenuItem_Edit_Click(object sender, EventArgs e)//右键菜单编辑按钮事件
        {
            var form = new ProductionDetailForm();
            var _Production = this.gridView.GetRow(this.gridView.FocusedRowHandle) as ProductionInfo;
            if (_Production == null)
                return;
            if (_Production.Status != ProjectStatusEnum.None && _Production.Status != ProjectStatusEnum.Rebacke)
                return;
            form.SetProductionInfo(_Production, true, false);
            form.ShowDialog();

            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// Same steps as Form_RefeshDataSource: page 1, keyword cleared, mode kept.
        /// </summary>
        private void toolStripMenuItem_Refresh_Click(object sender, EventArgs e)//右键菜单刷新按钮事件
        {
            this._pageIndex = 1;
            this._keyword = "";
            this._listBuffer = this.QueryDatabases(this._isAdvanceQuery);
            if (this._listBuffer == null)
                return;
            this.gridControl.DataSource = this._listBuffer;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// Draws a notice over the empty grid area when the current page has no rows.
        /// </summary>
        private void gridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            if (this.gridView.RowCount == 0)
            {
                Font f = new Font("微软雅黑", 10, FontStyle.Bold);
                Rectangle rect = new Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 20, e.Bounds.Width - 5, e.Bounds.Height);
                e.Graphics.DrawString("没有查询到数据！", f, Brushes.Black, rect);

            }
        }
        #endregion

        #region 清除条件
        public void Clean()
        {
            comboBox_application.Text = string.Empty;
            comboBox_approval.Text = string.Empty;
            comboBox_customer.Text = string.Empty;
            comboBox_ProjectName.Text = string.Empty;
            // SelectedIndex -1 falls into the default case of GetCondition, which means all
            // statuses.
            comboBox_status.SelectedIndex = -1;

        }
        #endregion
        #region 获取高级查询条件
        /// <summary>
        /// Builds the advanced condition from the trimmed text of the four combos and the status
        /// combo position. Text typed by hand is used as is, even if it matches no list item.
        /// </summary>
        public ProductionInfo GetCondition()
        {
            var tempinition = new ProductionInfo();
            tempinition.ProjectName = comboBox_ProjectName.Text.Trim();
            tempinition.CustomerName = comboBox_customer.Text.Trim();
            tempinition.ApplicatName = comboBox_application.Text.Trim();
            tempinition.ApprovalPersonName = comboBox_approval.Text.Trim();
            // Index 0 and -1 both reach the default case and become All; positions 1 to 4 map to
            // single statuses in the order listed here.
            switch (comboBox_status.SelectedIndex)
            {
                case 1: //未提交
                    tempinition.Status = ProjectStatusEnum.None;
                    break;
                case 2: //已提交
                    tempinition.Status = ProjectStatusEnum.Submit;
                    break;
                case 3: //打回修改
                    tempinition.Status = ProjectStatusEnum.Rebacke;
                    break;
                case 4: //审批通过
                    tempinition.Status = ProjectStatusEnum.Agree;
                    break;
                default:
                    tempinition.Status = ProjectStatusEnum.All;
                    break;
            }
            return tempinition;
        }
        #endregion
        #region 序列号绘制相关
        /// <summary>
        /// The default of 35 matches the minimum passed by the load and paging handlers.
        /// </summary>
        public void DrawRowIndicator(DevExpress.XtraGrid.Views.Grid.GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }
        #endregion
    }
}
