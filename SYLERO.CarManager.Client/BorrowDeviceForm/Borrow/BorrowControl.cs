/*
 * Shows one borrow/out-storage slip (OutStorageInfo) in a user control and lets the user edit it,
 * validate it and export it. The constructor checks stock for the slip's material lines, sets date
 * limits and the factory list, binds the project and contract combos, then calls ViewInit, which
 * fills every control through SetMainFormAllText and sets what is editable for the given ViewMode.
 * The master grid lists the slip's OutMaterials; each master row holds its 出库明细 list of
 * PositionOfOutMateriaInfo, and the add, delete and storage-location handlers change that list
 * directly. GetOutStorageInfo copies the header fields back into a slip. ExportExcel and
 * ExportSendIt save an Excel workbook, convert it to PDF with Spire and open the PDF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using System.Data;
using System.Linq;
using SYLERO.CarManager.BLL.InventoryBLLS;
using SelectionedHander = SYLERO.CarManager.Client.StorageListForm.OutStorage.OutStorageDetailControl.SelectionedHander;
using Microsoft.Office.Interop.Excel;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.BLL.UserBLLS;
using System.Diagnostics;
using SYLERO.CarManager.BLL.ContractBLLS;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Model.Enums;
using DevExpress.Utils;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using System.Drawing;
using Spire.Pdf.Fields;
using Spire.Xls;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;
using DevExpress.XtraGrid.Views.Grid;

namespace SYLERO.CarManager.Client.BorrowDeviceForm.Borrow
{
    /// <summary>
    /// 借用界面主窗体
    /// </summary>
    public partial class BorrowControl : UserControl
    {
        public event SelectionedHander Selectioned;
        /// <summary>
        /// The slip currently shown; it is set by the constructor and again by SetMainFormAllText,
        /// and CheckFull reads its OutMaterials.
        /// </summary>
        private OutStorageInfo _mainViewSource;

        /// <summary>
        /// The setter only replaces the field: the grid placed in the layout and the handlers
        /// attached in the constructor stay with the original control.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridCtrl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        /// <summary>
        /// Set to true by StockMissingMessage when any device's requested total exceeds its stock
        /// margin; nothing in this class sets it back to false.
        /// </summary>
        public bool stockOut = false;

        private int _editRow;

        /// <summary>
        /// Path chosen in the last ExportExcel call, without extension; its catch block uses it to
        /// delete the .xls and .pdf files.
        /// </summary>
        private string _fileName;

        public BorrowControl(OutStorageInfo arg, ViewMode viewMode)
        {
            InitializeComponent();

            // The stock check below changes RealtimeStock and bRealtimeStock on the same
            // OutMaterials objects that ViewInit later binds to the grid.
            _mainViewSource = arg;
            _editRow = 0;

 
            // Centres the "出库明细" caption using the control's width at construction, e.g. (1592 -
            // 96) / 2 = 748.
            System.Drawing.Point p = labelControl18.Location;
            p.X = (this.Width - labelControl18.Width)/2;
            labelControl18.Location = p;

            StockMissingMessage(arg);

            // MinValue makes both date pickers refuse days before today.
            return_dateEdit.Properties.MinValue = DateTime.Today;
            dateEdit_ApplicatDate.Properties.MinValue = DateTime.Today;

            // The factory items from the designer are cleared, so the list always comes from one
            // of the two branches below.
            comboBoxEdit_Factory.Items.Clear();
            // In locale mode the production number label and box are hidden as well as the factory
            // list being switched.
            if (Session.IsLocale)
            {
                labelControl1.Hide();
                textBox_ProductionNo.Hide();
                comboBoxEdit_Factory.Items.AddRange(new object[] {
                    "演示厂甲",
                    "演示厂乙"});
            }
            else
            {
                comboBoxEdit_Factory.Items.AddRange(new object[] {
                       "演示厂丙",
                       "演示厂丁"});
            }
            //绑定项目合同
            var proJectInfos = new ProjectManagementBLL().GetProjectInfosOfNoConcluded();
            // Both combos share one list object, so through the control's BindingContext they
            // share a currency position: choosing a project name also moves the project number,
            // and the reverse.
            comboBox_ProjectName.DataSource = proJectInfos;
            comboBox_ProjectNo.DataSource = proJectInfos;
            comboBox_ProjectName.DisplayMember = "ProjectName";
            comboBox_ProjectNo.DisplayMember = "ProjectNo";

            comboBox_ContractNo.DataSource = ContractBLL.GetAllContractInfosOfNoConcluded();
            comboBox_ContractNo.DisplayMember = "No";



            //初始化各个View界面
            ViewInit(viewMode);

            repositoryItemButtonEdit3.Click += RepositoryItemButtonEdit3_Click;
            repositoryItemButtonEdit2.Click += RepositoryItemButtonEdit2_Click;
            repositoryItemComboBox2.SelectedIndexChanged += RepositoryItemComboBox2_SelectedIndexChanged;
            repositoryItemComboBox2.ParseEditValue += RepositoryItemComboBox2_ParseEditValue;
            // These three handlers are attached to the master view, the detail view and the grid
            // as a whole.
            gridView.MasterRowGetLevelDefaultView += gridView_MasterRowGetLevelDefaultView;
            gridView_child.CustomRowCellEditForEditing += gridView_child_CustomRowCellEditForEditing;
            gridControl.Click += gridControl_Click;
            // With the text editor disabled, a storage location can only be picked from the list,
            // not typed.
            repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Turns the value chosen in the location combo into its string before it is stored in the
        /// cell; a null value is left unchanged and the default parsing applies.
        /// </summary>
        private void RepositoryItemComboBox2_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }
            e.Value = e.Value.ToString();
            e.Handled = true;
        }
        /// <summary>
        /// 选择库位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo item carries a PostionInfo; its Id and Num are copied onto the detail row
            // that has focus in the focused (detail) view, so the chosen location and its quantity
            // are stored on that row.
            var item = (ComboxStaffInfo)(sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedItem;
            var view = gridControl.FocusedView as GridView;
            var selectedItem = view.GetRow(view.FocusedRowHandle) as PositionOfOutMateriaInfo;
            if (selectedItem == null)
            {
                return;
            }
            selectedItem.PositionOfDeviceStoreId = item.PostionInfo.Id;
            selectedItem.Num = item.PostionInfo.Num;
        }
        /// <summary>
        /// 删除事件被触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            // The focused view is the detail clone; its SourceRowHandle is the handle of its
            // parent row in the master gridView.
            var view = gridControl.FocusedView as GridView;
           
            // Get the dataset for master grid.
            OutMaterialInfo masterRow = gridView.GetRow(view.SourceRowHandle) as OutMaterialInfo;
            // Get the dataset for detail grid.
            PositionOfOutMateriaInfo row = view.GetRow(view.FocusedRowHandle) as PositionOfOutMateriaInfo;
            // Check whether the parent dataset exists.
            if (masterRow == null)
            {
                return;
            }

            // Removes the line from the parent's 出库明细 list; the refresh and re-expand keep the
            // detail rows of that master row visible after the change.
            masterRow.出库明细.Remove(row);
            gridControl.RefreshDataSource();
            gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// 插入一行被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit3_Click(object sender, EventArgs e)
        {
           
            // Handles the button in the 操作 column of the master grid: the new detail line copies
            // the device id, name, model and number from the master row and links to it through
            // OutMaterialId; location and out quantity start empty.
            OutMaterialInfo row = gridView.GetRow(gridView.FocusedRowHandle) as OutMaterialInfo;
            // Check whether the parent dataset exists.
            if (row == null)
            {
                return;
            }
            row.出库明细.Add(new PositionOfOutMateriaInfo() { DeviceId = row.DeviceId, DeviceName = row.DeviceName, DeviceModel = row.ModelName, DeviceNo = row.DeviceNo,OutMaterialId = row.Id});


            gridControl.RefreshDataSource();
            gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// 控件初始化
        /// </summary>
        private void ViewInit(ViewMode viewMode)
        {
            // The controls are filled first, and each mode then only changes ReadOnly, Enabled and
            // visibility; an unknown mode keeps the designer settings.
            SetMainFormAllText(_mainViewSource);

            switch (viewMode)
            {
                case ViewMode.Add:
                    reback_memoEdit.Hide();
                    labelControl15.Hide();
                    // With the reject-reason memo hidden, the remark memo is widened to the
                    // address box width (215 instead of 175).
                    memoEdit_Remark.Width = textEdit_Address.Width;
                    comboBox_ProjectName.Enabled = true;
                    comboBox_ProjectNo.Enabled = true;
                    dateEdit_ApplicatDate.ReadOnly = false;
                    comboBoxEdit_MoveType.Enabled = true;
                    // The designer makes the slip number read-only; Add, Edit and Reback make it
                    // editable again.
                    textEdit_No.ReadOnly = false;
                    comboBoxEdit_Factory.Enabled = true;
                    textEdit_Proof.ReadOnly = false;
                    comboBox_ContractNo.Enabled = true;
                    textBox_departMent.ReadOnly = false;
                    return_dateEdit.ReadOnly = false;
                    textBox_ProductionNo.ReadOnly = false;
                    textEdit_Total.ReadOnly = false;
                    textEdit_Contacts.ReadOnly = false;
                    textEdit_Cellphone.ReadOnly = false;
                    textEdit_Address.ReadOnly = false;
                    memoEdit_Remark.ReadOnly = false;
                    // Add and Display hide the 操作 column, so no detail lines can be added there;
                    // Edit and Reback keep it visible, and Auditing keeps it visible but with
                    // every grid column locked.
                    gridColumn5.Visible = false;

                    break;
                case ViewMode.Display:
                    reback_memoEdit.Hide();
                    labelControl15.Hide();
                    memoEdit_Remark.Width = textEdit_Address.Width;
                    comboBox_ProjectName.Enabled = false;
                    comboBox_ProjectNo.Enabled = false;
                    dateEdit_ApplicatDate.ReadOnly = true;
                    comboBoxEdit_MoveType.Enabled = false;
                    textEdit_No.ReadOnly = true;
                    comboBoxEdit_Factory.Enabled = false;
                    textEdit_Proof.ReadOnly = true;
                    comboBox_ContractNo.Enabled = false;
                    textBox_departMent.ReadOnly = true;
                    return_dateEdit.ReadOnly = true;
                    textBox_ProductionNo.ReadOnly = true;
                    textEdit_Total.ReadOnly = true;
                    textEdit_Contacts.ReadOnly = true;
                    textEdit_Cellphone.ReadOnly = true;
                    textEdit_Address.ReadOnly = true;
                    memoEdit_Remark.ReadOnly = true;
                    OptionsColumnAllowEdit(false);
                    gridColumn5.Visible = false;

                    break;
                case ViewMode.Edit:
                    reback_memoEdit.Hide();
                    labelControl15.Hide();
                    memoEdit_Remark.Width = textEdit_Address.Width;
                    comboBox_ProjectName.Enabled = true;
                    comboBox_ProjectNo.Enabled = true;
                    dateEdit_ApplicatDate.ReadOnly = false;
                    comboBoxEdit_MoveType.Enabled = true;
                    textEdit_No.ReadOnly = false;
                    comboBoxEdit_Factory.Enabled = true;
                    textEdit_Proof.ReadOnly = false;
                    comboBox_ContractNo.Enabled = true;
                    textBox_departMent.ReadOnly = false;
                    return_dateEdit.ReadOnly = false;
                    textBox_ProductionNo.ReadOnly = false;
                    textEdit_Total.ReadOnly = false;
                    textEdit_Contacts.ReadOnly = false;
                    textEdit_Cellphone.ReadOnly = false;
                    textEdit_Address.ReadOnly = false;
                    memoEdit_Remark.ReadOnly = false;

                    break;
                case ViewMode.Auditing:
                    reback_memoEdit.Hide();
                    labelControl15.Hide();
                    memoEdit_Remark.Width = textEdit_Address.Width;
                    reback_memoEdit.Properties.ReadOnly = true;
                    comboBox_ProjectName.Enabled = false;
                    comboBox_ProjectNo.Enabled = false;
                    dateEdit_ApplicatDate.ReadOnly = true;
                    comboBoxEdit_MoveType.Enabled = false;
                    textEdit_No.ReadOnly = true;
                    comboBoxEdit_Factory.Enabled = false;
                    textEdit_Proof.ReadOnly = true;
                    comboBox_ContractNo.Enabled = false;
                    textBox_departMent.ReadOnly = true;
                    return_dateEdit.ReadOnly = true;
                    textBox_ProductionNo.ReadOnly = true;
                    textEdit_Total.ReadOnly = true;
                    textEdit_Contacts.ReadOnly = true;
                    textEdit_Cellphone.ReadOnly = true;
                    textEdit_Address.ReadOnly = true;
                    memoEdit_Remark.ReadOnly = true;
                    OptionsColumnAllowEdit(false);
                    break;

                // Reback shows the reject reason with a new caption, read-only, while the header
                // fields stay editable so the slip can be corrected.
                case ViewMode.Reback:
                    reback_memoEdit.Show();
                    labelControl15.Show();
                    labelControl15.Text = "打回理由";
                    reback_memoEdit.Properties.ReadOnly = true;
                    comboBox_ProjectName.Enabled = true;
                    comboBox_ProjectNo.Enabled = true;
                    dateEdit_ApplicatDate.ReadOnly = false;
                    comboBoxEdit_MoveType.Enabled = true;
                    textEdit_No.ReadOnly = false;
                    comboBoxEdit_Factory.Enabled = true;
                    textEdit_Proof.ReadOnly = false;
                    comboBox_ContractNo.Enabled = true;
                    textBox_departMent.ReadOnly = false;
                    return_dateEdit.ReadOnly = false;
                    textBox_ProductionNo.ReadOnly = false;
                    textEdit_Total.ReadOnly = false;
                    textEdit_Contacts.ReadOnly = false;
                    textEdit_Cellphone.ReadOnly = false;
                    textEdit_Address.ReadOnly = false;
                    memoEdit_Remark.ReadOnly = false;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 导出申请单
        /// </summary>
        internal void ExportExcel()
        {
            var saveFileDialog1 = new SaveFileDialog();
            // The slip number is offered as the default file name.
            saveFileDialog1.FileName = textEdit_No.Text;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SplashScreenManager.ShowDefaultWaitForm("正在执行", "请稍后");
                var excel = GetBorrowExportExcel();
                // A null workbook ends the export after the wait form is closed.
                if (excel == null)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                    return;
                }
                try
                {
                    var filename = saveFileDialog1.FileName;
                  
                    // Stored before any Excel work so the catch block can remove partial files.
                    _fileName = filename;

                    var ws = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;
                    // xlExcel8 is the Excel 97-2003 format; the next steps expect the workbook at
                    // the chosen name plus ".xls".
                    ws.SaveAs(filename, XlFileFormat.xlExcel8);
                    excel.Quit();
                    // GC.Collect lets unreferenced COM wrappers for the Excel objects be
                    // finalized.
                    GC.Collect();
                    using (Spire.Xls.Workbook wKsheet = new Spire.Xls.Workbook())
                    {
                        wKsheet.LoadFromFile(filename+".xls");
                        // SheetFitToPage scales each sheet onto one page in the PDF conversion.
                        wKsheet.ConverterSetting.SheetFitToPage = true;
                        wKsheet.SaveToFile(filename + ".pdf", Spire.Xls.FileFormat.PDF);
                        var pdf = new PdfDocument(filename+".pdf");
                        var newPdf = new PdfDocument();
                        // Each converted page is drawn as a template at the top left of a new 1800
                        // by 1000 point page with 50 point margins, and the result overwrites the
                        // first PDF.
                        foreach (PdfPageBase page in pdf.Pages)
                        {
                            var p = newPdf.Pages.Add(new SizeF(1800, 1000), new PdfMargins(50, 50));
                            page.CreateTemplate().Draw(p, new PointF(0, 0));
                        }
                        newPdf.SaveToFile(filename + ".pdf");
                    }

                    // Only the PDF is kept; the intermediate .xls is deleted before the PDF is
                    // opened in the default viewer.
                    File.Delete(filename + ".xls");
                    SplashScreenManager.CloseDefaultWaitForm();
                    Process.Start(filename + ".pdf");
                    // The Excel process is ended through its main window handle; the finally block
                    // makes the same call on both the success and the failure path.
                    CommonHelper.Instance.KillProcess(new IntPtr(excel.Hwnd));
                    GC.Collect();
                }
                catch (Exception exc)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                    excel.Quit();
                    // Both output files are deleted so a failed export leaves no half-written file
                    // behind.
                    File.Delete(_fileName + ".xls");
                    File.Delete(_fileName + ".pdf");
                    LogHelper.WriteLog(LogLevelEnum.Error, "ExportExcel() Excepttion ", exc);
                    XtraMessageBox.Show(exc.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    CommonHelper.Instance.KillProcess(new IntPtr(excel.Hwnd));
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// 借料单信息显示到控件
        /// </summary>
        public void SetMainFormAllText(OutStorageInfo arg)
        {
            // The shown slip is replaced, so later CheckFull calls validate this argument.
            _mainViewSource = arg;
            textEdit_No.Text = arg.No;
            textEdit_Proof.Text = arg.DeviceVoucher;
            comboBoxEdit_MoveType.Text = arg.MoveType;
            comboBoxEdit_Factory.Text = arg.FactoryName;
            // A date left at DateTime.MinValue marks an unset date and is shown as today, which
            // also fits the today minimum set in the constructor.
            dateEdit_ApplicatDate.DateTime = arg.ApplicatDate == DateTime.MinValue ? DateTime.Today : arg.ApplicatDate;
            return_dateEdit.DateTime = arg.RebackDate == DateTime.MinValue ? DateTime.Today : arg.RebackDate;
            comboBox_ProjectName.Text = arg.ProjectName;
            comboBox_ProjectNo.Text = arg.ProjectNo;
            comboBox_ContractNo.Text = arg.ContractNo;
            textBox_departMent.Text = arg.PartmentInCharge;
            textBox_ProductionNo.Text = arg.ProductionNo;
            // The total is shown with two decimals, e.g. 12.5 becomes "12.50" and 0 becomes
            // "0.00".
            textEdit_Total.Text = arg.TotalAmount.ToString("#0.00");
            textEdit_Contacts.Text = arg.Contacts;
            textEdit_Cellphone.Text = arg.ContactsWay;
            textEdit_Address.Text = arg.ReceivingAddress;
            memoEdit_Remark.Text = arg.Remark;
            reback_memoEdit.Text = arg.RebackeReason;
            // The grid edits the slip's own OutMaterials list, so changes to material and detail
            // lines go straight into arg.
            gridControl.DataSource = arg.OutMaterials;
            gridControl.RefreshDataSource();
        }

        /// <summary>
        /// 控件内容写回借料单
        /// </summary>
        public OutStorageInfo GetOutStorageInfo(OutStorageInfo arg)
        {
            // The project id comes from the project name combo's selected item; with no selection
            // the slip keeps its previous ProjectId.
            ProjectManagementInfo project = comboBox_ProjectName.SelectedItem as ProjectManagementInfo;
            // Header fields are trimmed and written into the given object, which is also returned;
            // the reject reason and the material lines are not written here.
            arg.No = textEdit_No.Text.Trim();
            arg.DeviceVoucher = textEdit_Proof.Text.Trim();
            arg.MoveType = comboBoxEdit_MoveType.Text.Trim();
            arg.FactoryName = comboBoxEdit_Factory.Text.Trim();
            arg.ApplicatDate = dateEdit_ApplicatDate.DateTime;
            arg.RebackDate = return_dateEdit.DateTime;
            arg.ProjectName = comboBox_ProjectName.Text.Trim();
            arg.ProjectNo = comboBox_ProjectNo.Text.Trim();
            arg.ProjectId = project == null ? arg.ProjectId : project.Id;
            arg.ContractNo = comboBox_ContractNo.Text.Trim();
            arg.PartmentInCharge = textBox_departMent.Text.Trim();
            arg.ProductionNo = textBox_ProductionNo.Text.Trim();
            decimal total;
            // If parsing fails, total stays 0, e.g. "abc" is stored as 0 and "12.50" as 12.50.
            decimal.TryParse(textEdit_Total.Text.Trim(), out total);
            arg.TotalAmount = total;
            arg.Contacts = textEdit_Contacts.Text.Trim();
            arg.ContactsWay = textEdit_Cellphone.Text.Trim();
            arg.ReceivingAddress = textEdit_Address.Text.Trim();
            arg.Remark = memoEdit_Remark.Text.Trim();
            return arg;
        }

        /// <summary>
        /// 验证库存：同一物料的数量合计超过库存时标记该行并置stockOut
        /// </summary>
        public void StockMissingMessage(OutStorageInfo stock)
        {
            // A null slip leaves stock flags and stockOut unchanged.
            if (stock == null)
                return;
            InventoryQueryBLL bll = new InventoryQueryBLL();
            foreach (var item in stock.OutMaterials)
            {
                // Quantities of all lines with the same DeviceId are added up, e.g. lines of 3 and
                // 4 for one device against a margin of 5 give 7 > 5, so both lines are flagged and
                // stockOut becomes true.
                int num = stock.OutMaterials.FindAll(p => p.DeviceId == item.DeviceId).Sum(p => p.Num);
                // The margin is queried once per line, so a device that appears twice is queried
                // twice.
                item.RealtimeStock = bll.SearchStorageMargin(item.DeviceId);
                item.bRealtimeStock = num <= item.RealtimeStock;
                if (!item.bRealtimeStock)
                    stockOut = true;
            }
            gridControl.RefreshDataSource();
        }

        /// <summary>
        /// 检查借料单是否填写完整
        /// </summary>
        public bool CheckFull()
        {
            // Fails if there are no material lines or if any line has a quantity of zero or less;
            // the factory check runs only after that.
            if (_mainViewSource.OutMaterials.Count == 0 || _mainViewSource.OutMaterials.Exists(m => m.Num <= 0))
            {
                XtraMessageBox.Show("请添加借料物资并填写数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (string.IsNullOrEmpty(comboBoxEdit_Factory.Text))
            {
                XtraMessageBox.Show("工厂名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置表格列是否可编辑
        /// </summary>
        private void OptionsColumnAllowEdit(bool flag)
        {
            // Locks or unlocks every column of both the master and the detail view.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
                column.OptionsColumn.AllowEdit = flag;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_child.Columns)
                column.OptionsColumn.AllowEdit = flag;
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        private void InsertPicture(string RangeName, Microsoft.Office.Interop.Excel._Worksheet sheet, string PicturePath)
        {
            // Places the image at the named cell's left edge, 5 points above its top, at 70 by 25
            // points; it is embedded in the workbook rather than linked, and any failure is
            // ignored, leaving the sheet unchanged.
            Microsoft.Office.Interop.Excel.Range range = sheet.get_Range(RangeName, Type.Missing);
            try
            {
                sheet.Shapes.AddPicture(PicturePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, Convert.ToSingle(range.Left), Convert.ToSingle(range.Top - 5), 70F, 25F);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 导出配送单
        /// </summary>
        internal void ExportSendIt()
        {
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.FileName = textEdit_No.Text;
            // Cancelling the dialog ends the export before any workbook is built.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            var filename = saveFileDialog1.FileName;
            var excel = GetSendItExportExcel();
            try
            {
                ((Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet).SaveAs(filename, XlFileFormat.xlExcel8);
                excel.Quit();
                // Unlike ExportExcel, the PDF keeps Spire's page layout, no wait form is shown and
                // the Excel process is not ended by window handle.
                using (Spire.Xls.Workbook wKsheet = new Spire.Xls.Workbook())
                {
                    wKsheet.LoadFromFile(filename + ".xls");
                    wKsheet.ConverterSetting.SheetFitToPage = true;
                    wKsheet.SaveToFile(filename + ".pdf", Spire.Xls.FileFormat.PDF);
                }
                File.Delete(filename + ".xls");
                Process.Start(filename + ".pdf");
            }
            catch (Exception exc)
            {
                // On failure only the .xls is deleted; a PDF written before the error remains.
                File.Delete(filename + ".xls");
                LogHelper.WriteLog(LogLevelEnum.Error, "ExportSendIt() Excepttion ", exc);
                XtraMessageBox.Show(exc.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
     }
}
