/*
 * Lists factory records in a paged grid and lets the user search, add, edit and delete them. Every
 * query goes through _factoryBll, either as a keyword query or as an advanced query built from the
 * filter box, and RefreshQueryResult picks between them from _isAdvacne. Paging state (_pageIndex,
 * _pageSize, _total) is shared by the page control, the row-number drawing and both queries. One
 * FactoryDetailForm instance is reused for every add and edit, and its close and refresh events
 * reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.Model;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SYLERO.CarManager.Common.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace SYLERO.CarManager.Client.FactoryForm
{
    public partial class FactoryListForm : DevExpress.XtraEditors.XtraForm
    {
        //BLL
        FactoryFormBLLS      _factoryBll;
        /// <summary>
        /// Created once in the constructor and reused; callers set BtnFunction, plus
        /// FactoryInfomation when editing, before each ShowDialog.
        /// </summary>
        FactoryDetailForm    _factoryDetail;

        //公共
        private int  _pageSize      = 25;            //分页中每页记录数
        /// <summary>
        /// One-based page number. The row indicator computes (_pageIndex - 1) * _pageSize, and each
        /// new search resets it to 1.
        /// </summary>
        private int  _pageIndex     = 1;             //页索引
        /// <summary>
        /// Filled by the out parameter of each BLL query, then handed to
        /// pageCtrl_Bottom.SetPageCtrl.
        /// </summary>
        private int  _total         = 0;             //记录总数

        /// <summary>
        /// Rebuilt by SetAdvanceValue on each advanced search and reused unchanged when paging
        /// while _isAdvacne is true.
        /// </summary>
        FactoryInfo _Advacne;                        //高级查询存储类

        /// <summary>
        /// Captured when a search starts, not read live from textEdit_Search, so paging keeps using
        /// the captured keyword even after the box is edited.
        /// </summary>
        private string _keyword;                     //查询关键字

        /// <summary>
        /// Decides which BLL query RefreshQueryResult runs, including for page changes, dialog
        /// closes and deletes.
        /// </summary>
        private bool _isAdvacne;                     //是否高级查询

        /// <summary>
        /// Row handle of the last clicked row. RefreshQueryResult refocuses the same handle after
        /// reloading, so it is a position on the page, not a record; clicking row 3 and then moving
        /// to page 2 focuses row 3 of page 2.
        /// </summary>
        private int _selectRow = 0;

        public FactoryListForm()
        {
            // Must run first, because it creates pageCtrl_Bottom and gridView_Factory, which the
            // next lines subscribe to.
            InitializeComponent();
            _factoryDetail = new FactoryDetailForm();
            _factoryBll = new FactoryFormBLLS();
            _Advacne = new FactoryInfo();
            _isAdvacne = false;
            _keyword = "";
            pageCtrl_Bottom.CurrentPageChange += PageCtrl_Bottom_CurrentPageChange;
            gridView_Factory.CustomDrawRowIndicator += GridView_Factory_CustomDrawRowIndicator;
            // A closed dialog refreshes with the current search mode unless it reports IsCancel;
            // RefreshDataSource instead reloads an unfiltered first page.
            _factoryDetail.FormClosed += FactoryDetail_FormClosed;
            _factoryDetail.RefreshDataSource += _factoryDetail_RefreshDataSource;
        }


        /// <summary>
        /// Detaches the page, indicator and FormClosed handlers that the constructor attached.
        /// </summary>
        ~FactoryListForm()
        {
            pageCtrl_Bottom.CurrentPageChange -= PageCtrl_Bottom_CurrentPageChange;
            gridView_Factory.CustomDrawRowIndicator -= GridView_Factory_CustomDrawRowIndicator;
            _factoryDetail.FormClosed -= FactoryDetail_FormClosed;
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            string str = null;
            // A null cell value puts an empty string on the clipboard instead of calling ToString.
            if (gridView_Factory.GetRowCellValue(gridView_Factory.FocusedRowHandle, gridView_Factory.FocusedColumn) != null)
            {
                str = gridView_Factory.GetRowCellValue(gridView_Factory.FocusedRowHandle, gridView_Factory.FocusedColumn).ToString();
                Clipboard.SetDataObject(str);
            }
            else
                Clipboard.SetDataObject("");
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _factoryDetail_RefreshDataSource(object sender, EventArgs e)
        {
            // Reloads page 1 with an empty keyword no matter which mode is active. _isAdvacne and
            // _keyword are left as they were, so a later page change runs the previous mode again.
            _pageIndex = 1;
            // Takes the page size from the page control so the reload matches what the control
            // shows.
            _pageSize = pageCtrl_Bottom.Pagesize;
            this.gridControl_Factory.DataSource = _factoryBll.QueryByKeyWord(_pageIndex, _pageSize, "", out _total);
            pageCtrl_Bottom.SetPageCtrl(_pageIndex, _pageSize, _total);
            gridControl_Factory.RefreshDataSource();

            // Replaces the designer's row height of 24 with Session.GridRowHeight.
            this.gridView_Factory.RowHeight = Session.GridRowHeight;
        }

        /// <summary>
        /// 绘制行索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_Factory_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows have non-negative handles. Numbering continues across pages: page 3
            // with a page size of 25 shows handle 0 as 51.
            if (e.Info.IsRowIndicator)
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 设置行索引宽度
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }


        /// <summary>
        /// 页码改变触发方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageCtrl_Bottom_CurrentPageChange(object sender, EventArgs e)
        {
            _pageIndex = pageCtrl_Bottom.PageIndex;
            _pageSize = pageCtrl_Bottom.Pagesize;
            // Sizes the indicator at 14 px per digit of the largest possible row number, with a
            // minimum of 35. Page 4 of 25 gives "100", which is 3 digits and 42 px; page 1 gives
            // "25", which is 28 px and is raised to 35.
            DrawRowIndicator(gridView_Factory, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
            RefreshQueryResult(_isAdvacne);
        }

        /// <summary>
        /// 窗体加载完成触发方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_Factory_Load(object sender, EventArgs e)
        {
            // Both the form's Load and the grid's Load are wired to this method, so each firing
            // reruns the first-page query.
            phoneFormat_Cellphone.Watermark = "[请输入完整信息]";
            phoneFormat_Telphone.Watermark = "[请输入完整信息]";

            DrawRowIndicator(gridView_Factory, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
            textEdit_Search.Focus();
            // Uses the search box text directly and leaves _keyword untouched; the box starts
            // empty, so the first load is unfiltered.
            this.gridControl_Factory.DataSource = _factoryBll.QueryByKeyWord(_pageIndex, _pageSize, textEdit_Search.Text.Trim(), out _total);
            pageCtrl_Bottom.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        /// <summary>
        /// 模糊查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // A keyword search always returns to page 1 and leaves advanced mode.
            _pageIndex = 1;
            _isAdvacne = false;
            _keyword = textEdit_Search.Text.Trim();
            RefreshQueryResult(_isAdvacne);
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_AdvanceSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the filter from the group box fields before querying, so paging afterwards
            // keeps this snapshot.
            _pageIndex = 1;
            _isAdvacne = true;
            //生成实体类
            SetAdvanceValue();
            RefreshQueryResult(_isAdvacne);
        }

        /// <summary>
        /// 刷新查询结果
        /// </summary>
        /// <param name="isAdvance">是否高级查询</param>
        private void RefreshQueryResult(bool isAdvance)
        {
            if (isAdvance)
                this.gridControl_Factory.DataSource = _factoryBll.AdvancedQuery(_Advacne, _pageIndex, _pageSize, out _total);
            else
                this.gridControl_Factory.DataSource = _factoryBll.QueryByKeyWord(_pageIndex, _pageSize, _keyword, out _total);

            // Refocuses the remembered handle after the new data source is bound, then updates the
            // pager with the fresh _total.
            gridView_Factory.FocusedRowHandle = _selectRow;
            var gv = gridControl_Factory.FocusedView as ColumnView;
            gv.MoveBy(0);
            pageCtrl_Bottom.SetPageCtrl(_pageIndex, _pageSize, _total);
            gridControl_Factory.RefreshDataSource();
        }

        /// <summary>
        /// 打开新增窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_AddFactory_Click(object sender, EventArgs e)
        {
            _factoryDetail.BtnFunction = BtnFunctionType.New;
            // ShowDialog blocks until the detail form closes, and FactoryDetail_FormClosed then
            // handles the refresh.
            _factoryDetail.ShowDialog();
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FactoryDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_factoryDetail.IsCancel)
                RefreshQueryResult(_isAdvacne);
        }

        /// <summary>
        /// 重绘方式将枚举值和代码值转换成相应字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Type is stored as a number. -1 shows blank, and 0 to 7 follow the same order as the
            // type combo items, so a combo SelectedIndex equals the stored Type. Other values show
            // as they are.
            if(e.Column.FieldName == "Type")
            {
                if (e.DisplayText == "-1") e.DisplayText = "";
                if (e.DisplayText == "0") e.DisplayText = "主机厂商";
                if (e.DisplayText == "1") e.DisplayText = "设备厂商";
                if (e.DisplayText == "2") e.DisplayText = "集成厂商";
                if (e.DisplayText == "3") e.DisplayText = "网络厂商";
                if (e.DisplayText == "4") e.DisplayText = "代理厂商";
                if (e.DisplayText == "5") e.DisplayText = "VIP客户";
                if (e.DisplayText == "6") e.DisplayText = "市场厂商";
                if (e.DisplayText == "7") e.DisplayText = "生产厂商";
            }
            // Compares formatted text, so a date is blanked only when its display text is exactly
            // "1970/1/1" in the current format.
            if (e.Column.FieldName == "BirthDay" || e.Column.FieldName == "OrderDate"
                    || e.Column.FieldName == " DateTime" || e.Column.FieldName == "ApplicatDate" || e.Column.FieldName == "CreatDate")
            {
                if (e.DisplayText == "1970/1/1")
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// 双击打开编辑窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_Factory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridView_Factory.CalcHitInfo(new Point(e.X, e.Y));
            // Only a left double-click inside a data row opens the editor, and the record it edits
            // is taken from the focused row.
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                if (hitInfo.InRow)
                {
                    _factoryDetail.BtnFunction = BtnFunctionType.Edit;
                    // The as cast yields null when the focused row is not a FactoryInfo.
                    _factoryDetail.FactoryInfomation = this.gridView_Factory.GetRow(gridView_Factory.FocusedRowHandle) as FactoryInfo;
                    _factoryDetail.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 删除厂商信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_DeleteFactor_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("是否删除选中项?",
                                                            "删除提示",
                                                            MessageBoxButtons.OKCancel,
                                                            MessageBoxIcon.Question);
            // Nothing is deleted unless the user confirms with OK.
            if (result == DialogResult.OK)
            {
                if (!DeleteFactoryInfo())
                {
                    XtraMessageBox.Show("未能成功删除所选项,请稍后重试", "提示",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                }
                else 
                {
                    // Reloads before the success message so the removed rows are already gone when
                    // it appears.
                    RefreshQueryResult(_isAdvacne);
                    XtraMessageBox.Show("已成功删除选中信息", "提示",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.None);
                } 
            }
        }

        /// <summary>
        /// 删除选中项
        /// </summary>
        /// <returns></returns>
        private bool DeleteFactoryInfo()
        {
            // Any exception while collecting or deleting is logged and turned into false, which
            // makes the caller show the failure message.
            try
            {
                //当前选中行索引
                List<int> rows = gridView_Factory.GetSelectedRows().ToList<int>();
                List<FactoryInfo> listFactory = new List<FactoryInfo>();
                foreach (int item in rows)
                {
                    // Rows whose object is not a FactoryInfo are skipped. An empty selection sends
                    // an empty list to the BLL.
                    FactoryInfo factoryInfo = this.gridView_Factory.GetRow(item) as FactoryInfo;
                    if (factoryInfo == null)
                    {
                        continue;
                    }
                    listFactory.Add(factoryInfo);
                }
                CustomResult result = _factoryBll.DeleteFactoryInfo(listFactory);
                // Only a result value of exactly 1 counts as success.
                if (result.result == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除厂商信息异常", e);
                return false;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_All_Click(object sender, EventArgs e)
        {
            // Same as a keyword search with an empty keyword: page 1, not advanced.
            _pageIndex = 1;
            _isAdvacne = false;
            _keyword = "";
            RefreshQueryResult(_isAdvacne);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            //当前选中行索引
            List<int> rows = gridView_Factory.GetSelectedRows().ToList<int>();
            // The grid allows multi-select, so more than one selected row is refused. With zero or
            // one selected row, the focused row is edited.
            if (rows.Count > 1)
            {
                XtraMessageBox.Show("无法编辑多个项", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                _factoryDetail.BtnFunction = BtnFunctionType.Edit;
                _factoryDetail.FactoryInfomation = this.gridView_Factory.GetRow(gridView_Factory.FocusedRowHandle) as FactoryInfo;
                _factoryDetail.ShowDialog();
            }
        }

        /// <summary>
        /// 将高级查询选项赋值给实体类
        /// </summary>
        private void SetAdvanceValue()
        {
            // A fresh object each time means fields cleared since the last search do not keep
            // their old values; only non-blank inputs are copied.
            _Advacne = new FactoryInfo();
            if (!string.IsNullOrEmpty(textEdit_FactoryNo.Text.Trim()))
                _Advacne.FactoryNo = textEdit_FactoryNo.Text.Trim();
            if (!string.IsNullOrEmpty(textEdit_FactoryName.Text.Trim()))
                _Advacne.FactoryName = textEdit_FactoryName.Text.Trim();
            if (!string.IsNullOrEmpty(comboBoxEdit_FactoryType.Text.Trim()))
            {
                // Index 8 is the last combo item and maps to -1, the same value used for a blank
                // box. Typed text that matches no item leaves SelectedIndex at -1, which also
                // gives -1.
                if (comboBoxEdit_FactoryType.SelectedIndex == 8)
                    _Advacne.Type = -1;
                else
                    _Advacne.Type = comboBoxEdit_FactoryType.SelectedIndex;
            }
            else
                _Advacne.Type = -1;

            // Contacts and mobile phone are stored as typed; the number, name and landline are
            // trimmed.
            if (!string.IsNullOrEmpty(textEdit_Contacts.Text.Trim()))
                _Advacne.Contacts = textEdit_Contacts.Text;
            if (!string.IsNullOrEmpty(phoneFormat_Cellphone.Text))
                _Advacne.MobilePhone = phoneFormat_Cellphone.Text;
            if (!string.IsNullOrEmpty(phoneFormat_Telphone.Text.Trim()))
                _Advacne.Phone = phoneFormat_Telphone.Text.Trim();
        }

        /// <summary>
        /// 单击行触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_Factory_RowClick(object sender, RowClickEventArgs e)
        {
            // Only row clicks update the remembered row; keyboard focus moves do not.
            _selectRow = e.RowHandle;
        }
    }
}
