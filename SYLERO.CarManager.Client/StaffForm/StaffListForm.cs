/*
 * Shows staff records in a paged grid and fills it one of three ways: a keyword search, an
 * advanced filter built from the filter box, or show all. The current mode is kept in
 * _AdvanceClick, along with a saved keyword (_General) or a saved filter (_Advance). Paging,
 * deleting and the detail dialog's refresh therefore rerun the last query against the current
 * page. Every refresh goes through RefreshQueryResult, which picks AdvancedQuery or
 * QueryByKeyWord, stores the total count and pushes page index, page size and total back to the
 * page control. One StaffDetailForm instance is reused for every add and edit, and its events
 * trigger the refresh.
 */
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Client.PublicCtl;

namespace SYLERO.CarManager.Client.StaffForm
{
    public partial class StaffListForm : DevExpress.XtraEditors.XtraForm
    {
        private StaffListFormBLL _staffListBll = new StaffListFormBLL();
        /// <summary>
        /// Only the initial load uses this default; once the page control raises a page change, its
        /// Pagesize replaces it.
        /// </summary>
        private int _pageSize = 25;       // 每页显示记录数
        /// <summary>
        /// One-based page number; the row indicator numbering and every query call depend on this.
        /// </summary>
        private int _pageIndex = 1;       // 当前页码
        /// <summary>
        /// Created with the list form and reused for every add and edit, so its event handlers are
        /// attached once in the constructor.
        /// </summary>
        private StaffDetailForm staffForm = new StaffDetailForm();
        private bool _AdvanceClick;
        /// <summary>
        /// Snapshot of the filter taken when the advanced query button is clicked; paging reuses it
        /// rather than rereading the controls.
        /// </summary>
        private StaffInfo _Advance;
        /// <summary>
        /// Stays null until a keyword search or show all sets it; the initial load passes an empty
        /// keyword directly.
        /// </summary>
        private string _General;
        private int _total;           //总记录数   
        /// <summary>
        /// Row handle from the last row click, reapplied as the focused row after each refresh.
        /// </summary>
        private int _selectRow = 0;          //选中项

        public StaffListForm()
        {
            InitializeComponent();

            _AdvanceClick = false;
            _Advance = new StaffInfo();

            pageCtrl_Low.CurrentPageChange += PageCtrl_Low_CurrentPageChange;
            gridView_StaffManager.CustomDrawRowIndicator += GridView_StaffManager_CustomDrawRowIndicator;

            staffForm.RefeshDevice += StaffForm_RefeshDevice;
            staffForm.FormClosed += StaffForm_FormClosed;

            // Replaces the designer's row height of 24 with the session-wide value.
            this.gridView_StaffManager.RowHeight = Session.GridRowHeight;
        }
        ~StaffListForm()
        {
            pageCtrl_Low.CurrentPageChange -= PageCtrl_Low_CurrentPageChange;
            gridView_StaffManager.CustomDrawRowIndicator -= GridView_StaffManager_CustomDrawRowIndicator;

            staffForm.RefeshDevice -= StaffForm_RefeshDevice;
            staffForm.FormClosed -= StaffForm_FormClosed;
        }

        /// <summary>
        /// 高级查询的值赋给Model 
        /// </summary>
        private void SetAdvancevalue()
        {
            // A fresh instance, so fields left blank in this filter do not keep values from the
            // previous one.
            _Advance = new StaffInfo();
            int age;
            //名称不为空则赋值  传参时表单清空
            int.TryParse(textEdit_Age.Text.Trim(), out age);
            if (!string.IsNullOrEmpty(textEdit_Age.Text) && age > 0)
                _Advance.Age = age;

            // The check trims the name, but the untrimmed text is what gets stored.
            if (!string.IsNullOrEmpty(textEdit_Name.Text.Trim()))
                _Advance.Name = textEdit_Name.Text;

            if (!string.IsNullOrEmpty(phoneFormat_Cellphone.Text.Trim()))
                _Advance.MobilePhone = phoneFormat_Cellphone.Text.Trim();

            if (!string.IsNullOrEmpty(comboBoxEdit_Department.Text.Trim()))
            {
                // Index 0 is the 全部 entry, which maps to an empty department; typed text that
                // matches no item has index -1 and is passed as text.
                if (comboBoxEdit_Department.SelectedIndex == 0)
                {
                    _Advance.Department = "";
                }
                else
                    _Advance.Department = comboBoxEdit_Department.Text.Trim();
            }
            else
                _Advance.Department = "";


            if (!string.IsNullOrEmpty(comboBoxEdit_NativePlace.Text.Trim()))
            {
                if (comboBoxEdit_NativePlace.SelectedIndex == 0)
                    _Advance.NativePlace = "";
                else
                    _Advance.NativePlace = comboBoxEdit_NativePlace.Text;
            }
            else
                _Advance.NativePlace = "";

            if (!string.IsNullOrEmpty(comboBoxEdit_Position.Text))
            {
                // Index 7 is the 全部 entry and becomes -1; indexes 0 to 6 are stored as the
                // position code that the display formatter turns back into text. Unmatched typed
                // text has index -1, which is also stored as -1.
                if (comboBoxEdit_Position.SelectedIndex == 7)
                    _Advance.Position = -1;
                else
                    _Advance.Position = comboBoxEdit_Position.SelectedIndex;
            }
            else
                _Advance.Position = -1;

            // Unlike department, the branch text is passed as is, including the 全部 entry; an empty
            // box leaves the StaffInfo default.
            if (!string.IsNullOrEmpty(comboBoxEdit_Branch.Text.Trim()))
                _Advance.Branch = comboBoxEdit_Branch.Text.Trim();

            if (!string.IsNullOrEmpty(comboBoxEdit_Gender.Text.Trim()))
            {
                // Index 0 (女) and 1 (男) are stored as codes 0 and 1, which the display formatter
                // maps back to text. 全部 or unmatched text becomes -1.
                if (comboBoxEdit_Gender.SelectedIndex == 0 || comboBoxEdit_Gender.SelectedIndex == 1)
                {
                    _Advance.Gender = comboBoxEdit_Gender.SelectedIndex;
                }
                else
                    _Advance.Gender = -1; ;
            }
            else
                _Advance.Gender = -1;
        }

        //复制单元格内容
        void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            string stringcontent = null;
            // Copies the focused cell of the focused row; a null value puts an empty string on the
            // clipboard instead.
            if (gridView_StaffManager.GetRowCellValue(gridView_StaffManager.FocusedRowHandle, gridView_StaffManager.FocusedColumn) != null)
            {
                stringcontent = (gridView_StaffManager.GetRowCellValue(gridView_StaffManager.FocusedRowHandle, gridView_StaffManager.FocusedColumn)).ToString();
                Clipboard.SetDataObject(stringcontent);
            }
            else
                Clipboard.SetDataObject("");//在gridView上返回为空是clearn剪贴板
        }
        /// <summary>
        /// 重置 序列说明框
        /// </summary>
        void GridView_StaffManager_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers rows across pages, not within one page. For example, page 3 with size 25 and
            // row handle 0 shows (2*25)+0+1 = 51. Negative handles are skipped.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((this._pageIndex - 1) * this._pageSize + e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// 绘制GridControl的序列说明框
        /// </summary>
        /// <param name="gv">要绘制GridView控件</param>
        /// <param name="width">设定说明框的宽度，默认为35</param>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            // Only the width is set here; the number text comes from the CustomDrawRowIndicator
            // handler.
            gv.IndicatorWidth = width;//设定说明框的宽度
        }
        /// <summary>
        /// 分页请求数据
        /// </summary>
        void PageCtrl_Low_CurrentPageChange(object sender, EventArgs e)
        {
            this._pageIndex = pageCtrl_Low.PageIndex;
            this._pageSize = pageCtrl_Low.Pagesize;

            // Width grows with the digit count of the largest row number on the page, 14 pixels
            // per digit, with 35 as the minimum. Page 4 at size 25 gives 100, three digits, 42
            // pixels; page 1 gives "25", 28 pixels, raised to 35.
            this.DrawRowIndicator(this.gridView_StaffManager, Math.Max(35, (this._pageIndex * this._pageSize).ToString().Length * 14));

            // Reruns whichever query mode was last chosen, using the saved keyword or filter.
            this.RefreshQueryResult(_AdvanceClick);
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        private void simpleButton_AdvanceQuery_Click(object sender, EventArgs e)
        {
            // Returns to the first page before taking the new filter snapshot, so the new result
            // starts at its beginning.
            _pageIndex = 1;
            SetAdvancevalue();
            _AdvanceClick = true;

            RefreshQueryResult(_AdvanceClick);
        }
        /// <summary>
        ///  查询
        /// </summary>
        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            _pageIndex = 1;
            _General = textEdit_Search.Text.Trim();
            _AdvanceClick = false;
            RefreshQueryResult(_AdvanceClick);
        }

        private void StaffListForm_Load(object sender, EventArgs e)
        {
            this.phoneFormat_Cellphone.Watermark = "[请输入完整信息]";

            this.DrawRowIndicator(this.gridView_StaffManager, Math.Max(35, (this._pageIndex * this._pageSize).ToString().Length * 14));
            // The first fill calls the keyword query directly with an empty keyword, page 1 and
            // size 25, rather than going through RefreshQueryResult.
            this.gridControl_StaffManager.DataSource = _staffListBll.QueryByKeyWord(_pageIndex, _pageSize, "", out _total);
            this.pageCtrl_Low.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// 刷新查询结果表
        /// </summary>
        /// <param name="isClick">用于判断是否为高级查询 </param>
        private void RefreshQueryResult(bool isClick)
        {
            if (isClick)
            {
                // The total count comes back through the out parameter and is then handed to the
                // page control.
                this.gridControl_StaffManager.DataSource = _staffListBll.AdvancedQuery(_Advance, this._pageIndex, this._pageSize, out _total);
            }
            else
                this.gridControl_StaffManager.DataSource = _staffListBll.QueryByKeyWord(this._pageIndex, this._pageSize, _General, out _total);

            pageCtrl_Low.RecordCount = this._total;
            // Restores the last clicked row handle; on a new page this focuses the row at the same
            // position.
            gridView_StaffManager.FocusedRowHandle = _selectRow;

            DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_StaffManager.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            pageCtrl_Low.SetPageCtrl(this._pageIndex, this._pageSize, this._total);

            gridControl_StaffManager.RefreshDataSource();
        }

        /// <summary>
        /// 添加职员信息
        /// </summary>
        private void simpleButton_AddNew_Click(object sender, EventArgs e)
        {
            // Add mode gets an empty StaffInfo; the grid is refreshed afterwards by the dialog's
            // events, not here.
            staffForm.BtnFunction = BtnFunctionType.Add;
            staffForm.StaffInfo = new StaffInfo();
            staffForm.ShowDialog();
        }

        private void StaffForm_RefeshDevice(object sender, EventArgs e)
        {
            this.RefreshQueryResult(this._AdvanceClick);
        }

        /// <summary>
        /// 窗体关闭事件，根据传递标识关闭窗体
        /// </summary>
        private void StaffForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Refreshes after the dialog closes unless it reports cancellation.
            if (!staffForm.IsCancel)
                RefreshQueryResult(_AdvanceClick);
        }

        /// <summary>
        /// 删除职员信息
        /// </summary>
        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            // Shared by the delete button and the context menu item; nothing is deleted unless the
            // user confirms with OK.
            DialogResult re = DevExpress.XtraEditors.XtraMessageBox.Show("是否删除选中项?", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (re == DialogResult.OK)
            {
                // On failure the grid is left unchanged and no refresh happens.
                if (!DeleteStaffInfo())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("未能成功删除所选项,请稍后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The refresh runs before the success message, so the deleted rows are already
                // gone when it appears.
                RefreshQueryResult(_AdvanceClick);
                DevExpress.XtraEditors.XtraMessageBox.Show("已成功删除选中职员信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        ///编辑栏格式化
        /// </summary>
        private void gridView_StaffManager_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Gender is stored as a code: 0 and 1 show as text, and -1, meaning unset, shows
            // blank.
            if (e.Column.FieldName == "Gender")
            {
                if (e.DisplayText == "0")
                    e.DisplayText = "女";

                if (e.DisplayText == "1")
                    e.DisplayText = "男";
                if (e.DisplayText == "-1")
                    e.DisplayText = "";
            }

            // Maps position codes 0 to 7 to display names; any other code is shown unchanged.
            if (e.Column.FieldName == "Position")
            {
                if (e.DisplayText == "0")
                    e.DisplayText = "维修员";

                if (e.DisplayText == "1")
                    e.DisplayText = "库房人员";

                if (e.DisplayText == "2")
                    e.DisplayText = "生产员";

                if (e.DisplayText == "3")
                    e.DisplayText = "研发员";

                if (e.DisplayText == "4")
                    e.DisplayText = "负责人";

                if (e.DisplayText == "5")
                    e.DisplayText = "采购员";

                if (e.DisplayText == "6")
                    e.DisplayText = "质检员";

                if (e.DisplayText == "7")
                    e.DisplayText = "库管员";
            }

            // A date whose display text is exactly 1970/1/1 is shown blank; other field names in
            // this list are matched even though this grid has no such columns.
            if (e.Column.FieldName == "BirthDay" || e.Column.FieldName == "OrderDate" || e.Column.FieldName == " DateTime" || e.Column.FieldName == "ApplicatDate" || e.Column.FieldName == "CreatDate" || e.Column.FieldName == "ProjectStartTime" || e.Column.FieldName == "ProjectEndTime")
            {
                if (e.DisplayText == "1970/1/1")
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// 删除职员信息
        /// </summary>
        private bool DeleteStaffInfo()
        {
            try
            {
                // Multi-select is enabled in the grid, so this can collect several rows; handles
                // that do not resolve to a StaffInfo are skipped. With nothing selected, an empty
                // list is still sent.
                List<int> selectedRow = gridView_StaffManager.GetSelectedRows().ToList();
                List<StaffInfo> list = new List<StaffInfo>();

                foreach (int selectedrow in selectedRow)
                {
                    StaffInfo model = gridView_StaffManager.GetRow(selectedrow) as StaffInfo;

                    if (model == null)
                        continue;
                    list.Add(model);
                }

                //调用接口删除数据
                CustomResult result = _staffListBll.DeleteStaffInfo(list);
                // Only a result code of 1 counts as success.
                if (result.result != 1)
                    return false;
                return true;

            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as a failed delete, and the caller then
                // shows its warning.
                LogHelper.WriteLog(LogLevelEnum.Error, "删除职员信息异常", ex);
                return false;
            }
        }

        private void gridControl_StaffManager_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditInfomation(e);
        }

        private void simpleButton_All_Click(object sender, EventArgs e)
        {
            // Clears the saved keyword and returns to page 1, so the keyword query returns every
            // record.
            _pageIndex = 1;
            _General = "";
            _AdvanceClick = false;
            RefreshQueryResult(_AdvanceClick);
        }

        /// <summary>
        /// 编辑人员信息
        /// </summary>
        private void EditInfomation(MouseEventArgs e)
        {
            // Hit-tests the mouse position so that double-clicks outside a data row, such as on
            // headers, open nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView_StaffManager.CalcHitInfo(new Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left && e.Clicks > 0)
            {
                if (hitInfo.InRow)
                {
                    staffForm.BtnFunction = BtnFunctionType.Edit;
                    // Edits the focused row, which the double-click has just focused.
                    staffForm.StaffInfo = gridView_StaffManager.GetRow(gridView_StaffManager.FocusedRowHandle) as StaffInfo;
                    staffForm.ShowDialog();
                }
            }
        }

        private void ToolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            // More than one selected row is rejected; otherwise the focused row is edited.
            List<int> selectedRow = gridView_StaffManager.GetSelectedRows().ToList();
            if (selectedRow.Count > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("无法编辑多个项", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            staffForm.BtnFunction = BtnFunctionType.Edit;
            staffForm.StaffInfo = gridView_StaffManager.GetRow(gridView_StaffManager.FocusedRowHandle) as StaffInfo;
            staffForm.ShowDialog();
        }

        /// <summary>
        /// 清空表单
        /// </summary>
        public void Clearup()
        {
            // Resets only the input controls; _Advance and _General keep the last query, so paging
            // still uses the old filter.
            textEdit_Age.Text = "";
            textEdit_Name.Text = "";
            textEdit_Search.Text = "";
            comboBoxEdit_Branch.Text = "";
            comboBoxEdit_Department.Text = "";
            comboBoxEdit_Gender.Text = "";
            comboBoxEdit_NativePlace.Text = "";
            comboBoxEdit_Position.Text = "";
            phoneFormat_Cellphone.Text = "";

        }

        void gridView_StaffManager_RowClick(object sender, RowClickEventArgs e)
        {
            // Saved so that RefreshQueryResult can restore focus to this row.
            this._selectRow = e.RowHandle;
        }
    }
}
