/*
 * Base form for paged lists. A derived form overrides Query, AddNew, Edit and Delete and adds its
 * columns with AddColumn. This class keeps the page index, page size and keyword, and re-queries
 * after every action. RefreshGrid is the single reload path: it passes the current state to Query,
 * binds the returned list and hands the total to pageCtrl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.PublicCtl
{
    /// <summary>
    /// 列表窗体基类：关键字查询、分页表格和添加、修改、删除按钮，子窗体给出查询与各按钮的操作
    /// </summary>
    public class ListForm : XtraForm
    {
        /// <summary>
        /// 页索引
        /// </summary>
        protected int _pageIndex = 1;
        /// <summary>
        /// 每页记录数
        /// </summary>
        protected int _pageSize = 25;
        /// <summary>
        /// 查询关键字
        /// </summary>
        protected string _keyword = "";

        public ListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询一页记录
        /// </summary>
        protected virtual IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            // The default gives null with total 0, so a form that does not override Query shows an
            // empty grid.
            total = 0;
            return null;
        }

        /// <summary>
        /// 添加
        /// </summary>
        protected virtual void AddNew()
        {
        }

        /// <summary>
        /// 修改或查看选中记录
        /// </summary>
        protected virtual void Edit(object row)
        {
        }

        /// <summary>
        /// 删除选中记录，成功返回true
        /// </summary>
        protected virtual bool Delete(List<object> rows)
        {
            return false;
        }

        /// <summary>
        /// 在表格末尾添加一列
        /// </summary>
        protected void AddColumn(string fieldName, string caption)
        {
            // VisibleIndex is the column count before adding, so columns show in call order: the
            // first call gets index 0, the next 1.
            gridView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = caption, FieldName = fieldName, VisibleIndex = gridView.Columns.Count });
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        public void RefreshGrid()
        {
            int total;
            // Reads the fields, not the pager, so callers change _pageIndex, _pageSize or _keyword
            // first and then call this.
            gridControl.DataSource = Query(_pageIndex, _pageSize, _keyword, out total);
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, total);
        }

        private void ListForm_Load(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            _keyword = textEdit_Search.Text.Trim();
            // A new keyword can give fewer pages, so the index goes back to the first page.
            _pageIndex = 1;
            RefreshGrid();
        }

        private void simpleButton_All_Click(object sender, EventArgs e)
        {
            textEdit_Search.Text = "";
            _keyword = "";
            _pageIndex = 1;
            RefreshGrid();
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            AddNew();
            // Refreshes whether or not AddNew saved anything, since it returns no result.
            RefreshGrid();
        }

        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the grid; with no focused row nothing happens.
            object row = gridView.GetFocusedRow();
            if (row == null)
                return;
            Edit(row);
            RefreshGrid();
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            // With multi-select on, each selected row handle is turned into its data object and
            // handles that give none are dropped. An empty result ends the click before the
            // confirmation is asked.
            List<object> rows = gridView.GetSelectedRows().Select(r => gridView.GetRow(r)).Where(r => r != null).ToList();
            if (rows.Count == 0)
                return;
            if (XtraMessageBox.Show("是否删除选中项?", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // On false the grid is not reloaded, so the selection stays for another try.
            if (!Delete(rows))
            {
                XtraMessageBox.Show("未能成功删除所选项,请稍后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            RefreshGrid();
            XtraMessageBox.Show("已成功删除选中信息", "提示", MessageBoxButtons.OK);
        }

        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            _pageIndex = pageCtrl.PageIndex;
            // The pager can change the page size as well as the index, so both are copied before
            // reloading.
            _pageSize = pageCtrl.Pagesize;
            RefreshGrid();
        }

        private void InitializeComponent()
        {
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageCtrl = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.panelControl_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.textEdit_Search);
            this.panelControl_Top.Controls.Add(this.simpleButton_Search);
            this.panelControl_Top.Controls.Add(this.simpleButton_All);
            this.panelControl_Top.Controls.Add(this.simpleButton_Add);
            this.panelControl_Top.Controls.Add(this.simpleButton_Edit);
            this.panelControl_Top.Controls.Add(this.simpleButton_Delete);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(900, 40);
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Location = new System.Drawing.Point(10, 10);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Size = new System.Drawing.Size(200, 20);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Location = new System.Drawing.Point(220, 8);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Search.Text = "查询";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(300, 8);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_All.Text = "全部";
            this.simpleButton_All.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Location = new System.Drawing.Point(400, 8);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Add.Text = "添加";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.Location = new System.Drawing.Point(480, 8);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Edit.Text = "修改";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Location = new System.Drawing.Point(560, 8);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Delete.Text = "删除";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DoubleClick += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // pageCtrl
            // 
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl.Name = "pageCtrl";
            this.pageCtrl.Size = new System.Drawing.Size(900, 30);
            this.pageCtrl.CurrentPageChange += new System.EventHandler(this.pageCtrl_CurrentPageChange);
            // 
            // ListForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pageCtrl);
            this.Controls.Add(this.panelControl_Top);
            this.Name = "ListForm";
            this.Load += new System.EventHandler(this.ListForm_Load);
            this.panelControl_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.PanelControl panelControl_Top;
        protected DevExpress.XtraEditors.TextEdit textEdit_Search;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_All;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        protected DevExpress.XtraGrid.GridControl gridControl;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView;
        protected SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl;
    }
}
