/*
 * Shows a paged grid of production records awaiting approval, each refresh path running
 * QueryDatabases and then rebinding the grid and the pager from the shared fields _pageIndex,
 * _pageSize, _total, _keyword and _isAdvanceQuery. The mode flag picks the query: the plain
 * keyword search, or an advanced one built by GetCondition from the filter combo boxes. The
 * buttons reset the page to 1 and set the mode, while paging, activation and the return from the
 * detail dialog reuse the current mode and page. A null query result leaves the grid and pager as
 * they were.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.BLL.ProductionBlls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;

namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    public partial class ProductApprovalForm : Form
    {
        ProductionInfo _advanceObj;                             //高级查询条件
        private List<ProductionInfo> _listBuffer;               //查询数据缓存集合
        private string _keyword;                                //关键字
        private bool _isAdvanceQuery;                           //是否属于高级查询模式
        private int _pageIndex;                                 //页码
        private int _pageSize;                                  //页大小
        /// <summary>
        /// Filled by the out parameter of each query and passed to pageCtrl so it can compute the
        /// page count.
        /// </summary>
        private int _total;                                     //数据总数

        public ProductApprovalForm()
        {
            InitializeComponent();
            // These defaults match the pager's designer settings (PageIndex 1, Pagesize 25), so
            // the first query and the pager agree before any page change.
            _pageIndex = 1;
            _pageSize = 25;
            _total = 0;
            _isAdvanceQuery = false;
            _keyword = string.Empty;
            _advanceObj = new ProductionInfo();
            _listBuffer = new List<ProductionInfo>(); 
        }

        private void ProductApprovalForm_Activated(object sender, EventArgs e)
        {
            // Activated fires on first display and whenever the form is re-activated, so the
            // initial data load happens here rather than in Load, and returning to the form
            // re-runs the current query.
            _listBuffer = QueryDatabases(_isAdvanceQuery);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);         
        }

        private void ProductApprovalForm_Load(object sender, EventArgs e)
        {

            // Sizes the indicator to the largest row number on the page: page 1 of 25 gives "25",
            // 2 digits × 14 = 28, so the 35 minimum applies.
            DrawRowIndicator(gridView, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));

            List<ProjectManagementInfo> projectList = new List<ProjectManagementInfo>();
            projectList = ProductionBLL.GetProjectInfosOfNoConcluded();
            if (projectList != null && projectList.Count > 0)
            {
                comboBox_ProjectName.DataSource = projectList;
                comboBox_ProjectName.DisplayMember = "ProjectName";
                // Clearing the selection after binding keeps the box empty, so GetCondition reads
                // an empty project name until the user picks one.
                comboBox_ProjectName.SelectedIndex = -1;
            }
            List<CustomerInfo> customerInfostring = new List<CustomerInfo>();
            customerInfostring = ProductBLL.GetAllCustomerInfomation();
            if (customerInfostring != null && customerInfostring.Count > 0)
            {
                comboBox_customer.DataSource = customerInfostring;
                comboBox_customer.DisplayMember = "Name";
                comboBox_customer.SelectedIndex = -1;
            }
            List<StaffInfo> StaffInfoString = new List<StaffInfo>();
            StaffInfoString = ProductBLL.GetAllStaffInfomation();
            if (StaffInfoString != null && StaffInfoString.Count > 0)
            {
                comboBox_approval.DataSource = StaffInfoString;
                // The applicant box gets a ToList copy because two combo boxes bound to the same
                // list share one currency manager, and picking a name in one would move the other.
                comboBox_application.DataSource = StaffInfoString.ToList();
                comboBox_approval.DisplayMember = "Name";
                comboBox_application.DisplayMember = "Name";
                comboBox_application.SelectedIndex = -1;
                comboBox_approval.SelectedIndex = -1;
            }
        }

        //清空
        private void button_Clear_Click(object sender, EventArgs e)
        {
            Clean();
        }

        //高级查询
        private void button_advanceQuery_Click(object sender, EventArgs e)
        {
            // Starts advanced mode on page 1 and keeps _keyword, which only matters again once
            // plain mode is chosen.
            _pageIndex = 1;
            _isAdvanceQuery = true;
            _listBuffer = QueryDatabases(_isAdvanceQuery);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);           
        }

        //查询
        private void button_Query_Click(object sender, EventArgs e)
        {
            // The trimmed text is kept in _keyword, so later page changes in plain mode reuse it
            // even if the text box is edited.
            _keyword = textBox_Query.Text.Trim();
            _pageIndex = 1;
            _isAdvanceQuery = false;
            _listBuffer = QueryDatabases(_isAdvanceQuery);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);        
        }

        //查询全部
        private void button_All_Click(object sender, EventArgs e)
        {
            // Also wired to the context menu's show-all item; an empty keyword makes the plain
            // query return all records.
            _keyword = string.Empty;
            _pageIndex = 1;
            _isAdvanceQuery = false;
            _listBuffer = QueryDatabases(_isAdvanceQuery);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);       
        }


        #region 1.0 方法

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="IsAdvance">是否属于高级查询</param>
        /// <returns>返回产品列表</returns>
        public List<ProductionInfo> QueryDatabases(bool IsAdvance)
        {
            // In advanced mode the condition is rebuilt from the combo boxes on every call, so
            // paging uses whatever the filters show now, not what they showed when the advanced
            // button was clicked.
            if (IsAdvance)
            {
                _advanceObj = GetCondition();
                return ProductBLL.QueryProductionsOfManagerByPage(this._advanceObj, this._pageIndex, this._pageSize, out this._total);
            }
            // Both branches write _total through the out parameter; the caller then hands it to
            // pageCtrl.
            return ProductBLL.GetProductionsOfManagerByPage(_pageIndex, _pageSize, _keyword, out _total);

        }
        #endregion

        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // The pager's page and size are copied into the fields first because QueryDatabases
            // and the row numbering read only the fields.
            _pageIndex = pageCtrl.PageIndex;
            _pageSize = pageCtrl.Pagesize;
            _listBuffer = QueryDatabases(_isAdvanceQuery);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            // The width is recomputed because later pages need more digits: page 40 of 25 ends at
            // 1000, 4 × 14 = 56.
            DrawRowIndicator(gridView, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
            
        }

        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The wait form is shown before any checks, so each exit path below, including the
            // non-double-click and outside-row cases, has to close it.
            SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
            GridHitInfo info = gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                if (info.InRow)
                {
                    ProductApprovalDetailForm form = new ProductApprovalDetailForm();
                    ProductionInfo obj =
                        gridView.GetRow(gridView.FocusedRowHandle) as ProductionInfo;
                    if (obj == null)
                    {
                        SplashScreenManager.CloseDefaultWaitForm();
                        return;
                    }
                    // The flag passed to the detail form is true only for rows whose status is
                    // Submit.
                    bool flag = false;
                    if (obj.Status == ProjectStatusEnum.Submit)
                        flag = true;
                    form.SetProductionInfo(obj, flag);
                    // The wait form closes before the modal dialog opens; after the dialog
                    // returns, the same page is re-queried so changes made there appear.
                    SplashScreenManager.CloseDefaultWaitForm();
                    form.ShowDialog();
                    _listBuffer = QueryDatabases(_isAdvanceQuery);
                    if (_listBuffer == null)
                        return;
                    gridControl.DataSource = _listBuffer;
                    gridControl.RefreshDataSource();
                    pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
                }
                else
                    SplashScreenManager.CloseDefaultWaitForm();
            }
            else
                SplashScreenManager.CloseDefaultWaitForm();
        }

        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Turns the page-local row handle into a number across all pages: page 3 of 25, handle
            // 0, gives (3 − 1) × 25 + 0 + 1 = 51; negative handles such as group rows keep their
            // default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // This runs for every displayed cell, so the edit menu item is re-enabled or disabled
            // as the selection changes; it is enabled only when at most one row is selected.
            List<int> iRowList = gridView.GetSelectedRows().ToList();
            if (iRowList.Count > 1)
            {
                toolStripMenuItem_Edit.Enabled = false;
            }
            else
            {
                toolStripMenuItem_Edit.Enabled = true;
                // For a column bound to the "Status" field, the enum name is replaced by its
                // Chinese caption; any other value is left unchanged.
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
        //审批
        private void toolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
           
        }
        //刷新
        private void toolStripMenuItem_Refresh_Click(object sender, EventArgs e)
        {
            
        }

        private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // The message is drawn only when the view has no rows, for example when a query
            // matched nothing.
            if (gridView.RowCount == 0)
            {
                Font font = new System.Drawing.Font("微软雅黑", 10, System.Drawing.FontStyle.Bold);
                Rectangle rect = new Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 20, e.Bounds.Width - 5, e.Bounds.Height);
                e.Graphics.DrawString("没有查询到数据！", font, Brushes.Black, rect);
            }
        }

        /// <summary>
        /// 清空条件输入框
        /// </summary> 
        public void Clean()
        {
            // Only the filter combo boxes are cleared; the keyword box and the grid stay as they
            // are until the next query.
            comboBox_application.Text = string.Empty;
            comboBox_approval.Text = string.Empty;
            comboBox_customer.Text = string.Empty;
            comboBox_ProjectName.Text = string.Empty;
            // Index −1 is read by GetCondition the same way as index 0 ("全部状态"), both giving
            // ProjectStatusEnum.None.
            comboBox_status.SelectedIndex = -1;
        }
        /// <summary>
        /// 获取高级查询条件
        /// </summary>
        /// <returns></returns>
        public ProductionInfo GetCondition()
        {
            ProductionInfo proObject = new ProductionInfo();  
            proObject.ProjectName = comboBox_ProjectName.Text.Trim();
            proObject.CustomerName = comboBox_customer.Text.Trim();
            proObject.ApplicatName = comboBox_application.Text.Trim();
            proObject.ApprovalPersonName = comboBox_approval.Text.Trim();
            // The index follows the designer's item order: 1 "待审批" maps to Submit, 2 "打回修改" to
            // Rebacke, 3 "审批通过" to Agree, and 0 or −1 to None.
            switch (comboBox_status.SelectedIndex)
            {
                case 1:
                    proObject.Status = ProjectStatusEnum.Submit;
                    break;
                case 2:
                    proObject.Status = ProjectStatusEnum.Rebacke;
                    break;
                case 3:
                    proObject.Status = ProjectStatusEnum.Agree;
                    break;
                default:
                    proObject.Status = ProjectStatusEnum.None;
                    break;
            }
            return proObject;
        }

        /// <summary>
        /// 设置行指示器宽度
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            // Only the indicator column width is set here; the row numbers themselves come from
            // gridView_CustomDrawRowIndicator.
            gv.IndicatorWidth = width;
        }
    }
}
