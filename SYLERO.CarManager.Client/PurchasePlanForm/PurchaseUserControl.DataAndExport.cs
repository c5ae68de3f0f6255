/*
 * Holds a purchase plan in _purchasePlanInfo, shows its device lines in a DevExpress grid, and
 * exports or prints it through Excel interop. SetPurchasePlanInfo swaps in a model and calls Init,
 * and AddDevices appends lines and rebinds the grid. GetPurchasePlanInfo writes the header fields
 * back into that same model. ExportExcel, ExportPdf and PrintView each get an Excel application
 * from GetExportExcel or GetExportPdf, save or print its active workbook or sheet, and then quit
 * Excel. Export file names are built from the chosen folder and the plan number box, and kept in
 * _fileName.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    public partial class PurchaseUserControl : UserControl
    {
        /// <summary>
        /// Returns the held instance itself, not a copy. Each call overwrites ApplicationDate and
        /// CreatDate with the current time and recomputes every line's TotalPrice, so 3 units at
        /// 12.50 give 37.50.
        /// </summary>
        public PurchasePlanInfo GetPurchasePlanInfo()
        {
            _purchasePlanInfo.No = textEdit_No.Text.Trim();
            _purchasePlanInfo.Name = textEdit_Name.Text.Trim();
            _purchasePlanInfo.Department = depatment_comboBox.Text.Trim();
            // Needs Session.LoginUser and its StaffInfo to be set, or this dereference throws.
            _purchasePlanInfo.ApplicationId = Session.LoginUser.StaffInfo.Id;
            _purchasePlanInfo.ApplicationName = Session.LoginUser.StaffInfo.Name;
            _purchasePlanInfo.ApplicationDate = DateTime.Now;
            _purchasePlanInfo.CreatDate = DateTime.Now;
            _purchasePlanInfo.PurchasePlanDeviceInfos.ForEach(p => p.TotalPrice = p.Num * p.Price);
            return _purchasePlanInfo;
        }

        /// <summary>
        /// The caller's object is stored by reference, so later grid edits change it directly. Init
        /// runs after the assignment so that it reads the new model.
        /// </summary>
        public void SetPurchasePlanInfo(PurchasePlanInfo model)
        {
            _purchasePlanInfo = model;
            Init();
        }
        /// <summary>
        /// 拖动设备
        /// </summary>
        /// <param name="device"></param>
        public void AddDevices(DeviceInfo device)
        {
            // The highest factory price becomes the default line price: factory prices 800 and 950
            // give 950. Max throws on an empty list, and because this runs before the try, that
            // exception reaches the caller instead of the log.
            decimal maxprice = device.DeviceFactoryInfos.Max(p => p.Price);
            try
            {
                _purchasePlanInfo.PurchasePlanDeviceInfos.Add(new PurchasePlanDeviceInfo()
                {
                    Brand = device.Brand,
                    DeviceName = device.Name,
                    DeviceNo = device.No,
                    DeviceType = device.TypeName,
                    DeviceTypeId = device.TypeId,
                    Unit = device.Unit,
                    FactoryId = device.ManufacturerId,
                    FactoryName = device.ManufacturerName,
                    Model = device.Model,
                    Price = maxprice,
                    TechnicalConditions = device.MainParameter,
                    Category=device.Category
                });
                // The grid is rebound to the same list and refreshed so the added row appears.
                gridControl_Materials.DataSource = _purchasePlanInfo.PurchasePlanDeviceInfos;
                gridControl_Materials.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // Failures are only logged, with an empty message, and the user sees nothing.
                LogHelper.WriteLog(LogLevelEnum.Error, "", ex);
            }
        }
        /// <summary>
        /// Adds a prepared line exactly as given. TotalPrice is not recalculated here; it is
        /// updated only by GetPurchasePlanInfo or a grid edit of Price or Num.
        /// </summary>
        public void AddDevices(PurchasePlanDeviceInfo dev)
        {
            try
            {
                _purchasePlanInfo.PurchasePlanDeviceInfos.Add(dev);
                gridControl_Materials.DataSource = _purchasePlanInfo.PurchasePlanDeviceInfos;
                gridControl_Materials.RefreshDataSource();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "", ex);
            }
        }
        /// <summary>
        /// false locks the form: the number box becomes read-only, the department and name controls
        /// are disabled, and every listed grid column becomes read-only. true reverses all of
        /// these.
        /// </summary>
        public void SetEnable(bool isEnabel)
        {
            textEdit_No.ReadOnly = !isEnabel;
            depatment_comboBox.Enabled = isEnabel;
            textEdit_Name.Enabled = isEnabel;
            gridColumn_DeviceType.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_DeviceNo.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_DeviceName.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_FactoryName.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_Brand.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_Model.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_TechnicalConditions.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_Unit.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_Price.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_Num.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_TotalPrice.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_ArrivalAddress.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_DateOfArrival.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_PotentialSuppliers.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_PotentialSuppliersContact.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_PotentialSuppliersPhone.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_ProjecetName.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_ProjectNo.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_ApplictionName.OptionsColumn.ReadOnly = !isEnabel;
            gridColumn_ReMark.OptionsColumn.ReadOnly = !isEnabel;
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        public void ExportExcel()
        {

            // If the dialog is cancelled, nothing is exported.
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Folder C:\Out and number P001 give C:\Out\P001.xlsx. The number text is used
                    // untrimmed.
                    _fileName = folder.SelectedPath + "\\" + "" + textEdit_No.Text + ".xlsx";
                    var exlapp = GetExportExcel();
                    var wbk = exlapp.ActiveWorkbook;
                    //保存  
                    wbk.SaveAs(_fileName, Type.Missing, Type.Missing,
                              Type.Missing, Type.Missing,
                              Type.Missing,
                              Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                              Type.Missing, Type.Missing,
                              Type.Missing, Type.Missing,
                              Type.Missing);
                    // Excel is closed before the saved file is opened in the default application.
                    exlapp.Quit();

                    ExcelDocViewer(_fileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Removes a same-named .xlsx from the Personal folder and the target file.
                    // File.Delete does not throw when a file is absent.
                    System.IO.File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + "" + textEdit_No.Text + ".xlsx");
                    System.IO.File.Delete(_fileName);
                    LogHelper.WriteLog(LogLevelEnum.Info, "ExportExcel() Excepttion ", ex);
                    XtraMessageBox.Show(ex.Message);
                }
                finally
                {
                    // Collection is forced on both the success and the failure path.
                    System.GC.Collect();
                }
            }
        }
        /// <summary>
        /// 导出PDF.由Excel转XLS再转PDF  使用Excel必须调用GC，不然会造成内存溢出
        /// </summary>
        public void ExportPdf()
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                // Folder C:\Out and number P001 give C:\Out\P001.pdf.
                _fileName = folder.SelectedPath + "\\" + "" + textEdit_No.Text + ".pdf";
                Microsoft.Office.Interop.Excel.Application exlapp = null;
                // This call is outside the try, so if it fails neither the catch nor the finally
                // below runs.
                exlapp = GetExportPdf();
                try
                {
                    // An intermediate .xls is written to the user's Personal folder and deleted
                    // once the PDF exists.
                    string excelPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + "" + textEdit_No.Text + ".xls";
                    Microsoft.Office.Interop.Excel.Worksheet sheet = exlapp.ActiveSheet;
                    //保存为特定文件类型  
                    sheet.SaveAs(excelPath,
                        56,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing);
                    // Excel is closed before Spire loads the intermediate file.
                    exlapp.Quit();
                    GC.Collect();
                    //加载  
                    using (Spire.Xls.Workbook wb = new Spire.Xls.Workbook())
                    {
                        wb.LoadFromFile(excelPath);
                        //将excel页面设置为页面大小自适应  
                        wb.ConverterSetting.SheetFitToPage = true;
                        //保存为特定格式  
                        wb.SaveToFile(_fileName, Spire.Xls.FileFormat.PDF);
                        // Spire.Xls writes the PDF first, and Spire.Pdf then reopens it from
                        // _fileName.
                        Spire.Pdf.PdfDocument origin = new Spire.Pdf.PdfDocument(_fileName);
                        Spire.Pdf.PdfDocument newone = new Spire.Pdf.PdfDocument();
                        foreach (Spire.Pdf.PdfPageBase page in origin.Pages)
                        {
                            Spire.Pdf.PdfPageBase newpage = newone.Pages.Add(new SizeF(1800, 1800), new Spire.Pdf.Graphics.PdfMargins(50, 50));
                            page.CreateTemplate().Draw(newpage, new PointF(0, 0));
                        }
                        // The reopened document is saved back over the same path.
                        origin.SaveToFile(_fileName);
                        origin.Close();
                    }

                    System.IO.File.Delete(excelPath);

                    //Excel文档查看器
                    ExcelDocViewer(_fileName);
                }
                catch (Exception ex)
                {
                    // On failure, both the intermediate .xls and the partial PDF are removed.
                    System.IO.File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + "" + textEdit_No.Text + ".xls");
                    System.IO.File.Delete(_fileName);
                    LogHelper.WriteLog(LogLevelEnum.Info, "ExportExcel() Excepttion ", ex);
                    XtraMessageBox.Show(ex.Message);
                }
                finally
                {
                    // Runs after success and after failure. Quit is called again, and the Excel
                    // window handle is passed to CommonHelper.KillProcess.
                    exlapp.Quit();
                    Common.Helpers.CommonHelper.Instance.KillProcess(new IntPtr(exlapp.Hwnd));
                    GC.Collect();
                }
            }
        }
        /// <summary>
        /// Excel文档查看器
        /// </summary>
        /// <param name="fileName"></param>
        private void ExcelDocViewer(string fileName)
        {
            try
            {
                // Opens the file with its associated application. Any failure is swallowed, so the
                // export still counts as done.
                System.Diagnostics.Process.Start(fileName);
            }
            catch
            { }
        }
        /// <summary>
        /// 打印
        /// </summary>
        public void PrintView()
        {
            // Answering No cancels; Yes continues to printing.
            if (XtraMessageBox.Show("确认打印吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                return;
            //PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName)
            //From---开始打印的页数
            //To ---结束打印的页数
            //Copies---打印份数
            //Preview---预览
            //ActivePrinter--指定的打印机
            //PrintToFile--打印到文件
            //Collate--逐份打印
            //PrToFileName---打印的输出文件
            Microsoft.Office.Interop.Excel.Application exlapp = null;

            // Staff whose department contains 采购, or SuperAdmin users, print the workbook from
            // GetExportExcel. Everyone else prints the one from GetExportPdf.
            if (Common.Session.LoginUser.StaffInfo.Department.Contains("采购") || Common.Session.LoginUser.StaffInfo.Position == (int)StaffPositionEnum.SuperAdmin)
            {
                exlapp = GetExportExcel();
            }
            else
            {
                exlapp = GetExportPdf();
            }
            try
            {
                // The active sheet is set to landscape, 60 percent zoom and horizontal centring
                // before printing.
                Microsoft.Office.Interop.Excel.Worksheet sheet = exlapp.ActiveSheet;
                //设置打印方向
                sheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
                //设置缩放比例
                sheet.PageSetup.Zoom = 60;
                //设置水平居中
                sheet.PageSetup.CenterHorizontally = true;
                // Every PrintOut argument is Type.Missing, so Excel's defaults apply.
                sheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch
            { }
            finally
            {
                // Excel is closed whether or not printing failed, and print errors are swallowed
                // without a message.
                exlapp.Quit();
                Common.Helpers.CommonHelper.Instance.KillProcess(new IntPtr(exlapp.Hwnd));
                GC.Collect();
            }
        }

        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to Price or Num change the line total: Price 20 and Num 4 give 80.
            if (e.Column.FieldName == "Price" || e.Column.FieldName == "Num")
            {
                var infoModel = gridView.GetRow(e.RowHandle) as PurchasePlanDeviceInfo;
                infoModel.TotalPrice = infoModel.Price * (decimal)infoModel.Num;

            }
        }
        private void gridControl_Materials_DragDrop(object sender, DragEventArgs e)
        {
            // Reads the payload of the first format offered. Anything that is not a DeviceInfo is
            // ignored.
            var device = e.Data.GetData(e.Data.GetFormats()[0]) as DeviceInfo;
            if (device == null)
                return;
            AddDevices(device);
        }

        private void gridControl_Materials_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is accepted for any drag, so every drop reaches DragDrop, which does the
            // filtering.
            e.Effect = DragDropEffects.Copy;
        }
    }
}
