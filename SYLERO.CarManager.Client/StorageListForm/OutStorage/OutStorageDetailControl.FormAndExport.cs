/*
 * Handles the editing and output side of the outbound-storage detail control. Grid handlers decide
 * which columns of the material grid can be edited, and the value-change handler rounds prices and
 * amounts and recomputes the total. Setter and getter methods copy data between the form fields
 * and the shared `_outStorages` object in both directions, and the grid is bound to that object's
 * `OutMaterials`. The lock methods switch fields and columns between editable and locked according
 * to a flag, the order status and the logged-in staff position. The export and print methods build
 * an Excel application through the `GetExportExcel` family of methods. The two export methods then
 * save the sheet to a temporary .xls, convert it to PDF with Spire, and re-lay the pages before
 * opening the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.BLL;
using System.IO;
using SYLERO.CarManager.BLL.InventoryBLLS;
using SYLERO.CarManager.Common;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.Model;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarManager.Common.Helpers;
using Spire.Pdf;
using Spire.Xls;
using Spire.Pdf.Graphics;
using System.Drawing.Printing;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    /// <summary>
    /// 出库明细界面
    /// </summary>
    public partial class OutStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region 设置控件属性

        /// <summary>
        /// Sets only the column's ReadOnly option; the default `false` means a one-argument call
        /// clears read-only.
        /// </summary>
        void SetColumnReadOnly(GridColumn column, bool flag = false)
        {
            column.OptionsColumn.ReadOnly = flag;
        }

        /// <summary>
        /// Sets only AllowEdit; the default `true` means a one-argument call opens the column for
        /// editing.
        /// </summary>
        void SetColumnAllowEdit(GridColumn column, bool flag = true)
        {
            column.OptionsColumn.AllowEdit = flag;
        }



        /// <summary>
        /// 行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Returns early when the focused handle has no `OutMaterialInfo` row behind it, for
            // example when the grid is empty.
            OutMaterialInfo data = gridView.GetRow(gridView.FocusedRowHandle) as OutMaterialInfo;
            if (data == null) return;

            // Editability only changes while the order is in the 发起 status; in any other status
            // the columns keep whatever `EnableGridView` and `EnableColumn` last set.
            if (_outStorages.Statue != (int)SYLERO.CarManager.Model.Enums.StatueType.发起) return;
            // A row lacking `DeviceNo` or `TypeName` has not yet been filled from a device, so its
            // columns are opened. A row with both filled locks columns 3, 7, 8 and 10 and leaves
            // 2, 4, 5 and 6 as they were.
            if (string.IsNullOrEmpty(data.DeviceNo) || string.IsNullOrEmpty(data.TypeName))
            {
                SetColumnAllowEdit(gridColumn2, true);
                SetColumnAllowEdit(gridColumn3);
                SetColumnAllowEdit(gridColumn4);
                SetColumnAllowEdit(gridColumn5);
                SetColumnAllowEdit(gridColumn6);
                SetColumnAllowEdit(gridColumn7);
                SetColumnAllowEdit(gridColumn8);
                SetColumnAllowEdit(gridColumn10);
            }
            else
            {
                SetColumnAllowEdit(gridColumn3, false);
                SetColumnAllowEdit(gridColumn7, false);
                SetColumnAllowEdit(gridColumn8, false);
                SetColumnAllowEdit(gridColumn10, false);
            }

        }
        /// <summary>
        /// 单元单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_Click(object sender, EventArgs e)
        {
            // Repeats the focus-change check on click so the editability follows the clicked row.
            // Here column 2 is enabled in the filled-row branch instead of the blank-row branch.
            OutMaterialInfo data = gridView.GetRow(gridView.FocusedRowHandle) as OutMaterialInfo;
            if (data == null) return;

            if (_outStorages.Statue != (int)SYLERO.CarManager.Model.Enums.StatueType.发起) return;
            if (string.IsNullOrEmpty(data.DeviceNo) || string.IsNullOrEmpty(data.TypeName))
            {
                SetColumnAllowEdit(gridColumn3);
                SetColumnAllowEdit(gridColumn4);
                SetColumnAllowEdit(gridColumn5);
                SetColumnAllowEdit(gridColumn6);
                SetColumnAllowEdit(gridColumn7);
                SetColumnAllowEdit(gridColumn8);
                SetColumnAllowEdit(gridColumn10);
            }
            else
            {
                SetColumnAllowEdit(gridColumn2, true);
                SetColumnAllowEdit(gridColumn3, false);
                SetColumnAllowEdit(gridColumn7, false);
                SetColumnAllowEdit(gridColumn8, false);
                SetColumnAllowEdit(gridColumn10, false);
            }
        }

        private void comboBox_ProjectName_Leave(object sender, EventArgs e)
        {
            // On leaving the project box, the typed text is snapped to the first project whose
            // name contains it. The cached `projects` list is used when it has entries; otherwise
            // the service is queried for projects that are not concluded.
            string contens = comboBox_ProjectName.Text;

            List<ProjectManagementInfo> prs = new List<ProjectManagementInfo>();
            if (projects != null && projects.Count > 0)
            {
                prs = projects.FindAll(p => p.ProjectName.Contains(contens));
            }
            else
            {
                prs = blls.GetProjectInfosOfNoConcluded().FindAll(p => p.ProjectName.Contains(contens));
            }

            // If the lookup yields no list, both the project name and the department are cleared.
            if (prs == null)
            {
                comboBox_ProjectName.Text = "";
                textBox_departMent.Text = "";
                return;
            }
            // `Contains("")` matches every project, so empty text must be caught here or the first
            // project would be picked. Text with no match also clears both fields.
            if (prs.Count == 0 || string.IsNullOrEmpty(contens))
            {
                comboBox_ProjectName.Text = "";
                textBox_departMent.Text = "";
                return;
            }

            // Example: typing "桥" when the list holds "A桥梁" then "B桥" selects "A桥梁", the first in
            // list order, and shows its department.
            comboBox_ProjectName.Text = prs[0].ProjectName;
            textBox_departMent.Text = prs[0].PartmentInCharge;
        }

        /// <summary>
        /// 单元值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Refreshes the grid so the edited value is shown before the rows are read back.
            this.gridControl.RefreshDataSource();
            decimal total = 0;
            string str = "";
            decimal val;
            // Each row's `Price` and `Amount` are rounded to two decimals by formatting with
            // "#0.00" and parsing back, then the amounts are summed. Example: `Price` 12.345
            // becomes 12.35 and `Amount` 3.3333 becomes 3.33. The one-row and many-row branches do
            // the same work, and with no rows the total stays 0 and shows "0.00".
            if (_outStorages.OutMaterials.Count == 1)
            {
                str = _outStorages.OutMaterials[0].Price.ToString("#0.00");
                decimal.TryParse(str, out val);
                _outStorages.OutMaterials[0].Price = val;
                str = _outStorages.OutMaterials[0].Amount.ToString("#0.00");
                decimal.TryParse(str, out val);
                _outStorages.OutMaterials[0].Amount = val;
                total = val;
            }
            if (_outStorages.OutMaterials.Count > 1)
            {
                for (int i = 0; i < _outStorages.OutMaterials.Count; i++)
                {
                    str = _outStorages.OutMaterials[i].Price.ToString("#0.00");
                    decimal.TryParse(str, out val);
                    _outStorages.OutMaterials[i].Price = val;
                    str = _outStorages.OutMaterials[i].Amount.ToString("#0.00");
                    decimal.TryParse(str, out val);
                    _outStorages.OutMaterials[i].Amount = val;
                    total += val;
                }
            }
            // The total is the sum of the rounded amounts; `Amount` itself is not recomputed from
            // price or quantity here.
            this.textEdit_Total.Text = total.ToString("#0.00");
        }
        #endregion

        #region 把需要的信息赋值到控件上面
        /// <summary>
        /// 赋值编辑出库单编号
        /// </summary>
        /// <param name="outStorageNo"></param>
        public void SetOutStorageNo(string outStorageNo)
        {
            // Only the text box is set; `_outStorages.No` picks up the value when
            // `GetOutStorageInfo` runs.
            this.textEdit_No.Text = outStorageNo;
        }
        /// <summary>
        /// 回显合同号
        /// </summary>
        /// <param name="contractNo"></param>
        public void ContractNo(string contractNo)
        {
            // Only the combo text is set; `GetOutStorageInfo` copies it into `ContractNo`.
            comboBox_ContractNo.Text = contractNo;
        }
        /// <summary>
        /// 获取控件中出库单详情信息
        /// </summary>
        /// <returns></returns>
        public OutStorageInfo GetOutStorageInfo()
        {
            // Writes the form values into the same `_outStorages` object the grid is bound to and
            // returns that object, so grid edits are already inside it.
            ProjectManagementInfo proinfo = comboBox_ProjectName.SelectedItem as ProjectManagementInfo;
            _outStorages.No = this.textEdit_No.Text.Trim();
            _outStorages.DeviceVoucher = this.textEdit_Proof.Text.Trim();
            _outStorages.MoveType = this.comboBoxEdit_MoveType.Text.Trim();
            _outStorages.ApplicatDate = this.dateEdit_ApplicatDate.DateTime;
            _outStorages.FactoryName = this.comboBoxEdit_Factory.Text.Trim();
            _outStorages.ProjectNo = comboBox_ProjectNo.Text.Trim();

            _outStorages.ProjectName = comboBox_ProjectName.Text.Trim();
            // When no project item is selected, for example when only text was typed, the earlier
            // `ProjectId` is kept.
            _outStorages.ProjectId = proinfo == null ? _outStorages.ProjectId : proinfo.Id;
            _outStorages.ContactsWay = this.textEdit_Cellphone.Text.Trim();
            _outStorages.Contacts = this.textEdit_Contacts.Text.Trim();
            _outStorages.ReceivingAddress = this.textEdit_Address.Text.Trim();
            _outStorages.Remark = this.memoEdit_Remark.Text.Trim();
            _outStorages.ContractNo = this.comboBox_ContractNo.Text.Trim();
            _outStorages.ProductionNo = textBox_ProductionNo.Text.Trim();
            // `ProductionId` and `SystemRemark` are only overwritten when a production item is
            // selected; otherwise the earlier values stay.
            ProductionBuffer production = comboBox_ProductNo.SelectedItem as ProductionBuffer;
            if (production != null)
            {
                _outStorages.ProductionId = production.ProductID;
                _outStorages.SystemRemark = string.Format("{0}项目任务出库", production.ProductNo);
            }


            decimal total = 0;
            // If the total text does not parse, `TryParse` leaves 0, which is stored as the total
            // amount.
            decimal.TryParse(this.textEdit_Total.Text.Trim(), out total);
            _outStorages.TotalAmount = total;
            // The current time is used only when the picker holds no date.
            if (_outStorages.ApplicatDate == DateTime.MinValue) _outStorages.ApplicatDate = DateTime.Now;
            return _outStorages;
        }
        /// <summary>
        /// 控制TextEdit中的ReadOnly状态
        /// </summary>
        public void EnableControl(bool flag = true)
        {
            // With `true` every header field and the add and delete line buttons become usable;
            // with `false` they are locked or hidden.
            textEdit_Address.ReadOnly = !flag;
            textEdit_Cellphone.ReadOnly = !flag;
            textEdit_Contacts.ReadOnly = !flag;
            comboBoxEdit_Factory.Enabled = flag;
            comboBoxEdit_MoveType.Enabled = flag;
            comboBox_ProjectName.Enabled = flag;
            comboBox_ProjectNo.Enabled = flag;
            comboBox_ContractNo.Enabled = flag;

            textEdit_Proof.ReadOnly = !flag;
            textEdit_Total.ReadOnly = !flag;
            dateEdit_ApplicatDate.ReadOnly = !flag;
            memoEdit_Remark.ReadOnly = !flag;
            comboBox_ContractNo.Enabled = flag;
            simpleButton_AddLine.Visible = flag;
            simpleButton_DelLine.Visible = flag;
            // Staff at Position 1 or 7 can always edit the production number whatever the flag.
            // With no staff info, the `?.` comparisons are false, so the flag decides.
            if (Session.LoginUser.StaffInfo?.Position == 1 || Session.LoginUser.StaffInfo?.Position == 7)
            {
                textBox_ProductionNo.ReadOnly = false;
            }
            else
            {
                textBox_ProductionNo.ReadOnly = !flag;
            }
        }
        /// <summary>
        /// 控制表格内容的编辑是否可编辑
        /// </summary>
        /// <param name="flag"></param>
        public void EnableGridView(bool flag = true)
        {
            // Toggles AllowEdit on columns 1, 2, 3, 4, 7, 8, 9 and 12. Columns 5, 6 and 10 are
            // left to `EnableColumn` and the row handlers.
            SetColumnAllowEdit(gridColumn1, flag);
            SetColumnAllowEdit(gridColumn2, flag);
            SetColumnAllowEdit(gridColumn3, flag);
            SetColumnAllowEdit(gridColumn4, flag);
            SetColumnAllowEdit(gridColumn7, flag);
            SetColumnAllowEdit(gridColumn8, flag);
            SetColumnAllowEdit(gridColumn9, flag);
            SetColumnAllowEdit(gridColumn12, flag);
        }
        /// <summary>
        /// 设置列只读
        /// </summary>
        /// <param name="flag"></param>
        public void ReadOnlyColumu(bool flag = true)
        {
            // Sets ReadOnly, which is separate from AllowEdit, so both options must permit editing
            // for a cell to take changes.
            gridColumn1.OptionsColumn.ReadOnly = flag;
            gridColumn2.OptionsColumn.ReadOnly = flag;
            gridColumn3.OptionsColumn.ReadOnly = flag;
            gridColumn4.OptionsColumn.ReadOnly = flag;
            gridColumn7.OptionsColumn.ReadOnly = flag;
            gridColumn8.OptionsColumn.ReadOnly = flag;
            gridColumn9.OptionsColumn.ReadOnly = flag;
        }
        /// <summary>
        /// 设置少数列可编辑权限
        /// </summary>
        /// <param name="status"></param>
        public void EnableColumn(StatueType status)
        {
            // Without staff info, columns 5 and 6 are locked and `gridColumn_Add` keeps its
            // current visibility.
            if (Session.LoginUser.StaffInfo == null)
            {
                gridColumn5.OptionsColumn.AllowEdit = false;
                gridColumn6.OptionsColumn.AllowEdit = false;
            }
            else
            {
                // Columns 5 and 6 are editable for anyone while the status is 发起, or for Position
                // 1 while it is 待确定. Example: Position 7 at 待确定 leaves them locked.
                if ((Session.LoginUser.StaffInfo.Position == 1 && status == StatueType.待确定) || status == StatueType.发起)
                {
                    gridColumn5.OptionsColumn.AllowEdit = true;
                    gridColumn6.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gridColumn5.OptionsColumn.AllowEdit = false;
                    gridColumn6.OptionsColumn.AllowEdit = false;
                }
                // `gridColumn_Add` is hidden unless the user is Position 1 at 待确定; nothing here
                // shows it again, so once hidden it stays hidden for later calls.
                if (!(Session.LoginUser.StaffInfo.Position == 1 && status == StatueType.待确定))
                {
                    gridColumn_Add.Visible = false;
                }
            }
        }
        /// <summary>
        /// 控制数量是否可以被编辑
        /// </summary>
        /// <param name="flag"></param>
        public void EnableNumColumn(bool flag = true)
        {
            // Only the quantity column (column 4) is affected.
            SetColumnAllowEdit(gridColumn4, flag);
        }
        /// <summary>
        /// 控制备注和订单号是否可以被编辑
        /// </summary>
        /// <param name="flag"></param>
        public void EnableRemarkAndOrder(bool flag = true)
        {
            // Leaves every other header field in its current state.
            memoEdit_Remark.ReadOnly = !flag;
            comboBox_ContractNo.Enabled = flag;
        }
        /// <summary>
        /// 将出库单信息赋值到控件
        /// </summary>
        /// <param name="outStorage"></param>
        public void SetTextEditValue(OutStorageInfo outStorage)
        {
            // The grid is bound to the incoming order's material list, so later cell edits and
            // `GetOutStorageInfo` act on this object.
            this._outStorages = outStorage;
            this.textEdit_No.Text = outStorage.No;
            this.textEdit_Proof.Text = outStorage.DeviceVoucher;
            this.comboBoxEdit_MoveType.Text = outStorage.MoveType;
            // `DateTime.MinValue` marks an order with no date; today's date is shown instead, and
            // `GetOutStorageInfo` turns an empty date into the current time.
            if (outStorage.ApplicatDate == DateTime.MinValue)
            {
                this.dateEdit_ApplicatDate.Text = DateTime.Now.ToShortDateString();
            }
            else
            {
                this.dateEdit_ApplicatDate.Text = outStorage.ApplicatDate.ToShortDateString();
            }
            this.comboBoxEdit_Factory.Text = outStorage.FactoryName;
            this.comboBox_ProjectName.Text = outStorage.ProjectName;
            comboBox_ProjectNo.Text = outStorage.ProjectNo;
            this.textEdit_Cellphone.Text = outStorage.ContactsWay;
            this.textEdit_Contacts.Text = outStorage.Contacts;
            this.textEdit_Address.Text = outStorage.ReceivingAddress;
            this.memoEdit_Remark.Text = outStorage.Remark;
            this.textEdit_Total.Text = outStorage.TotalAmount.ToString("#0.00");
            this.comboBox_ContractNo.Text = outStorage.ContractNo;

            gridControl.DataSource = _outStorages.OutMaterials;
            this.textBox_ProductionNo.Text = _outStorages.ProductionNo;
            this.textEdit_SystemRemark.Text = _outStorages.SystemRemark;
            // Both production combos get the item whose `ProductID` matches. When none matches,
            // `Find` returns null and both selections are cleared.
            comboBox_ProductNo.SelectedItem = comboBox_ProductName.SelectedItem = productionBuffers.Find(p => p.ProductID == _outStorages.ProductionId);
            // The department is looked up in the cached projects first, then among the projects
            // that are not concluded; it is left blank when neither has the project number.
            ProjectManagementInfo project = projects.Find(p => p.ProjectNo == _outStorages.ProjectNo);
            if (project == null)
                project = blls.GetProjectInfosOfNoConcluded().Find(p => p.ProjectNo == _outStorages.ProjectNo);
            textBox_departMent.Text = project == null ? "" : project.PartmentInCharge;
            // The BOM column is hidden for orders with no production (id ≤ 0). It is not made
            // visible again here when the id is positive.
            if (outStorage.ProductionId <= 0)
            {
                gridColumn_BOM.Visible = false;
            }
        }
        /// <summary>
        /// 判断是否存在出库物资
        /// </summary>
        /// <returns></returns>
        public bool MaterialIsNotNull()
        {

            // True when the order has at least one material row; the row contents are not checked.
            if (_outStorages.OutMaterials.Count == 0) return false;
            return true;
        }
        /// <summary>
        /// 将选择的物资赋给对应单元格得值
        /// </summary>
        public void SetSelecteRowDeviceInfo(DeviceInfo device, int type)
        {
            // Type 1 appends a blank row, rebinds the grid, points `_editRow` at the new last row
            // and focuses it. Any other type overwrites the row already at `_editRow`.
            if (type == 1)//判断是否新增物资
            {
                _outStorages.OutMaterials.Add(new OutMaterialInfo());
                gridControl.DataSource = _outStorages.OutMaterials;
                gridControl.RefreshDataSource();
                _editRow = gridView.RowCount - 1;
                gridView.MoveLast();
            }
            // With no rows there is no row to fill.
            if (!(gridView.RowCount > 0)) return;
            _outStorages.OutMaterials[_editRow].DeviceId = device.Id;
            _outStorages.OutMaterials[_editRow].DeviceName = device.Name;
            _outStorages.OutMaterials[_editRow].DeviceNo = device.No;
            _outStorages.OutMaterials[_editRow].ModelName = device.Model;
            _outStorages.OutMaterials[_editRow].TypeId = device.TypeId;
            _outStorages.OutMaterials[_editRow].TypeName = device.TypeName;
            _outStorages.OutMaterials[_editRow].Unit = device.Unit;
            _outStorages.OutMaterials[_editRow].Describe = device.Describe;
            // Current stock comes from the inventory service for the chosen device.
            _outStorages.OutMaterials[_editRow].RealtimeStock = _IqBll.SearchStorageMargin(device.Id);
            gridControl.RefreshDataSource();
        }
        #endregion

        #region 对表单的一些校验
        /// <summary>
        /// 控件内容是否存在为空
        /// </summary>
        public bool ContenVaild()
        {
            // Checks run in order and stop at the first empty field, which gets a message and
            // focus. Only these four header fields are checked; material rows are covered by
            // `MaterialIsNotNull`.
            if (string.IsNullOrEmpty(this.comboBoxEdit_Factory.Text))
            {
                XtraMessageBox.Show("工厂名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.comboBoxEdit_Factory.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.dateEdit_ApplicatDate.Text))
            {
                XtraMessageBox.Show("申请日期不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dateEdit_ApplicatDate.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.comboBoxEdit_MoveType.Text))
            {
                XtraMessageBox.Show("移动类型不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.comboBoxEdit_MoveType.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.textEdit_Total.Text))
            {
                XtraMessageBox.Show("合计值不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textEdit_Total.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 控制表单中控件的状态
        public void ReadOnlyControl(bool flag = false)
        {
            // Touches the same fields as `EnableControl`, but the default `false` means a call
            // with no argument locks the form.
            this.textEdit_Address.ReadOnly = !flag;
            this.textEdit_Cellphone.ReadOnly = !flag;
            this.textEdit_Contacts.ReadOnly = !flag;
            this.textEdit_Proof.ReadOnly = !flag;
            this.textEdit_Total.ReadOnly = !flag;
            this.textEdit_Cellphone.ReadOnly = !flag;
            this.textEdit_Address.ReadOnly = !flag;
            // The same Position 1 and 7 rule as in `EnableControl` keeps the production number
            // editable for those users.
            if (Session.LoginUser.StaffInfo?.Position == 1 || Session.LoginUser.StaffInfo?.Position == 7)
            {
                textBox_ProductionNo.ReadOnly = false;
            }
            else
            {
                textBox_ProductionNo.ReadOnly = !flag;
            }
            this.comboBoxEdit_Factory.Enabled = flag;
            this.comboBoxEdit_MoveType.Enabled = flag;
            this.comboBox_ProjectName.Enabled = flag;
            comboBox_ProjectNo.Enabled = flag;
            this.comboBox_ContractNo.Enabled = flag;

            this.dateEdit_ApplicatDate.ReadOnly = !flag;
            this.memoEdit_Remark.ReadOnly = !flag;
            simpleButton_AddLine.Visible = flag;
            simpleButton_DelLine.Visible = flag;

        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        public void ExportExcel()
        {
            // 创建文件夹路径
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            // Cancelling the folder dialog ends the export with no file written.
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                // The PDF is named after the order number in the chosen folder, and `_fileName` is
                // overwritten by each export.
                _fileName = FBD.SelectedPath + @"\" + this.textEdit_No.Text + ".pdf";
                Microsoft.Office.Interop.Excel.Application app = null;
                // Orders of type 1 use the `GetBoorwExportExcel` layout, others use
                // `GetExportExcel`; a wait form covers the build.
                if (_outStorages.Type == 1)
                {
                    SplashScreenManager.ShowDefaultWaitForm("正在执行...请稍后", "加载中...");
                    app = GetBoorwExportExcel();
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                else
                {
                    SplashScreenManager.ShowDefaultWaitForm("正在执行...请稍后", "加载中...");
                    app = GetExportExcel();
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                try
                {
                    // The temporary .xls goes in the user's Documents folder under the order
                    // number, so exports of the same number reuse this path.
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + this.textEdit_No.Text + ".xls";
                    Microsoft.Office.Interop.Excel.Worksheet wSheet = app.ActiveSheet;
                    (wSheet as Microsoft.Office.Interop.Excel.Worksheet).SaveAs(path, 56);

                    // Excel is quit as soon as the sheet is saved; the rest of the work uses the
                    // file alone.
                    app.Quit();
                    GC.Collect();
                    // Spire converts the workbook to a PDF with each sheet fitted to a page. It
                    // then draws every page as a template onto a new 1800×1000 page with 50-unit
                    // margins and saves the result over the same PDF path.
                    using (Spire.Xls.Workbook wb = new Spire.Xls.Workbook())
                    {
                        //加载Excel文件
                        wb.LoadFromFile(path);
                        //设置转换选项,工作表适应页面
                        wb.ConverterSetting.SheetFitToPage = true;
                        //保存为PDF格式
                        wb.SaveToFile(_fileName, Spire.Xls.FileFormat.PDF);
                        //加载PDF文档
                        PdfDocument pdf = new PdfDocument(_fileName);
                        //重置页边距和页面大小
                        PdfDocument pdf1 = new PdfDocument();
                        foreach (PdfPageBase page in pdf.Pages)
                        {
                            PdfPageBase pageNew = pdf1.Pages.Add(new SizeF(1800f, 1000f)
                                       , new PdfMargins(50, 50));

                            page.CreateTemplate().Draw(pageNew, new PointF(0, 0));
                        }
                        pdf1.SaveToFile(_fileName);
                        pdf.Close();

                    }
                    // The temporary .xls is removed once the PDF exists, then the PDF is opened
                    // for viewing.
                    File.Delete(path);
                    ExcelDocViewer(_fileName);
                }
                catch (Exception ex)
                {
                    // On failure both the temporary .xls and the partial PDF are deleted, and the
                    // error is logged and shown to the user.
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + this.textEdit_No.Text + ".xls");
                    File.Delete(_fileName);
                    LogHelper.WriteLog(LogLevelEnum.Error, "ExportExcel() Excepttion ", ex);
                    XtraMessageBox.Show(ex.Message);
                    app.Quit();
                }
                finally//强行终止Excel进程
                {
                    // Runs after success or failure and ends the Excel process found through the
                    // application's window handle, after the `Quit` calls above.
                    CommonHelper.Instance.KillProcess(new IntPtr(app.Hwnd));
                    GC.Collect();
                }
            }
        }
        /// <summary>
        /// 打印预览文件
        /// </summary>
        public void PrintView()
        {
            // Printing uses the same type-based choice of layout as the export, with no folder
            // prompt and no wait form.
            Microsoft.Office.Interop.Excel.Application app = null;
            if (_outStorages.Type == 1)
            {
                app = GetBoorwExportExcel();
            }
            else
            {
                app = GetExportExcel();
            }
            try
            {
                Microsoft.Office.Interop.Excel.Worksheet wSheet = app.ActiveSheet;
                // The sheet is printed landscape and centered across the page. The user must close
                // the message box before `PrintOut` runs.
                wSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                wSheet.PageSetup.CenterHorizontally = true;
                XtraMessageBox.Show("请等待打印机打印", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                wSheet.PrintOut();
            }
            catch (Exception)
            { }
            finally//强行终止Excel进程
            {
                // Exceptions during printing are discarded with no message, but the Excel process
                // is still ended here.
                CommonHelper.Instance.KillProcess(new IntPtr(app.Hwnd));
                GC.Collect();
            }
        }

        /// <summary>
        /// 导出送货单
        /// </summary>
        public void ExportPeisong()
        {
            // 创建文件夹路径
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            // Cancelling the folder dialog writes nothing.
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                _fileName = FBD.SelectedPath + @"\" + this.textEdit_No.Text + ".pdf";
                Microsoft.Office.Interop.Excel.Application app = null;
                // Delivery notes always use the `GetPeisongExportExcel` layout whatever the order
                // type, and no wait form is shown while it is built.
                app = GetPeisongExportExcel();
                try
                {
                    // This follows the same pipeline as `ExportExcel`: a temporary .xls in
                    // Documents, then a Spire PDF re-laid onto 1800×1000 pages under the chosen
                    // folder.
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + this.textEdit_No.Text + ".xls";
                    Microsoft.Office.Interop.Excel.Worksheet wSheet = app.ActiveSheet;
                    (wSheet as Microsoft.Office.Interop.Excel.Worksheet).SaveAs(path, 56);

                    app.Quit();
                    GC.Collect();
                    using (Spire.Xls.Workbook wb = new Spire.Xls.Workbook())
                    {
                        //加载Excel文件
                        wb.LoadFromFile(path);
                        //设置转换选项,工作表适应页面
                        wb.ConverterSetting.SheetFitToPage = true;
                        //保存为PDF格式
                        wb.SaveToFile(_fileName, Spire.Xls.FileFormat.PDF);
                        //加载PDF文档
                        PdfDocument pdf = new PdfDocument(_fileName);
                        //重置页边距和页面大小
                        PdfDocument pdf1 = new PdfDocument();
                        foreach (PdfPageBase page in pdf.Pages)
                        {
                            PdfPageBase pageNew = pdf1.Pages.Add(new SizeF(1800f, 1000f)
                                       , new PdfMargins(50, 50));

                            page.CreateTemplate().Draw(pageNew, new PointF(0, 0));
                        }
                        pdf1.SaveToFile(_fileName);
                        pdf.Close();
                    }
                    File.Delete(path);
                    ExcelDocViewer(_fileName);
                }
                catch (Exception ex)
                {
                    // Here Excel is quit first, then the temporary files are removed and the error
                    // is logged and shown.
                    app.Quit();
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + this.textEdit_No.Text + ".xls");
                    File.Delete(_fileName);
                    LogHelper.WriteLog(LogLevelEnum.Error, "ExportExcel() Excepttion ", ex);
                    XtraMessageBox.Show(ex.Message);

                }
                finally//强行终止Excel进程
                {
                    // As in the other exports, the Excel process is ended by its window handle
                    // whether or not the conversion succeeded.
                    CommonHelper.Instance.KillProcess(new IntPtr(app.Hwnd));
                    GC.Collect();
                }
            }
        }
        #endregion
    }
}
