/*
 * Builds an Excel workbook through Office interop from repair records fetched for the dates and
 * warranty flag chosen in the export form, then saves it to the dialog's path and opens it. A bold
 * header row is written first. Records are grouped by SystemId, and columns 2 and 3 are merged
 * down each group to show its SystemName and SystemModel once. Each record fills its own row, and
 * any attached picture is fetched over FTP into a local TempImage folder and placed in column H
 * through InsertPicture. On failure the output files are deleted and the error is logged and
 * shown, and on every path the Excel process is killed by its window handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.BLL;
using System.IO;
using Microsoft.Office.Interop.Excel;
using SYLERO.CarManager.Common;
using System.Diagnostics;
using System.Drawing;
using SYLERO.CarManager.Common.Helpers;
using DevExpress.XtraSplashScreen;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    public partial class StaticRepairForm
    {
        /// <summary>
        /// 导出Excel报表
        /// </summary>
        private void ExportExcel(SetExportInfoForm form, SaveFileDialog sfd)
        {
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            if (app == null)
            {
                XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                app.Application.Workbooks.Add(true);
                Worksheet sheet = ((Worksheet) app.ActiveSheet);
                // Every grouping, row count and serial number below is derived from this one list,
                // so its order sets the order of rows within each group.
                List<StaticRepairInfo> repairs = _staticRepairBll.GetRepairOrderStaticBySystemRecode(0, 0, form.StartDateTime, form.EndDateTime, form.IsWarranty, "");
                // These eight titles fill row 1, columns 1 to 8, which are the same eight columns
                // each record fills below.
                List<string> titles = new List<string>() { "序号", "产品名称", "产品型号", "序列号", "返修日期", "返修原因", "处理方式" ,"是否有返修单"};
                for (int i = 1; i <= titles.Count; i++)
                {
                    // Excel cell indices are 1-based while the list is 0-based, hence i - 1.
                    app.Cells[1, i] = titles[i - 1];
                    app.Cells[1, i].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    app.Cells[1, i].Font.Size = 18;
                    app.Cells[1, i].Font.Name = "黑体";
                    app.Cells[1, i].Font.Bold = 1;
                    Range r = app.Cells[1, i];
                    r.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    r = null;
                }
                //按系统分组生成Excel数据
                List<int> systemIds = repairs.Select(s => s.SystemId).Distinct().ToList();
                // Starts under the header and is shared across all groups, so each group begins on
                // the row after the previous group's last record.
                int rowIndex = 2;
                //临时图片路径
                string tempPicPath = CommonHelper.Instance.GetCurrentDirectory() + @"TempImage\";
                if (!Directory.Exists(tempPicPath))
                {
                    Directory.CreateDirectory(tempPicPath);
                }
                foreach (int systemId in systemIds)
                {
                    // Never empty, because systemId was taken from this same list, so rows[0]
                    // below always exists.
                    List<StaticRepairInfo> rows = repairs.Where(s => s.SystemId == systemId).ToList();
                    // Spans one cell per record in the group: a group starting at row 2 with 3
                    // records merges B2:B4. The value is then written into the top-left cell,
                    // which is what a merged block displays.
                    Range startRange = ((_Worksheet)sheet).get_Range(sheet.Cells[rowIndex, 2], sheet.Cells[(rowIndex + rows.Count - 1), 2]);
                    startRange.Merge(Type.Missing);
                    startRange.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    app.Cells[rowIndex, 2] = rows[0].SystemName;
                    app.Cells[rowIndex, 2].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    app.Cells[rowIndex, 2].Font.Size = 16;
                    app.Cells[rowIndex, 2].Font.Name = "宋体";
                    app.Cells[rowIndex, 2].WrapText = true;
                    // Same vertical merge for column C, holding the group's model, e.g. C2:C4 for
                    // the example above.
                    Range endRange = ((_Worksheet)sheet).get_Range(sheet.Cells[rowIndex, 3], sheet.Cells[(rowIndex + rows.Count - 1), 3]);
                    endRange.Merge(Type.Missing);
                    endRange.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    app.Cells[rowIndex, 3] = rows[0].SystemModel;
                    app.Cells[rowIndex, 3].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    app.Cells[rowIndex, 3].Font.Size = 16;
                    app.Cells[rowIndex, 3].Font.Name = "宋体";
                    app.Cells[rowIndex, 3].WrapText = true;
                    foreach (StaticRepairInfo row in rows)
                    {
                        // Serial number is the sheet row minus the header, so numbering continues
                        // across groups: the record on row 5 gets 4.
                        app.Cells[rowIndex, 1] = (rowIndex - 1);//序号
                        app.Cells[rowIndex, 1].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        app.Cells[rowIndex, 1].Font.Size = 16;
                        app.Cells[rowIndex, 1].Font.Name = "宋体";
                        Range rangeSerial = app.Cells[rowIndex, 1];
                        rangeSerial.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        rangeSerial = null;
                        // The leading apostrophe makes Excel store the serial as text, so leading
                        // zeros and long digit strings are not turned into numbers.
                        app.Cells[rowIndex, 4] = "'" + row.SerialNo;//序列号
                        app.Cells[rowIndex, 4].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        app.Cells[rowIndex, 4].Font.Size = 16;
                        app.Cells[rowIndex, 4].Font.Name = "宋体";
                        app.Cells[rowIndex, 4].WrapText = true;
                        Range rangeSerial2 = app.Cells[rowIndex, 4];
                        rangeSerial2.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        rangeSerial2 = null;
                        // ToShortDateString follows the current culture, so the date format
                        // depends on the machine running the export.
                        app.Cells[rowIndex, 5] = row.SubDateTime.ToShortDateString();//返修日期
                        app.Cells[rowIndex, 5].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        app.Cells[rowIndex, 5].Font.Size = 16;
                        app.Cells[rowIndex, 5].Font.Name = "宋体";
                        app.Cells[rowIndex, 5].WrapText = true;
                        Range rangeSerial3 = app.Cells[rowIndex, 5];
                        rangeSerial3.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        rangeSerial3 = null;
                        app.Cells[rowIndex, 6] = row.Description;//返修原因
                        app.Cells[rowIndex, 6].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        app.Cells[rowIndex, 6].Font.Size = 16;
                        app.Cells[rowIndex, 6].Font.Name = "宋体";
                        app.Cells[rowIndex, 6].WrapText = true;
                        Range rangeSerial4 = app.Cells[rowIndex, 6];
                        rangeSerial4.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        rangeSerial4 = null;
                        app.Cells[rowIndex, 7] = row.SolutionRemark;//处理方式
                        app.Cells[rowIndex, 7].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        app.Cells[rowIndex, 7].Font.Size = 16;
                        app.Cells[rowIndex, 7].Font.Name = "宋体";
                        app.Cells[rowIndex, 7].WrapText = true;
                        Range rangeSerial5 = app.Cells[rowIndex, 7];
                        rangeSerial5.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        rangeSerial5 = null;
                        // Column 8 gets no value, only wrapping and a border. The picture, if any,
                        // is placed over this cell.
                        app.Cells[rowIndex, 8].WrapText = true;
                        Range rangeSerial6 = app.Cells[rowIndex, 8];
                        rangeSerial6.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        rangeSerial6 = null;
                        //截图
                        if (!string.IsNullOrEmpty(row.FilePath))
                        {
                            // The local name is the text after the last '/', e.g. "a/b/c.jpg"
                            // gives "c.jpg". If there is no '/', LastIndexOf returns -1 and the
                            // whole path is used. Files with the same name in different server
                            // folders therefore share one local file.
                            string tempPicLocal = tempPicPath + row.FilePath.Substring(row.FilePath.LastIndexOf('/') + 1);
                            //将图片文件下载到临时目录下，第二个参数只需指定文件在服务器上的路径即可
                            if (!File.Exists(tempPicLocal))
                                FTPClientHelper.Instance.FTPDownloadFile(tempPicLocal, row.FilePath, FTPDownloadProcess);
                            // Address is column H plus the current row, e.g. "H5".
                            InsertPicture("H" + rowIndex, sheet, tempPicLocal);
                        }
                        // Advances once per record, so the next group starts exactly below this
                        // one's merged cells.
                        rowIndex++;
                    }
                }
                // Widths are set after all data is written, so they apply to the header and to
                // every record row.
                app.Columns[1].ColumnWidth = 5;
                app.Columns[2].ColumnWidth = 25;
                app.Columns[3].ColumnWidth = 20;
                app.Columns[4].ColumnWidth = 20;
                app.Columns[5].ColumnWidth = 15;
                app.Columns[6].ColumnWidth = 35;
                app.Columns[7].ColumnWidth = 35;
                app.Columns[8].ColumnWidth = 45;
                sheet.PageSetup.CenterHorizontally = true;
                ((_Worksheet)sheet).SaveAs(sfd.FileName,56, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Excel is quit before the saved file is opened, so the new window is separate
                // from this interop instance.
                app.Quit();
                GC.Collect();
                // Only this success path closes the default wait form. The catch path does not
                // close it here.
                SplashScreenManager.CloseDefaultWaitForm();
                //打开Excel
                Process.Start(sfd.FileName + ".xls");
            }
            catch (Exception ex)
            {
                app.Quit();
                // Both possible output files are removed. File.Delete does nothing when a file
                // does not exist.
                File.Delete(sfd.FileName + ".xls");
                File.Delete(sfd.FileName + ".pdf");
                LogHelper.WriteLog(LogLevelEnum.Error, "ExportExcel() Excepttion ", ex);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after both success and failure. It kills the process owning the Excel
                // window, so no hidden Excel instance is left running even if Quit did not end it.
                CommonHelper.Instance.KillProcess((System.IntPtr)app.Hwnd);
                // Collects again so the released COM wrappers for the workbook, sheet and ranges
                // are finalized.
                GC.Collect();
            }
        }
    }
}
