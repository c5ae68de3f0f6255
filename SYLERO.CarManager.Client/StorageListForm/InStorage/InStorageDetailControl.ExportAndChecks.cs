/*
 * Exports or prints the inbound-storage sheet and validates the form before saving, as part of the
 * detail control. Both ExportExcel and PrintView build an Excel Interop workbook with
 * GetExportExcel or GetBackeExportExcel, chosen by _instorages.Type. They then kill the Excel
 * process through its window handle. Export saves the sheet as a temporary .xls in the user's
 * Personal folder. Spire then converts it to a PDF, resizes the pages and opens the result. The
 * grid handlers keep _rowHandle in step, check per-location quantities against the qualified count
 * and shade rows that have a BackNum.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.Model;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using Spire.Xls;
using SYLERO.CarManager.Common.Helpers;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    /// <summary>
    /// 入库详情界面
    /// </summary>
    public partial class InStorageDetailControl : XtraUserControl
    {
        #region 导出
        /// <summary>
        /// 导出Excel
        /// </summary>
        public void ExportExcel()
        {
            //1.选择导出文件
            FolderBrowserDialog fileDilaog = new FolderBrowserDialog();
            // Nothing happens unless the user confirms a folder, and the PDF is named after the
            // order number in textEdit_No.
            if (fileDilaog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _fileName = fileDilaog.SelectedPath + "\\" + textEdit_No.Text + ".pdf";

                //2.获取导出的Excel
                Microsoft.Office.Interop.Excel.Application excel = null;

                // Type 1 takes the GetBackeExportExcel layout and every other type takes
                // GetExportExcel; both branches show the wait form before the workbook is built.
                if (_instorages.Type != 1)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载....", "请稍后...");
                    excel = GetExportExcel();

                }
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载....", "请稍后...");
                    excel = GetBackeExportExcel();
                }


                //导出获取的Excel
                try
                {
                    // The intermediate .xls goes into the Personal folder under the same order
                    // number, so a leftover file from an earlier run is overwritten.
                    string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + textEdit_No.Text + ".xls";
                    Excel.Worksheet sheet = excel.ActiveSheet;
                    // xlExcel8 writes the legacy .xls format, which Spire loads in the next step.
                    sheet.SaveAs(filePath,
                        Excel.XlFileFormat.xlExcel8,
                        System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    // Excel is quit before Spire opens the saved file.
                    excel.Quit();
                    GC.Collect();//立即释放,防止最后一步删除时有excel进程

                    using (Workbook workbook = new Workbook())
                    {
                        workbook.LoadFromFile(filePath);
                        // SheetFitToPage scales each sheet onto a single PDF page during
                        // conversion.
                        workbook.ConverterSetting.SheetFitToPage = true;
                        workbook.SaveToFile(_fileName, FileFormat.PDF);

                        // doc1 reads back the freshly converted PDF so each of its pages can be
                        // redrawn into doc.
                        PdfDocument doc1 = new PdfDocument(_fileName);

                        PdfDocument doc = new PdfDocument();
                        foreach (PdfPageBase page in doc1.Pages)
                        {
                            // Each converted page is drawn onto a new 1800 x 1000 page with
                            // 50-point margins. The result goes into doc, which is saved below.
                            PdfPageBase newPage = doc.Pages.Add(new System.Drawing.SizeF(1800, 1000), new PdfMargins(50, 50));
                            page.CreateTemplate().Draw(newPage, new PointF(0, 0));
                        }

                        //保存文档      
                        doc.SaveToFile(_fileName);
                        // doc1 is closed only after doc has been saved over the same path.
                        doc1.Close();
                    }

                    //删除excel文档
                    File.Delete(filePath);

                    // The viewer opens while the wait form is still up, and the form is closed
                    // afterwards.
                    ExcelDocViewer(_fileName);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                }
                catch (Exception ex)
                {
                    // On failure the wait form is closed and both the temporary .xls and the PDF
                    // are deleted, so no partial output is left behind.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + textEdit_No.Text + ".xls");
                    File.Delete(_fileName);
                    LogHelper.WriteLog(LogLevelEnum.Error, "ExportExcel() Excepttion ", ex);
                    XtraMessageBox.Show(ex.Message);
                    excel.Quit();
                }
                finally
                {
                    // Whether the export succeeded or failed, the Excel process behind excel.Hwnd
                    // is ended so that no background EXCEL instance is left running.
                    CommonHelper.Instance.KillProcess(new IntPtr(excel.Hwnd));
                    GC.Collect();
                }
            }
        }


        /// <summary>
        /// EXCEL导出
        /// </summary>
        /// <param name="v"></param>
        private void ExcelDocViewer(string v)
        {
            try
            {
                // Process.Start on a file path opens it in the application associated with its
                // extension. Any exception is ignored, so a missing PDF viewer does not fail the
                // export.
                System.Diagnostics.Process.Start(v);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void PrintView()
        {
            // Picks the layout with the same Type rule as ExportExcel, but shows no wait form and
            // writes no file.
            Microsoft.Office.Interop.Excel.Application excel = null;
            if (_instorages.Type != 1)
            {
                excel = GetExportExcel();

            }
            else
            {
                excel = GetBackeExportExcel();
            }
           
            try
            {

                Excel.Worksheet workSheet = excel.ActiveSheet;
                //横向打印
                workSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                workSheet.PageSetup.CenterHorizontally = true;
                // The modal notice blocks until the user clicks OK, and only then is the sheet
                // sent to the printer.
                XtraMessageBox.Show("请等待打印机打印", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // PrintOut uses the default printer; any exception is swallowed, so a print
                // failure is silent.
                workSheet.PrintOut();

            }
            catch
            {

            }
            finally
            {
                CommonHelper.Instance.KillProcess(new IntPtr(excel.Hwnd));
                GC.Collect();
            }
        }

        #endregion
        #region 验证
        /// <summary>
        /// 内容验证
        /// </summary>
        public bool ContentValid()
        {
            // The checks run in order and the first failure warns, focuses the offending field and
            // returns false.
            if (dateEdit_OrderDate.Value > DateTime.Now)
            {
                XtraMessageBox.Show("订单日期大于本地日期...", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dateEdit_OrderDate.Focus();
                return false;
            }

            // This only fails when the date text is empty and the value is before 1900-01-01.
            if (string.IsNullOrEmpty(dateEdit_OrderDate.Text) && dateEdit_OrderDate.Value < new DateTime(1900, 1, 1))
            {
                XtraMessageBox.Show("非法日期...", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dateEdit_OrderDate.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(textEdit_InPersonName.Text.Trim()))
            {
                XtraMessageBox.Show("经办人不能为空...", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textEdit_InPersonName.Focus();
                return false;
            }

            // Text that does not parse leaves the value at 0. For example, Amount "100" with
            // TaxAmount "" gives 100 > 0, so validation fails.
            double priceIncludeTax = 0;
            double.TryParse(textEdit_TaxAmount.Text, out priceIncludeTax);
            double price = 0;
            double.TryParse(textEdit_Amount.Text, out price);
            if (price > priceIncludeTax)
            {
                XtraMessageBox.Show("含税总价大于不含税总价，请确认...", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textEdit_TaxAmount.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查入库数量
        /// </summary>
        /// <returns></returns>
        public bool CheckCount()
        {
            // The cast yields null when the grid is bound to something other than List<Material>,
            // which is treated like an empty list.
            List<Material> inStorageDetail = new List<Material>();
            inStorageDetail = gridControl_Materials.DataSource as List<Material>;
            if (inStorageDetail == null || inStorageDetail.Count <= 0)
            {
                return false;
            }
            // Any line with Num of 0 or less fails the check; for example, nums [3, 0] return
            // false.
            for (int i = 0; i < inStorageDetail.Count; i++)
            {
                if (inStorageDetail[i].Num <= 0)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region 初始化
        public void Init()
        {
            // Page 1 with a page size of int.MaxValue loads every factory in one call. rowCount is
            // not used.
            int rowCount = 0;
            comboBox_FactoryName.DataSource = new FactoryFormBLLS().QueryByKeyWord(1, int.MaxValue, null, out rowCount);
            // Index -1 leaves no factory preselected.
            comboBox_FactoryName.SelectedIndex = -1;
        }
        #endregion
        #region 留用
        private void gridView_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Detail rows of the master grid are shown with gridView1.
            e.DefaultView = gridView1;
        }
        #endregion

        /// <summary>
        /// 记录鼠标按下所在行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_Materials_MouseDown(object sender, MouseEventArgs e)
        {
            GridView preView = gridControl_Materials.FocusedView as GridView;
            GridHitInfo info = preView.CalcHitInfo(new Point(e.X, e.Y));
            // The row under the cursor is kept in _rowHandle for later use.
            _rowHandle = info.RowHandle;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The handler belongs to the detail view, so the focused view is the detail clone and
            // SourceRowHandle is the master row that owns it.
            GridView view = gridControl_Materials.FocusedView as GridView;

            Material material = gridView.GetRow(view.SourceRowHandle) as Material;

            #region 验证库位入库总数
            // Only edits in the column captioned 入库数量 trigger the total check.
            if (e.Column.Caption == "入库数量")
            {
                int num = 0;
                // Sums Num over every location line of the material. For example, 5 + 4 = 9
                // against a QualifiedNum of 8 gives the warning.
                material.入库明细.ForEach(n => num += n.Num);

                if (num > material.QualifiedNum)
                {
                    // The warning does not undo the edit, so the larger value stays in the grid.
                    XtraMessageBox.Show(string.Format("{0}的库位入库总数大于合格数，请检查", material.DeviceName));
                }
            }
            #endregion

            // The event is raised after every cell change, whichever column was edited, with null
            // sender and args.
            if (AddDeviceInfosEvent != null)
            {
                AddDeviceInfosEvent(null, null);
            }
        }

        private void button_upload_Click(object sender, EventArgs e)
        {
            InsotrageFileForm frmInsotrageFileForm = new InsotrageFileForm();
            frmInsotrageFileForm.InStorageInfo = _instorages;
            frmInsotrageFileForm.StartPosition = FormStartPosition.CenterParent;
            frmInsotrageFileForm.ShowDialog();
            // File infos are copied back only when the form reports IsSure; cancelling keeps the
            // existing list.
            if (frmInsotrageFileForm.IsSure)
            {
                _instorages.InStorageFileInfos = frmInsotrageFileForm.InStorageFileInfos;
            }
        }




        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // This runs for every cell drawn and scans all rows each time, so its cost grows
                // with the row count.
                int rowCount = gridView.RowCount;
                string str = "";
                for (int i = 0; i < rowCount; i++)
                {
                    // A null display text stops the scan at once and leaves the row's colour
                    // unchanged.
                    str = gridView.GetRowCellDisplayText(i, "BackNum");
                    if (str == null)
                    {
                        return;
                    }
                    int num = 0;
                    // Only the loop row that equals the cell's RowHandle is coloured; for example,
                    // BackNum "2" turns that row red, while "0" or non-numeric text leaves it
                    // unchanged.
                    if (e.RowHandle == i && Int32.TryParse(str, out num))
                    {
                        if (num > 0)
                        {

                            e.Appearance.BackColor = red;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
