/*
 * Lists customers in a paged DevExpress grid and lets the user search, add, edit, delete and copy
 * them. Either a keyword search or a multi-field advanced search fills the grid, and every reload
 * goes through RefreshQueryResult. That method reads the stored page number, page size, keyword,
 * advanced filter object and mode flag, and writes the returned total back to the pager. Search
 * buttons update those fields and reset to page 1 before reloading, and the pager and the detail
 * dialog's events reload using the same fields. Adding uses one shared detail dialog whose events
 * trigger a reload, while editing opens a fresh dialog each time.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.CustomerForm
{
    /// <summary>
    /// Paged customer list. Paging and both search modes share one query path, RefreshQueryResult,
    /// which reads the page and filter fields kept below.
    /// </summary>
    public class CustomerListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 数据总数
        /// </summary>
        private int _total;

        /// <summary>
        /// 每页记录数
        /// </summary>
        private int _pageSize = 25;

        /// <summary>
        /// 页码
        /// </summary>
        private int _pageIndex = 1;

        /// <summary>
        /// 客户BLL层对象
        /// </summary>
        private CustomerFormBLL _customerBll = new CustomerFormBLL();

        /// <summary>
        /// 客户详细信息页面对象
        /// </summary>
        private CustomerDetailForm _CustomerDetail = new CustomerDetailForm();

        /// <summary>
        /// 客户高级查询对象
        /// </summary>
        private CustomerInfo _Advance = new CustomerInfo();

        /// <summary>
        /// 查询关键字
        /// </summary>
        private string _keyword = "";

        /// <summary>
        /// 判断是否是点击高级查询
        /// </summary>
        private bool _IsClick = false;

        /// <summary>
        /// 选择行
        /// </summary>
        private int _selectRow = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomerListForm()
        {
            // Must run first, because the lines below attach handlers to controls and views that
            // only exist once this call has created them.
            InitializeComponent();
            //添加行号
            this.pageCtrl_Customer.CurrentPageChange += new System.EventHandler(this.PageCtrl_Customer_CurrentPageChange);
            // Hooks the cross-page row numbering into the customer grid view; the indicator width
            // that fits those numbers is set on Load and on every page change.
            this.gridView_Customer.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView1_CustomDrawRowIndicator);
            // Both events of the shared add dialog lead to a reload. FormClosed skips it when the
            // dialog was cancelled, and RefreshDataSource first re-reads the pager's page values.
            this._CustomerDetail.FormClosed += _CustomerDetail_FormClosed;
            this._CustomerDetail.RefreshDataSource += _CustomerDetail_RefreshDataSource;
            this.gridView1.RowHeight = SYLERO.CarManager.Common.Session.GridRowHeight;
        }

        ~CustomerListForm()
        {
            //添加行号
            this.pageCtrl_Customer.CurrentPageChange -= new System.EventHandler(this.PageCtrl_Customer_CurrentPageChange);
            this.gridView1.CustomDrawRowIndicator -= new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView1_CustomDrawRowIndicator);
            this._CustomerDetail.FormClosed -= _CustomerDetail_FormClosed;
            this._CustomerDetail.RefreshDataSource -= _CustomerDetail_RefreshDataSource;
        }

        /// <summary>
        /// 绘制行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers rows across pages rather than within one page. For example, page 3 with 25
            // rows per page gives RowHandle 0 the label (3-1)*25+0+1 = 51. Negative handles are
            // skipped, so only data rows get a number.
            if (e.Info.IsRowIndicator && e.RowHandle > -1) e.Info.DisplayText = ((this._pageIndex - 1) * this._pageSize + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 行号可见的宽度
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            // Sets the pixel width of the row-number column. Callers pass a width sized to the
            // digit count of the largest row number, and 35 is used when none is given.
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// Takes the page number and size from the pager and reloads that page.
        /// </summary>
        private void PageCtrl_Customer_CurrentPageChange(object sender, EventArgs e)
        {
            // Both pager values are read before the width calculation and the query, so the
            // indicator width and the loaded page come from the same new page.
            _pageIndex = pageCtrl_Customer.PageIndex;
            _pageSize = pageCtrl_Customer.Pagesize;
            // Widens the indicator to fit the largest number on the page, at 14 pixels per digit
            // with a floor of 35. Page 4 of 25 gives "100", so 3*14 = 42. Page 1 of 25 gives "25",
            // so 2*14 = 28, which becomes 35.
            DrawRowIndicator(this.gridView_Customer, Math.Max(35, ((_pageIndex * _pageSize).ToString().Length) * 14));
            // Reuses the current search mode and its stored filter, so moving between pages keeps
            // the same result set.
            RefreshQueryResult(this._IsClick);
        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomerListForm_Load(object sender, EventArgs e)
        {
            // Gives the two phone boxes the same prompt text that the designer sets as
            // NullValuePrompt on the plain text boxes.
            this.phoneFormat_Cellphone.Watermark = "[请输入完整信息]";
            this.phoneFormat_Telphone.Watermark = "[请输入完整信息]";
            this.textEdit_Search.Focus();
            // With the starting values of page 1 and 25 rows, the largest number is "25": 2*14 =
            // 28, which is raised to 35.
            DrawRowIndicator(this.gridView_Customer, Math.Max(35, ((_pageIndex * _pageSize).ToString().Length) * 14));
            // The first load runs in keyword mode with the empty starting keyword, because
            // _IsClick starts false and _keyword starts as "". This is the same query the Show All
            // button sends.
            RefreshQueryResult(this._IsClick);
        }

        /// <summary>
        /// 刷新查询结果
        /// </summary>
        /// <param name="AdvacneClick">是否点击高级查询</param>
        private void RefreshQueryResult(Boolean AdvacneClick)
        {
            //判断是模糊查询还是高级查询（模糊查询为false,高级查询为true）
            if (AdvacneClick)
            {
                // Fills _total through the out parameter. SetPageCtrl below depends on it, so the
                // query must run first.
                this.gridControl_Customer.DataSource = _customerBll.AdvancedQuery(this._Advance, this._pageIndex, this._pageSize, out _total);
            }
            else
            {
                // Keyword mode uses only _keyword and ignores _Advance. The stored keyword is the
                // text captured at the last Search click, or "" after Show All.
                this.gridControl_Customer.DataSource = _customerBll.QueryByKeyWord(this._pageIndex, this._pageSize, this._keyword, out _total);
            }
            // Restores focus to the handle last clicked. This is a position on the page, not a
            // customer, so after a reload it may land on a different record.
            this.gridView1.FocusedRowHandle = _selectRow;
            // MoveBy(0) shifts focus by zero rows in the view that currently has focus, so the
            // handle assigned just above is applied to the freshly bound data.
            ColumnView view = this.gridControl_Customer.FocusedView as ColumnView;
            view.MoveBy(0);
            // Pushes the page number, size and the freshly returned total back to the pager so its
            // page count matches the query.
            this.pageCtrl_Customer.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
            // Runs after SetPageCtrl so that when the grid redraws, the row indicator uses the
            // updated _pageIndex and _pageSize.
            this.gridControl_Customer.RefreshDataSource();
        }

        /// <summary>
        /// 添加客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            // The shared detail form is reused for adding. Its FormClosed and RefreshDataSource
            // handlers, hooked in the constructor, trigger the reload.
            this._CustomerDetail.BtnFunction = BtnFunctionType.添加用户;
            // ShowDialog blocks until the dialog closes. Because the same instance is shown on
            // every add, its FormClosed handler runs each time and reloads unless IsCancel is set.
            _CustomerDetail.ShowDialog();
        }

        /// <summary>
        /// This handler is attached only to the shared add dialog, so only the add flow reloads on
        /// close.
        /// </summary>
        private void _CustomerDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads only when the detail dialog was not cancelled.
            if (!_CustomerDetail.IsCancel)
                RefreshQueryResult(this._IsClick);
        }

        /// <summary>
        /// 模糊查询客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Goes back to page 1 because the new keyword may match fewer pages than the current
            // page number.
            _pageIndex = 1;
            // Switches to keyword mode, so later page changes and dialog refreshes run
            // QueryByKeyWord rather than AdvancedQuery.
            this._IsClick = false;
            // Captures the keyword when the button is clicked, untrimmed. Later paging uses this
            // stored value, not whatever is in the box at that moment.
            this._keyword = this.textEdit_Search.Text;
            RefreshQueryResult(this._IsClick);
        }

        /// <summary>
        /// 删除客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            // Choosing Cancel, or closing the box, leaves the data untouched and skips both the
            // delete and the reload.
            DialogResult res = XtraMessageBox.Show("是否删除选中项?", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (res == DialogResult.OK)
            {
                // DeleteCustomerInfo catches its own exceptions, so failure reaches this branch
                // only as false.
                if (!DeleteCustomerInfo())
                {
                    XtraMessageBox.Show("未能成功删除所选项,请稍后重试", "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Reloads before the message box so the deleted rows are already gone while it
                    // is showing.
                    RefreshQueryResult(this._IsClick);
                    XtraMessageBox.Show("已成功删除选中客户信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
        }

        /// <summary>
        /// 删除客户信息
        /// </summary>
        /// <returns></returns>
        private bool DeleteCustomerInfo()
        {
            try
            {
                // MultiSelect is on, so this can hold several handles. Rows that are not
                // CustomerInfo are skipped. An empty list is still passed to the BLL.
                List<int> selectedDatas = gridView_Customer.GetSelectedRows().ToList();
                // GetRow returns the bound object for each selected handle. Only CustomerInfo
                // objects are collected, so the BLL receives data objects rather than grid
                // handles.
                List<CustomerInfo> deleteDatas = new List<CustomerInfo>();
                foreach (int item in selectedDatas)
                {
                    var selectRow = gridView_Customer.GetRow(item) as CustomerInfo;
                    if (selectRow == null) continue;
                    deleteDatas.Add(selectRow);
                }
                // The whole selection goes to the BLL in one call, and a single result code covers
                // the entire batch.
                CustomResult result = _customerBll.DeleteCustomerInfo(deleteDatas);
                // Only a result code of 1 counts as success. Any other value leads the caller to
                // show the retry warning.
                if (result.result != 1) return false;
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into false, so the caller reports failure
                // instead of the error propagating.
                LogHelper.WriteLog(LogLevelEnum.Error, "删除客户信息异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_AdvanceSearch_Click(object sender, EventArgs e)
        {
            // Goes back to page 1 for the new filter. SetAdvanceValue takes a snapshot of the
            // boxes, and paging keeps using that snapshot.
            _pageIndex = 1;
            // Sets advanced mode before the snapshot and the query. SetAdvanceValue must run
            // before RefreshQueryResult, otherwise the query would use the previous filter object.
            this._IsClick = true;
            SetAdvanceValue();
            RefreshQueryResult(this._IsClick);
        }

        /// <summary>
        /// Handles double clicks on the grid control. Editing here opens a separate dialog whose
        /// changes do not trigger a reload in this form.
        /// </summary>
        private void gridControl_Customer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Hit info is computed from the click point so the dialog opens only for a double
            // click on a row, not on headers or empty space.
            GridHitInfo HitInfo = this.gridView_Customer.CalcHitInfo(new Point(e.X, e.Y));
            //显示客户详细信息
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                // InRow is true only when the hit point falls on a row, so double clicks on column
                // headers or blank space below the rows are ignored.
                if (HitInfo.InRow)
                {
                    // Opens a fresh detail form for each edit. It is not hooked to FormClosed or
                    // RefreshDataSource, so closing it triggers no reload from this form.
                    CustomerDetailForm cdetail = new CustomerDetailForm();
                    cdetail.BtnFunction = BtnFunctionType.编辑;
                    // Edits the focused row, which the first click of the double click has already
                    // set.
                    cdetail.CustomerInfomation = gridView_Customer.GetRow(gridView_Customer.FocusedRowHandle) as CustomerInfo;
                    // Modal, and no reload follows. Changes saved in this dialog appear only after
                    // the next search, page change or other reload.
                    cdetail.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 查询所有客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_All_Click(object sender, EventArgs e)
        {
            // Show All resets the page and switches to keyword mode with an empty keyword. It
            // leaves the search boxes and the stored _Advance object as they are; the next
            // advanced search replaces _Advance.
            this._pageIndex = 1;
            this._keyword = "";
            this._IsClick = false;
            RefreshQueryResult(this._IsClick);
        }

        /// <summary>
        /// 编辑客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            // Both the context menu and the selection state decide what gets edited. The count
            // check below uses the selection, but the row that opens is the focused one.
            List<int> selectedDatas = gridView_Customer.GetSelectedRows().ToList();
            // Blocks editing when more than one row is selected. With zero or one selected, it
            // falls through to the focused row.
            if (selectedDatas.Count > 1)
            {
                XtraMessageBox.Show("无法编辑多个项", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CustomerDetailForm cdetail = new CustomerDetailForm();
            cdetail.BtnFunction = BtnFunctionType.编辑;
            // Takes the object bound to the focused row handle, just as the double-click path
            // does, so both edit paths open the same record for the same focus.
            cdetail.CustomerInfomation = gridView_Customer.GetRow(gridView_Customer.FocusedRowHandle) as CustomerInfo;
            cdetail.ShowDialog();
        }

        /// <summary>
        /// Raised by the shared add dialog. It reloads whether or not that dialog is then
        /// cancelled, which is separate from the FormClosed path.
        /// </summary>
        private void _CustomerDetail_RefreshDataSource(object sender, EventArgs e)
        {
            // Re-reads the page number and size from the pager so the reload stays on the page the
            // user is viewing.
            _pageIndex = pageCtrl_Customer.PageIndex;
            _pageSize = pageCtrl_Customer.Pagesize;
            // Keeps the current search mode and stored filter, so the reload shows the same result
            // set on the same page.
            RefreshQueryResult(this._IsClick);
        }

        /// <summary>
        /// 清空控件文本
        /// </summary>
        public void Clearup()
        {
            // Clears only the text in the boxes. _keyword and _Advance stay as they are, so paging
            // keeps using the old filter until a search button is clicked again.
            this.textEdit_Address.Text = "";
            this.textEdit_Contacts.Text = "";
            this.textEdit_Name.Text = "";
            this.textEdit_No.Text = "";
            this.textEdit_Search.Text = "";
            this.phoneFormat_Cellphone.Text = "";
            this.phoneFormat_Telphone.Text = "";
            this.textEdit_Search.Text = "";
        }

        /// <summary>
        /// 设置高级查询的值
        /// </summary>
        private void SetAdvanceValue()
        {
            // Starts from a new object each time, so criteria from an earlier advanced search do
            // not carry over.
            this._Advance = new CustomerInfo();
            // Blank or whitespace-only boxes leave their field unset so they add no condition.
            // Text fields are trimmed, while the two phone fields are passed as typed.
            if (!String.IsNullOrEmpty(this.textEdit_Address.Text.Trim())) this._Advance.Address = this.textEdit_Address.Text.Trim();
            if (!String.IsNullOrEmpty(this.textEdit_Contacts.Text.Trim())) this._Advance.Contacts = this.textEdit_Contacts.Text.Trim();
            if (!String.IsNullOrEmpty(this.phoneFormat_Cellphone.Text)) this._Advance.MobilePhone = this.phoneFormat_Cellphone.Text;
            if (!String.IsNullOrEmpty(this.textEdit_Name.Text.Trim())) this._Advance.Name = this.textEdit_Name.Text.Trim();
            if (!String.IsNullOrEmpty(this.textEdit_No.Text.Trim())) this._Advance.No = this.textEdit_No.Text.Trim();
            if (!String.IsNullOrEmpty(this.phoneFormat_Telphone.Text)) this._Advance.Phone = this.phoneFormat_Telphone.Text;
        }

        /// <summary>
        /// 复制gridview 选中内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            // Copies the value of the focused cell, and only that cell, even when several rows are
            // selected.
            string s = null;
            // A null cell puts an empty string on the clipboard, which replaces whatever it held
            // before.
            if (this.gridView_Customer.GetRowCellValue(gridView_Customer.FocusedRowHandle, gridView_Customer.FocusedColumn) != null)
            {
                // The cell value is read a second time here and converted with ToString, so
                // numbers and other types are copied in their default string form.
                s = this.gridView_Customer.GetRowCellValue(gridView_Customer.FocusedRowHandle, gridView_Customer.FocusedColumn).ToString();
                Clipboard.SetDataObject(s);
            }
            else
                Clipboard.SetDataObject("");
        }

        /// <summary>
        /// Fires on a click on a row. The handle is kept as a position on the page, and
        /// RefreshQueryResult reapplies it after every reload, including reloads that move to
        /// another page.
        /// </summary>
        private void gridView_Customer_RowClick(object sender, RowClickEventArgs e)
        {
            // Remembered so that RefreshQueryResult can put focus back on this row handle after a
            // reload.
            _selectRow = e.RowHandle;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only for an explicit Dispose and only when it
            // was created. Child controls are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds a fixed top panel that holds the filter group, keyword box and buttons, above a
        /// nested split with the grid on top and a fixed-height pager at the bottom. It also wires
        /// the context menu, where Delete, New and Show reuse the Delete, Add and All button
        /// handlers. Paste and Cut are disabled and have no handler. BeginInit/EndInit and
        /// Suspend/ResumeLayout bracket the property setup so the controls apply it in one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerListForm));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.phoneFormat_Telphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.phoneFormat_Cellphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.simpleButton_AdvanceSearch = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Contacts = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Customer = new DevExpress.XtraGrid.GridControl();
            this.gridView_Customer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Contacts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Wechat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl_Customer = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_New = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Show = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Customer)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_All);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl9);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_Delete);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_Add);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_Search);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Search);
            this.splitContainerControl1.Panel1.MinSize = 150;
            this.splitContainerControl1.Panel1.Text = "Panel_Top";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1208, 565);
            this.splitContainerControl1.SplitterPosition = 150;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(704, 105);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(90, 20);
            this.simpleButton_All.TabIndex = 10;
            this.simpleButton_All.Text = "查询全部(&A)";
            this.simpleButton_All.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 131);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(278, 14);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "(可按姓名、联系方式、名称、地址、编号 进行查询)";
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Delete.Location = new System.Drawing.Point(1094, 48);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_Delete.TabIndex = 12;
            this.simpleButton_Delete.Text = "删除客户(&D)";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Add.Location = new System.Drawing.Point(1094, 12);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_Add.TabIndex = 11;
            this.simpleButton_Add.Text = "添加客户(&N)";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Location = new System.Drawing.Point(608, 105);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(90, 20);
            this.simpleButton_Search.TabIndex = 9;
            this.simpleButton_Search.Text = "模糊查询(&S)";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.phoneFormat_Telphone);
            this.groupBox1.Controls.Add(this.phoneFormat_Cellphone);
            this.groupBox1.Controls.Add(this.simpleButton_AdvanceSearch);
            this.groupBox1.Controls.Add(this.textEdit_Address);
            this.groupBox1.Controls.Add(this.textEdit_Contacts);
            this.groupBox1.Controls.Add(this.textEdit_Name);
            this.groupBox1.Controls.Add(this.textEdit_No);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 80);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.Text = "过滤条件";
            // 
            // phoneFormat_Telphone
            // 
            this.phoneFormat_Telphone.Location = new System.Drawing.Point(292, 49);
            this.phoneFormat_Telphone.Name = "phoneFormat_Telphone";
            this.phoneFormat_Telphone.ReadOnly = false;
            this.phoneFormat_Telphone.Size = new System.Drawing.Size(130, 20);
            this.phoneFormat_Telphone.TabIndex = 5;
            // 
            // phoneFormat_Cellphone
            // 
            this.phoneFormat_Cellphone.Location = new System.Drawing.Point(504, 49);
            this.phoneFormat_Cellphone.Name = "phoneFormat_Cellphone";
            this.phoneFormat_Cellphone.ReadOnly = false;
            this.phoneFormat_Cellphone.Size = new System.Drawing.Size(130, 20);
            this.phoneFormat_Cellphone.TabIndex = 6;
            // 
            // simpleButton_AdvanceSearch
            // 
            this.simpleButton_AdvanceSearch.Location = new System.Drawing.Point(680, 20);
            this.simpleButton_AdvanceSearch.Name = "simpleButton_AdvanceSearch";
            this.simpleButton_AdvanceSearch.Size = new System.Drawing.Size(95, 50);
            this.simpleButton_AdvanceSearch.TabIndex = 7;
            this.simpleButton_AdvanceSearch.Text = "高级查询(&Q)";
            this.simpleButton_AdvanceSearch.Click += new System.EventHandler(this.simpleButton_AdvanceSearch_Click);
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Location = new System.Drawing.Point(504, 22);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_Address.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Address.Size = new System.Drawing.Size(130, 20);
            this.textEdit_Address.TabIndex = 3;
            // 
            // textEdit_Contacts
            // 
            this.textEdit_Contacts.Location = new System.Drawing.Point(292, 22);
            this.textEdit_Contacts.Name = "textEdit_Contacts";
            this.textEdit_Contacts.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_Contacts.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Contacts.Size = new System.Drawing.Size(130, 20);
            this.textEdit_Contacts.TabIndex = 2;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(79, 49);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_Name.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Name.Size = new System.Drawing.Size(130, 20);
            this.textEdit_Name.TabIndex = 4;
            // 
            // textEdit_No
            // 
            this.textEdit_No.Location = new System.Drawing.Point(79, 22);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_No.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_No.Size = new System.Drawing.Size(130, 20);
            this.textEdit_No.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(474, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "地址";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(474, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "手机";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(262, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "座机";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(250, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "联系人";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "客户名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "客户编号";
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Location = new System.Drawing.Point(12, 105);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.NullValuePrompt = "[请输入查询关键字]";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(590, 20);
            this.textEdit_Search.TabIndex = 8;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl_Customer);
            this.splitContainerControl2.Panel1.Text = "Panel_Center";
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl2.Panel2.Controls.Add(this.pageCtrl_Customer);
            this.splitContainerControl2.Panel2.MinSize = 25;
            this.splitContainerControl2.Panel2.Text = "Panel_Bottom";
            this.splitContainerControl2.Size = new System.Drawing.Size(1204, 406);
            this.splitContainerControl2.SplitterPosition = 20;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl_Customer
            // 
            this.gridControl_Customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Customer.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Customer.MainView = this.gridView_Customer;
            this.gridControl_Customer.Name = "gridControl_Customer";
            this.gridControl_Customer.Size = new System.Drawing.Size(1204, 376);
            this.gridControl_Customer.TabIndex = 13;
            this.gridControl_Customer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Customer});
            this.gridControl_Customer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_Customer_MouseDoubleClick);
            // 
            // gridView_Customer
            // 
            this.gridView_Customer.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_Customer.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_Customer.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_Customer.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Customer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No,
            this.gridColumn1,
            this.gridColumn_Address,
            this.gridColumn_Contacts,
            this.gridColumn_Phone,
            this.gridColumn_MobilePhone,
            this.gridColumn_QQ,
            this.gridColumn_Wechat});
            this.gridView_Customer.GridControl = this.gridControl_Customer;
            this.gridView_Customer.Name = "gridView_Customer";
            this.gridView_Customer.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Customer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Customer.OptionsSelection.MultiSelect = true;
            this.gridView_Customer.OptionsView.ShowGroupPanel = false;
            this.gridView_Customer.RowHeight = 24;
            this.gridView_Customer.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_Customer_RowClick);
            // 
            // gridColumn_No
            // 
            this.gridColumn_No.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_No.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridColumn_No.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_No.Caption = "客户编号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.MinWidth = 80;
            this.gridColumn_No.Name = "gridColumn_No";
            this.gridColumn_No.OptionsColumn.AllowEdit = false;
            this.gridColumn_No.OptionsColumn.AllowMove = false;
            this.gridColumn_No.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_No.OptionsFilter.AllowFilter = false;
            this.gridColumn_No.ShowUnboundExpressionMenu = true;
            this.gridColumn_No.Visible = true;
            this.gridColumn_No.VisibleIndex = 0;
            this.gridColumn_No.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "客户名称";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn_Address
            // 
            this.gridColumn_Address.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Address.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Address.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridColumn_Address.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Address.Caption = "客户地址";
            this.gridColumn_Address.FieldName = "Address";
            this.gridColumn_Address.MinWidth = 80;
            this.gridColumn_Address.Name = "gridColumn_Address";
            this.gridColumn_Address.OptionsColumn.AllowEdit = false;
            this.gridColumn_Address.OptionsColumn.AllowMove = false;
            this.gridColumn_Address.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Address.OptionsFilter.AllowFilter = false;
            this.gridColumn_Address.Visible = true;
            this.gridColumn_Address.VisibleIndex = 2;
            this.gridColumn_Address.Width = 80;
            // 
            // gridColumn_Contacts
            // 
            this.gridColumn_Contacts.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Contacts.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Contacts.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridColumn_Contacts.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Contacts.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Contacts.Caption = "联系人";
            this.gridColumn_Contacts.FieldName = "Contacts";
            this.gridColumn_Contacts.MinWidth = 80;
            this.gridColumn_Contacts.Name = "gridColumn_Contacts";
            this.gridColumn_Contacts.OptionsColumn.AllowEdit = false;
            this.gridColumn_Contacts.OptionsColumn.AllowMove = false;
            this.gridColumn_Contacts.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Contacts.OptionsFilter.AllowFilter = false;
            this.gridColumn_Contacts.Visible = true;
            this.gridColumn_Contacts.VisibleIndex = 3;
            this.gridColumn_Contacts.Width = 80;
            // 
            // gridColumn_Phone
            // 
            this.gridColumn_Phone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Phone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Phone.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridColumn_Phone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Phone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Phone.Caption = "座机";
            this.gridColumn_Phone.FieldName = "Phone";
            this.gridColumn_Phone.MinWidth = 80;
            this.gridColumn_Phone.Name = "gridColumn_Phone";
            this.gridColumn_Phone.OptionsColumn.AllowEdit = false;
            this.gridColumn_Phone.OptionsColumn.AllowMove = false;
            this.gridColumn_Phone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Phone.OptionsFilter.AllowFilter = false;
            this.gridColumn_Phone.Visible = true;
            this.gridColumn_Phone.VisibleIndex = 4;
            this.gridColumn_Phone.Width = 80;
            // 
            // gridColumn_MobilePhone
            // 
            this.gridColumn_MobilePhone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MobilePhone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_MobilePhone.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridColumn_MobilePhone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MobilePhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_MobilePhone.Caption = "手机";
            this.gridColumn_MobilePhone.FieldName = "MobilePhone";
            this.gridColumn_MobilePhone.MinWidth = 80;
            this.gridColumn_MobilePhone.Name = "gridColumn_MobilePhone";
            this.gridColumn_MobilePhone.OptionsColumn.AllowEdit = false;
            this.gridColumn_MobilePhone.OptionsColumn.AllowMove = false;
            this.gridColumn_MobilePhone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MobilePhone.OptionsFilter.AllowFilter = false;
            this.gridColumn_MobilePhone.Visible = true;
            this.gridColumn_MobilePhone.VisibleIndex = 5;
            this.gridColumn_MobilePhone.Width = 80;
            // 
            // gridColumn_QQ
            // 
            this.gridColumn_QQ.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_QQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_QQ.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridColumn_QQ.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_QQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_QQ.Caption = "QQ";
            this.gridColumn_QQ.FieldName = "QQ";
            this.gridColumn_QQ.MinWidth = 80;
            this.gridColumn_QQ.Name = "gridColumn_QQ";
            this.gridColumn_QQ.OptionsColumn.AllowEdit = false;
            this.gridColumn_QQ.OptionsColumn.AllowMove = false;
            this.gridColumn_QQ.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_QQ.OptionsFilter.AllowFilter = false;
            this.gridColumn_QQ.Visible = true;
            this.gridColumn_QQ.VisibleIndex = 6;
            this.gridColumn_QQ.Width = 80;
            // 
            // gridColumn_Wechat
            // 
            this.gridColumn_Wechat.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Wechat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Wechat.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridColumn_Wechat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Wechat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Wechat.Caption = "微信";
            this.gridColumn_Wechat.FieldName = "WeiXin";
            this.gridColumn_Wechat.MinWidth = 80;
            this.gridColumn_Wechat.Name = "gridColumn_Wechat";
            this.gridColumn_Wechat.OptionsColumn.AllowEdit = false;
            this.gridColumn_Wechat.OptionsColumn.AllowMove = false;
            this.gridColumn_Wechat.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Wechat.OptionsFilter.AllowFilter = false;
            this.gridColumn_Wechat.Visible = true;
            this.gridColumn_Wechat.VisibleIndex = 7;
            this.gridColumn_Wechat.Width = 80;
            // 
            // pageCtrl_Customer
            // 
            this.pageCtrl_Customer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl_Customer.Location = new System.Drawing.Point(0, -4);
            this.pageCtrl_Customer.Name = "pageCtrl_Customer";
            this.pageCtrl_Customer.PageIndex = 0;
            this.pageCtrl_Customer.Pagesize = 0;
            this.pageCtrl_Customer.RecordCount = 0;
            this.pageCtrl_Customer.Size = new System.Drawing.Size(1200, 25);
            this.pageCtrl_Customer.TabIndex = 0;
            this.pageCtrl_Customer.CurrentPageChange += new System.EventHandler(this.PageCtrl_Customer_CurrentPageChange);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Paste,
            this.toolStripMenuItem_Cut,
            this.toolStripSeparator1,
            this.DToolStripMenuItem_Delete,
            this.ToolStripMenuItem_New,
            this.ToolStripMenuItem_Edit,
            this.ToolStripMenuItem_Show});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 164);
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Copy.Text = "复制(&C)";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click);
            // 
            // toolStripMenuItem_Paste
            // 
            this.toolStripMenuItem_Paste.Enabled = false;
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Paste.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem_Cut
            // 
            this.toolStripMenuItem_Cut.Enabled = false;
            this.toolStripMenuItem_Cut.Name = "toolStripMenuItem_Cut";
            this.toolStripMenuItem_Cut.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Cut.Text = "剪切(&T)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // DToolStripMenuItem_Delete
            // 
            this.DToolStripMenuItem_Delete.Name = "DToolStripMenuItem_Delete";
            this.DToolStripMenuItem_Delete.Size = new System.Drawing.Size(142, 22);
            this.DToolStripMenuItem_Delete.Text = "删除客户(&D)";
            this.DToolStripMenuItem_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // ToolStripMenuItem_New
            // 
            this.ToolStripMenuItem_New.Name = "ToolStripMenuItem_New";
            this.ToolStripMenuItem_New.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_New.Text = "添加客户(&N)";
            this.ToolStripMenuItem_New.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // ToolStripMenuItem_Edit
            // 
            this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
            this.ToolStripMenuItem_Edit.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Edit.Text = "编辑客户(&E)";
            this.ToolStripMenuItem_Edit.Click += new System.EventHandler(this.ToolStripMenuItem_Edit_Click);
            // 
            // ToolStripMenuItem_Show
            // 
            this.ToolStripMenuItem_Show.Name = "ToolStripMenuItem_Show";
            this.ToolStripMenuItem_Show.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Show.Text = "显示全部(&S)";
            this.ToolStripMenuItem_Show.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // CustomerListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1208, 565);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerListForm";
            this.Text = "客户信息";
            this.Load += new System.EventHandler(this.CustomerListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Customer)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// Supplies the page number and size on page changes and on detail refreshes, and receives
        /// page, size and total back through SetPageCtrl after each query.
        /// </summary>
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl_Customer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AdvanceSearch;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_Contacts;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_No;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its text is read only when the keyword Search button is clicked. Later reloads use the
        /// stored copy in _keyword.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DToolStripMenuItem_Delete;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton simpleButton_All;
        /// <summary>
        /// Both phone boxes are copied into MobilePhone and Phone untrimmed. The other filter boxes
        /// are trimmed.
        /// </summary>
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Cellphone;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Telphone;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_New;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Show;
        private DevExpress.XtraGrid.GridControl gridControl_Customer;
        /// <summary>
        /// The grid's main view. MultiSelect is on, which lets delete act on several rows while
        /// edit stops when more than one is selected.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Customer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        /// <summary>
        /// Bound to the Name field and shown as the customer name column, the second visible
        /// column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Address;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Contacts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Wechat;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Paste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Cut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
