/*
 * Builds a printable material borrowing request form in a new Excel workbook from the request held
 * in _mainViewSource, then returns the running Excel application to the caller. The sheet is
 * filled from top to bottom: a header block in rows 1 to 8, a five-column item table from row 10,
 * footer rows for contact, address and remark, and a signature row. Stored signature images of the
 * applicant and the department head are saved to disk and placed on that row through
 * InsertPicture. The method returns null on two paths: after a warning when Excel cannot be
 * started, and after ending the Excel instance when any step of filling fails. Callers must test
 * for null before using the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Client;
using DevExpress.XtraCharts;

namespace SYLERO.CarManager.Client.BorrowDeviceForm.Borrow
{
    /// <summary>
    /// 申请单打印类
    /// </summary>
    public partial class BorrowControl : UserControl
    {
        /// <summary>
        /// 打印到Excel
        /// </summary>
        /// <returns></returns>
        protected Microsoft.Office.Interop.Excel.Application GetBorrowExportExcel()
        {
            // TotalRow is used as a column bound. TotalRow - 1 is 5, the last table column E, and
            // TotalRow - 3 is 3, column C. It is separate from the lower-case totalRow declared
            // later, which tracks the current sheet row.
            int TotalRow = 0;
            Microsoft.Office.Interop.Excel.Application EXCEL = null;
            // Creating the COM application throws when Excel cannot be started. The exception is
            // swallowed, so the null check below turns it into a warning dialog and a null result.
            try { EXCEL = new Microsoft.Office.Interop.Excel.Application(); } catch (Exception) { }
            if (EXCEL == null)
            {
                XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            try
            {
                // Later writes go through both EXCEL.Cells and worksheet.Cells. These reach the
                // same sheet only because the workbook added here becomes active, and its active
                // sheet is taken right after.
                EXCEL.Application.Workbooks.Add(true);
                TotalRow = 6; //一共6列 
                var worksheet = (Microsoft.Office.Interop.Excel.Worksheet)EXCEL.ActiveSheet;
                // Merges A1:E1 so the unit name is centered over the whole five-column table.
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, TotalRow - 1]].Merge();
                EXCEL.Cells[1, 1] = "示例用户单位";
                // When Session.IsLocale is set, the unit name written just above is replaced
                // before any formatting is applied to the cell.
                if (Session.IsLocale)
                {
                    EXCEL.Cells[1, 1] = "演示软件企业";
                }
                // Formatting goes through late-bound members on Cells, so a misspelled property
                // fails only at run time and is caught by the handler at the end of the method.
                EXCEL.Cells[1, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                EXCEL.Cells[1, 1].Font.Size = 16;
                EXCEL.Cells[1, 1].Font.Name = "宋体";
                EXCEL.Cells[1, 1].Font.Bold = 1;
                EXCEL.Cells[1, 1].RowHeight = 35;
                // Row 2 is split in two parts. A2:C2 holds the form title. D2:E2 holds the request
                // number, aligned right and to the bottom so it sits at the right edge of the
                // title line. The title string carries leading spaces, which shift it inside the
                // centered merged area.
                worksheet.Range[worksheet.Cells[2, 1], worksheet.Cells[2, TotalRow - 3]].Merge();
                EXCEL.Cells[2, 1] = string.Format("                   物资借用申请单");
                EXCEL.Cells[2, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                EXCEL.Cells[2, 1].Font.Size = 16;
                EXCEL.Cells[2, 1].Font.Name = "宋体";
                EXCEL.Cells[2, 1].Font.Bold = 1;
                EXCEL.Cells[1, 1].RowHeight = 35;
                worksheet.Range[worksheet.Cells[2, 4], worksheet.Cells[2, TotalRow - 1]].Merge();
                EXCEL.Cells[2, 4] = string.Format("申请单号：{0}", this._mainViewSource.No);
                EXCEL.Cells[2, 4].Font.Size = 11;
                EXCEL.Cells[2, 4].Font.Name = "宋体";
                EXCEL.Cells[2, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                EXCEL.Cells[2, 4].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignBottom;
                // Row 3 is left blank as spacing. Rows 4, 5 and 8 hold single-line fields in
                // merged A:B or A:E ranges.
                worksheet.Range[worksheet.Cells[4, 1], worksheet.Cells[4, 2]].Merge();
                EXCEL.Cells[4, 1] = string.Format("物料凭证：{0}", this._mainViewSource.DeviceVoucher);
                EXCEL.Cells[4, 1].Font.Size = 11;
                EXCEL.Cells[4, 1].Font.Name = "宋体";
                EXCEL.Cells[4, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                worksheet.Range[worksheet.Cells[5, 1], worksheet.Cells[5, 2]].Merge();
                // DateTime.MinValue is treated as no date, so only the label is written. Otherwise
                // year, month and day are formatted as plain integers, without zero padding.
                if (this._mainViewSource.ApplicatDate != DateTime.MinValue)
                    EXCEL.Cells[5, 1] = string.Format("申请日期：{0}年{1}月{2}日", this._mainViewSource.ApplicatDate.Year, 
                        this._mainViewSource.ApplicatDate.Month, this._mainViewSource.ApplicatDate.Day);
                else
                    EXCEL.Cells[5, 1] = string.Format("申请日期：");
                EXCEL.Cells[5, 1].Font.Size = 11;
                EXCEL.Cells[5, 1].Font.Name = "宋体";
                EXCEL.Cells[5, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // The factory label sits right-aligned in C5, so it reads next to the factory name
                // merged into D5:E5.
                EXCEL.Cells[5, 3] = string.Format("工厂名称：");
                EXCEL.Cells[5, 3].Font.Size = 11;
                EXCEL.Cells[5, 3].Font.Name = "宋体";
                EXCEL.Cells[5, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                worksheet.Range[worksheet.Cells[5, 4], worksheet.Cells[5, TotalRow - 1]].Merge();
                EXCEL.Cells[5, 4] = this._mainViewSource.FactoryName;

                EXCEL.Cells[5, 4].Font.Size = 11;
                EXCEL.Cells[5, 4].Font.Name = "宋体";
                EXCEL.Cells[5, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // The reason text gets a two-row block, A6:E7, so longer text has room.
                worksheet.Range[worksheet.Cells[6, 1], worksheet.Cells[7, TotalRow - 1]].Merge();
                EXCEL.Cells[6, 1] = string.Format("申请理由：{0}", this._mainViewSource.Remark);
                EXCEL.Cells[6, 1].Font.Size = 11;
                EXCEL.Cells[6, 1].Font.Name = "宋体";
                EXCEL.Cells[6, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                worksheet.Range[worksheet.Cells[6, 3], worksheet.Cells[7, TotalRow - 1]].Merge();
                EXCEL.Cells[6, 3].Font.Size = 11;
                EXCEL.Cells[6, 3].Font.Name = "宋体";
                EXCEL.Cells[6, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                worksheet.Range[worksheet.Cells[8, 1], worksheet.Cells[8, TotalRow - 1]].Merge();
                // Follows the same MinValue rule as the application date: an unset return time
                // prints only the label.
                if (this._mainViewSource.RebackDate != DateTime.MinValue)
                    EXCEL.Cells[8, 1] = string.Format("归还时间：{0}年{1}月{2}日", this._mainViewSource.RebackDate.Year, 
                        this._mainViewSource.RebackDate.Month, this._mainViewSource.RebackDate.Day);
                else
                    EXCEL.Cells[8, 1] = string.Format("归还时间：");
                EXCEL.Cells[8, 1].Font.Size = 11;
                EXCEL.Cells[8, 1].Font.Name = "宋体";
                EXCEL.Cells[8, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // The five header names map to columns A to E. The loop bound 6 and the index i -
                // 1 must change together with this list.
                List<string> columnNames = new List<string>() { "序号", "物料编码", "物料描述", "计量单位", "数量" };
                for (int i = 1; i < 6; i++)
                {
                    // The Range reference is taken before the value is written. It still points to
                    // the same cell, so the border drawn after the writes lands on that header
                    // cell.
                    Microsoft.Office.Interop.Excel.Range range = EXCEL.Cells[10, i] as Microsoft.Office.Interop.Excel.Range;

                    EXCEL.Cells[10, i] = columnNames[i - 1];
                    EXCEL.Cells[10, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    EXCEL.Cells[10, i].Font.Size = 11;
                    EXCEL.Cells[10, i].Font.Name = "宋体";
                    EXCEL.Cells[10, i].Font.Bold = 1;
                    range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                        Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                }

                // totalRow is the exclusive end of the item rows, which start at row 11 just below
                // the header. With three materials, rows 11 to 13 are filled and totalRow becomes
                // 14. With none, the loop body never runs and totalRow stays 11.
                int totalRow = this._mainViewSource.OutMaterials.Count + 11;
                for (int i = 11; i < totalRow; i++)
                {
                    for (int j = 1; j < 6; j++)
                    {
                        Microsoft.Office.Interop.Excel.Range range = EXCEL.Cells[i, j] as Microsoft.Office.Interop.Excel.Range;
                        switch (j)
                        {
                            case 1:
                                // The serial number comes from the sheet row, so row 11 prints 1.
                                // Item i - 11 of OutMaterials supplies the other columns, which
                                // keeps the serial and the item in step.
                                EXCEL.Cells[i, j] = (i - 10);
                                break;
                            case 2:
                                EXCEL.Cells[i, j] = this._mainViewSource.OutMaterials[i - 11].DeviceNo;
                                break;
                            case 3:
                                EXCEL.Cells[i, j] = this._mainViewSource.OutMaterials[i - 11].Describe;
                                break;
                            case 4:
                                EXCEL.Cells[i, j] = this._mainViewSource.OutMaterials[i - 11].Unit;
                                break;
                            case 5:
                                // A quantity of zero prints as an empty cell rather than 0.
                                EXCEL.Cells[i, j] = this._mainViewSource.OutMaterials[i - 11].Num == 0 ? "" : this._mainViewSource.OutMaterials[i - 11].Num.ToString();
                                break;
                        }
                        (EXCEL.Cells[i, j] as Microsoft.Office.Interop.Excel.Range).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        // Wrapping lets long codes and descriptions grow the row height instead of
                        // spilling into the next column.
                        EXCEL.Cells[i, j].WrapText = true;
                        EXCEL.Cells[i, j].Font.Size = 11;
                        EXCEL.Cells[i, j].Font.Name = "宋体";
                        range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                        Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    } }
                // spaceRow stays 0 when there are ten or more items, so the table is padded but
                // never cut short.
                var spaceRow = 0;
                if (this._mainViewSource.OutMaterials.Count < 10)
                {
                    spaceRow = 10 - this._mainViewSource.OutMaterials.Count;
                    // Pads the table with blank bordered rows so at least ten numbered lines are
                    // shown. With three materials, spaceRow is 7 and rows 14 to 20 get serials 4
                    // to 10. With no materials, rows 11 to 20 get serials 1 to 10.
                    for (int i = totalRow; i < totalRow + spaceRow; i++)//办公室为10
                    {
                        for (int j = 1; j < 6; j++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = EXCEL.Cells[i, j] as Microsoft.Office.Interop.Excel.Range;
                            // Each padding cell is cleared first. Column 1 is then overwritten
                            // with its serial number.
                            EXCEL.Cells[i, j] = "";
                            switch (j)
                            {
                                case 1:
                                    EXCEL.Cells[i, j] = (i - 10);
                                    break;
                            }
                            (EXCEL.Cells[i, j] as Microsoft.Office.Interop.Excel.Range).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            EXCEL.Cells[i, j].Font.Size = 11;
                            EXCEL.Cells[i, j].Font.Name = "宋体";
                            range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                            Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                            Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        }
                    } }
                // totalRow now points to the first row after the items and the padding, for
                // example row 21 for three materials. The total row is written there.
                totalRow = totalRow + spaceRow;
                // The total row writes only its label in column A and draws borders on A to E. No
                // sum of quantities is computed.
                for (int i = 1; i < 6; i++)
                {
                    Microsoft.Office.Interop.Excel.Range range = EXCEL.Cells[totalRow, i] as Microsoft.Office.Interop.Excel.Range;
                    switch (i)
                    {
                        case 1:
                            EXCEL.Cells[totalRow, i] = "合计";
                            break;
                    }
                    EXCEL.Cells[totalRow, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    EXCEL.Cells[totalRow, i].Font.Size = 11;
                    EXCEL.Cells[totalRow, i].Font.Name = "宋体";
                    range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                    Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                    Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                }
                // Each footer row advances totalRow by one: contact and contact method, then
                // receiving address, then remark. With three materials these are rows 22, 23 and
                // 24.
                totalRow++;
                Microsoft.Office.Interop.Excel.Range range1 = worksheet.Cells[totalRow, 1] as Microsoft.Office.Interop.Excel.Range;
                range1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                EXCEL.Cells[totalRow, 1] = "联系人";
                EXCEL.Cells[totalRow, 1].Font.Size = 11;
                EXCEL.Cells[totalRow, 1].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                Microsoft.Office.Interop.Excel.Range range2 = worksheet.Cells[totalRow, 2] as Microsoft.Office.Interop.Excel.Range;
                range2.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                EXCEL.Cells[totalRow, 2] = this._mainViewSource.Contacts;
                EXCEL.Cells[totalRow, 2].Font.Size = 11;
                EXCEL.Cells[totalRow, 2].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                Microsoft.Office.Interop.Excel.Range range3 = worksheet.Cells[totalRow, 3] as Microsoft.Office.Interop.Excel.Range;
                range3.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                EXCEL.Cells[totalRow, 3] = "联系方式";
                EXCEL.Cells[totalRow, 3].Font.Size = 11;
                EXCEL.Cells[totalRow, 3].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                // Columns D and E are merged and bordered as one box, which gives the contact
                // method room beside its label in C.
                worksheet.Range[worksheet.Cells[totalRow, 4], worksheet.Cells[totalRow, 5]].Merge();
                Microsoft.Office.Interop.Excel.Range range4 = worksheet.Range[worksheet.Cells[totalRow, 4], worksheet.Cells[totalRow, 5]];
                range4.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                EXCEL.Cells[totalRow, 4] = this._mainViewSource.ContactsWay;
                EXCEL.Cells[totalRow, 4].Font.Size = 11;
                EXCEL.Cells[totalRow, 4].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                totalRow++;
                worksheet.Range[worksheet.Cells[totalRow, 1], worksheet.Cells[totalRow, 1]].Merge();
                EXCEL.Cells[totalRow, 1] = "收货地址";
                EXCEL.Cells[totalRow, 1].Font.Size = 11;
                EXCEL.Cells[totalRow, 1].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                Microsoft.Office.Interop.Excel.Range range5 = worksheet.Cells[totalRow, 1] as Microsoft.Office.Interop.Excel.Range;
                range5.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                worksheet.Range[worksheet.Cells[totalRow, 2], worksheet.Cells[totalRow, TotalRow - 1]].Merge();
                EXCEL.Cells[totalRow, 2] = this._mainViewSource.ReceivingAddress;
                EXCEL.Cells[totalRow, 2].Font.Size = 11;
                EXCEL.Cells[totalRow, 2].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                Microsoft.Office.Interop.Excel.Range range6 = worksheet.Range[worksheet.Cells[totalRow, 2], worksheet.Cells[totalRow, TotalRow - 1]];
                range6.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                // The remark row has only a label. Its merged B:E box is bordered but left empty.
                totalRow++;
                Microsoft.Office.Interop.Excel.Range range8 = worksheet.Cells[totalRow, 1] as Microsoft.Office.Interop.Excel.Range;
                range8.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                EXCEL.Cells[totalRow, 1] = "备注";
                EXCEL.Cells[totalRow, 1].Font.Size = 11;
                EXCEL.Cells[totalRow, 1].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                worksheet.Range[worksheet.Cells[totalRow, 2], worksheet.Cells[totalRow, 5]].Merge();
                Microsoft.Office.Interop.Excel.Range range9 = worksheet.Range[worksheet.Cells[totalRow, 2], worksheet.Cells[totalRow, 5]];
                range9.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                // Two blank rows are left between the form and the signature line. With three
                // materials, the signature line falls on row 27.
                totalRow = totalRow + 3;
                EXCEL.Cells[totalRow, 1] = "申请人：";
                EXCEL.Cells[totalRow, 1].Font.Size = 11;
                EXCEL.Cells[totalRow, 1].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // The cell address is built in A1 notation because InsertPicture takes it as a
                // string. The applicant's signature goes into column B, next to its label in A.
                string cell = "B" + totalRow.ToString();
                // Looks up the applicant's staff record. If the record or its signature is null,
                // the picture is skipped and the line is left without an image.
                StaffInfo info = new StaffListFormBLL().GetStaffInfoById(this._mainViewSource.ApplicatUserId);
                // Signature images are written to a TempImage folder under the current directory,
                // created when missing, because InsertPicture is given a file path rather than an
                // image.
                string dirPath = CommonHelper.Instance.GetCurrentDirectory() + "TempImage\\";
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                if (info != null)
                {
                    if (info.SignImage != null)
                    {
                        Image img = CommonHelper.Instance.byteArrayToImage(info.SignImage);
                        if (img != null)
                        {
                            // The file is named after the staff number, so each print overwrites
                            // that person's earlier file.
                            string filePath = dirPath + info.No + ".jpg";
                            img.Save(filePath);
                            InsertPicture(cell, worksheet, filePath);
                        } }
                }

                EXCEL.Cells[totalRow, 3] = "部门负责人：";
                EXCEL.Cells[totalRow, 3].Font.Size = 11;
                EXCEL.Cells[totalRow, 3].Font.Name = "宋体";
                EXCEL.Cells[totalRow, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                // The department head's signature is placed at column G of the same row. That is
                // beyond the five table columns A to E, while its label sits in C.
                cell = "G" + totalRow.ToString();
                // Repeats the lookup, directory check and save done for the applicant, now for
                // ChargerId. Because info is reused, the applicant's record is no longer held
                // after this line.
                info = new StaffListFormBLL().GetStaffInfoById(this._mainViewSource.ChargerId);
                dirPath = CommonHelper.Instance.GetCurrentDirectory() + "TempImage\\";
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                if (info != null)
                {
                    if (info.SignImage != null)
                    {
                        Image img = CommonHelper.Instance.byteArrayToImage(info.SignImage);
                        if (img != null)
                        {
                            string filePath = dirPath + info.No + ".jpg";
                            img.Save(filePath);
                            InsertPicture(cell, worksheet, filePath);
                        }
                    }
                }
                // Widths are set last, in character units, for columns A to E. The description
                // column C is the widest at 35.
                worksheet.Columns[1].ColumnWidth = 12;
                worksheet.Columns[2].ColumnWidth = 25;
                worksheet.Columns[3].ColumnWidth = 35;
                worksheet.Columns[4].ColumnWidth = 15;
                worksheet.Columns[5].ColumnWidth = 20;
                // Returns the application still running with the filled workbook. This method does
                // not make it visible, save it or close it, so the caller takes over its lifetime.
                return EXCEL;
            }
            catch
            {
                // Any exception while filling the sheet lands here. The application's window
                // handle is handed to KillProcess, and null is returned, as on the start-up
                // failure.
                CommonHelper.Instance.KillProcess(new IntPtr(EXCEL.Hwnd));
                // Forcing a collection lets the runtime release COM wrappers created during the
                // method that are no longer referenced.
                GC.Collect();
                return null;
            }
        } }
}
