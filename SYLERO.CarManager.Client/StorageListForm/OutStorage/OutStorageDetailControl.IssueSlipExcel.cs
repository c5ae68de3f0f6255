/*
 * Builds a material outbound slip as a new Excel workbook through COM interop, filling it from the
 * control's _outStorages record, and returns the Excel.Application that holds it. The layout has a
 * title block in rows 1–5 and headers in row 7. Item rows start at row 8, padded with blank rows
 * to at least ten, followed by contact, address, remark and signature rows whose positions depend
 * on the item count. label1 is used as a text ruler to estimate wrapped row heights. The handler's
 * signature is looked up through _staffListFormBLL, saved as an image file under TempImage and
 * placed with InsertPicture. Both failure paths return null, so the caller has to check the result
 * before using it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class OutStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 创建Excel对象
        /// </summary>
        /// <returns>Excel.Application</returns>
        private Excel.Application GetExportExcel()
        {
            // Set to 8 below. The table uses columns 1–7, so spans ending at columnCount - 1 stop
            // at column 7, while spans ending at columnCount reach column 8.
            int columnCount = 0;
            Excel.Application excel = null;
            // A COMException from starting Excel is swallowed, so excel stays null and the check
            // below shows the warning and returns null.
            try { excel = new Excel.Application(); } catch (System.Runtime.InteropServices.COMException) { }//创建Excel对象  
            if (excel == null)
            {
                XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            try
            {
                // The new workbook's active sheet receives every write below, through both
                // excel.Cells and activeSheet.
                excel.Application.Workbooks.Add(true);
                columnCount = 8;

                //合并标题
                Excel.Worksheet activeSheet = (Excel.Worksheet)excel.ActiveSheet;
                // Row 1 merges columns 1–7. The merged text and its formatting live in the
                // top-left cell [1,1], and the RowHeight set there applies to the whole row.
                Excel.Range titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[1, 1], activeSheet.Cells[1, columnCount - 1]);
                titleRange.Merge(Type.Missing);
                excel.Cells[1, 1] = "示范机构";
                // Session.IsLocale decides which organisation title overwrites the default written
                // just above.
                if (Session.IsLocale)
                {
                    excel.Cells[1, 1] = "样板企业";
                }
                excel.Cells[1, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                excel.Cells[1, 1].Font.Size = 16;
                excel.Cells[1, 1].Font.Name = "宋体";
                excel.Cells[1, 1].Font.Bold = 1;
                excel.Cells[1, 1].RowHeight = 35;

                // Row 2 is split in two: columns 1–5 (columnCount - 3) hold the centred slip
                // title, and columns 6–7 hold the request number. The leading spaces are part of
                // the written title text.
                titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[2, 1], activeSheet.Cells[2, columnCount - 3]);
                titleRange.Merge(Type.Missing);
                excel.Cells[2, 1] = "                       物资出库单";
                excel.Cells[2, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                excel.Cells[2, 1].Font.Size = 16;
                excel.Cells[2, 1].Font.Name = "宋体";
                excel.Cells[2, 1].Font.Bold = 1;
                excel.Cells[2, 1].RowHeight = 35;

                // The request number goes into [2,6] before the merge. It is the top-left cell, so
                // merging keeps it, and it is aligned right and bottom within columns 6–7.
                titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[2, 6], activeSheet.Cells[2, columnCount - 1]);
                excel.Cells[2, 6] = string.Format("出库申请单号：{0}", _outStorages.No);
                titleRange.Merge(Type.Missing);
                excel.Cells[2, 6].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                excel.Cells[2, 6].VerticalAlignment = Excel.XlVAlign.xlVAlignBottom;
                excel.Cells[2, 6].Font.Size = 11;
                excel.Cells[2, 6].Font.Name = "宋体";

                // Row 3 has a label in column 1, the project name merged over columns 2–3 with
                // wrapping, a right-aligned label in column 4, and the project number in columns
                // 5–8.
                excel.Cells[3, 1] = "项目名称：";
                excel.Cells[3, 1].Font.Size = 11;
                excel.Cells[3, 1].Font.Name = "宋体";
                excel.Cells[3, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[3, 2], activeSheet.Cells[3, 3]);
                titleRange.Merge(Type.Missing);
                excel.Cells[3, 2] = _outStorages.ProjectName;
                excel.Cells[3, 2].Font.Size = 11;
                excel.Cells[3, 2].Font.Name = "宋体";
                excel.Cells[3, 2].WrapText = true;
                excel.Cells[3, 2].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                excel.Cells[3, 4] = "项目编号：";
                excel.Cells[3, 4].Font.Size = 11;
                excel.Cells[3, 4].Font.Name = "宋体";
                excel.Cells[3, 4].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                excel.Cells[3, 4].VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // Uses columnCount rather than columnCount - 1, so this merge and the matching one
                // on row 4 extend to column 8, one past the table columns.
                titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[3, 5], activeSheet.Cells[3, columnCount]);
                titleRange.Merge(Type.Missing);
                excel.Cells[3, 5] = _outStorages.ProjectNo;
                excel.Cells[3, 5].Font.Size = 11;
                excel.Cells[3, 5].Font.Name = "宋体";
                excel.Cells[3, 5].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                // On row 4 the voucher label and value share a single merged cell over columns
                // 1–3. The task-book number then follows the same label/value split as row 3.
                titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[4, 1], activeSheet.Cells[4, 3]);
                titleRange.Merge(Type.Missing);
                excel.Cells[4, 1] = string.Format("物料凭证：{0}", _outStorages.DeviceVoucher);
                excel.Cells[4, 1].Font.Size = 11;
                excel.Cells[4, 1].Font.Name = "宋体";
                excel.Cells[4, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                excel.Cells[4, 4] = "任务书号：";
                excel.Cells[4, 4].Font.Size = 11;
                excel.Cells[4, 4].Font.Name = "宋体";
                excel.Cells[4, 4].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                excel.Cells[4, 4].VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[4, 5], activeSheet.Cells[4, columnCount]);
                titleRange.Merge(Type.Missing);
                excel.Cells[4, 5] = _outStorages.ProductionNo;
                excel.Cells[4, 5].Font.Size = 11;
                excel.Cells[4, 5].Font.Name = "宋体";
                excel.Cells[4, 5].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                titleRange = ((Excel.Worksheet)activeSheet).get_Range(activeSheet.Cells[5, 1], activeSheet.Cells[5, 3]);
                titleRange.Merge(Type.Missing);
                // Picks the printed date. If DateTime is MinValue or on or before 1970-01-01,
                // ApplicatDate is used instead. Parts are printed without zero padding, so month 3
                // appears as 3, not 03.
                excel.Cells[5, 1] = _outStorages.DateTime == DateTime.MinValue || _outStorages.DateTime <= new DateTime(1970, 1, 1) ? string.Format("出库日期：{0}年{1}月{2}日", _outStorages.ApplicatDate.Year, _outStorages.ApplicatDate.Month, _outStorages.ApplicatDate.Day) :
                string.Format("出库日期：{0}年{1}月{2}日", _outStorages.DateTime.Year, _outStorages.DateTime.Month, _outStorages.DateTime.Day);
                excel.Cells[5, 1].Font.Size = 11;
                excel.Cells[5, 1].Font.Name = "宋体";
                excel.Cells[5, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                // The seven header titles map to columns 1–7 through straHeader[i - 1] on row 7.
                // Row 6 is left empty as a gap under the title block.
                List<string> straHeader = new List<string> { "序号", "物料编码", "物料名称", "物料描述", "数量", "计量单位", "库位" };
                for (int i = 1; i < 8; i++)
                {
                    Excel.Range range = (Excel.Range)excel.Cells[7, i];
                    excel.Cells[7, i] = straHeader[i - 1];
                    excel.Cells[7, i].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    excel.Cells[7, i].Font.Size = 11;
                    excel.Cells[7, i].Font.Name = "宋体";
                    excel.Cells[7, i].Font.Bold = 1;
                    // BorderAround on each single cell gives every header its own thin black box.
                    range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    range = null;
                }
                // xc is the first row after the items. Items fill rows 8 to 7 + Count, so 3 items
                // use rows 8–10 and xc = 11.
                int xc = 8 + _outStorages.OutMaterials.Count;
                for (int i = 8; i < xc; i++)
                {
                    // maxHeight keeps the largest estimated line count among columns 2–4 of this
                    // row. RowHeight is rewritten after each of those columns, so the row ends at
                    // the tallest estimate.
                    double maxHeight = 0.0;
                    for (int j = 1; j < 8; j++)
                    {
                        Excel.Range range = (Excel.Range)excel.Cells[i, j];
                        switch (j)
                        {
                            case 1:
                                // The sequence number is row minus 7, so row 8 shows 1.
                                excel.Cells[i, j] = i - 7;
                                break;
                            case 2:
                                // With AutoSize on, label1.Width follows its text and serves as a
                                // pixel measure. The line estimate is width / 158 rounded up: a
                                // 400-pixel code gives ceil(2.53) = 3 lines and a height of 3 ×
                                // 13.5 = 40.5.
                                label1.AutoSize = true;
                                label1.Text = @"";
                                excel.Cells[i, j] = _outStorages.OutMaterials[i - 8].DeviceNo;
                                label1.Text = _outStorages.OutMaterials[i - 8].DeviceNo;
                                double width = label1.Width;
                                maxHeight = Math.Ceiling(width / 158.0) > maxHeight ? Math.Ceiling(width / 158.0) : maxHeight;
                                range.RowHeight = maxHeight * 13.5;
                                break;
                            case 3:
                                label1.AutoSize = true;
                                label1.Text = @"";
                                excel.Cells[i, j] = _outStorages.OutMaterials[i - 8].DeviceName;
                                label1.Text = _outStorages.OutMaterials[i - 8].DeviceName;
                                // Same measurement for the name, with divisor 158. The variable
                                // called height holds the label's width.
                                double height = label1.Width;
                                maxHeight = Math.Ceiling(height / 158.0) > maxHeight ? Math.Ceiling(height / 158.0) : maxHeight;
                                range.RowHeight = maxHeight * 13.5;
                                break;
                            case 4:
                                // A null description is written as an empty cell and measured as
                                // empty text.
                                excel.Cells[i, j] = _outStorages.OutMaterials[i - 8].Describe == null ? "" : _outStorages.OutMaterials[i - 8].Describe.ToString();
                                label1.AutoSize = true;
                                label1.Text = @"";
                                label1.Text = _outStorages.OutMaterials[i - 8].Describe == null ? "" : _outStorages.OutMaterials[i - 8].Describe.ToString();
                                double hei = label1.Width;
                                // The description column uses divisor 215. For example, 500 pixels
                                // gives ceil(2.33) = 3 lines and 40.5 points, unless an earlier
                                // column already needed more.
                                maxHeight = Math.Ceiling(hei / 215.0) > maxHeight ? Math.Ceiling(hei / 215.0) : maxHeight;
                                range.RowHeight = maxHeight * 13.5;
                                break;
                            case 5:
                                // A quantity of zero is shown as a blank cell instead of 0.
                                excel.Cells[i, j] = _outStorages.OutMaterials[i - 8].Num == 0 ? "" : _outStorages.OutMaterials[i - 8].Num.ToString();
                                break;
                            case 6:
                                excel.Cells[i, j] = _outStorages.OutMaterials[i - 8].Unit;
                                break;
                            case 7:
                                string postion = "";
                                // The location cell joins each detail as space, LocationType,
                                // space, Location, space, quantity. Two details produce one line
                                // like " T1 L1 5 T2 L2 3". A null item leaves the cell empty.
                                _outStorages.OutMaterials[i - 8]?.出库明细.ForEach(p =>
                                {
                                    postion += " " + p.LocationType + " " + p.Location + " " + p.出库数量;
                                });
                                excel.Cells[i, j] = postion;
                                break;
                        }
                        // Wrapping, alignment, font and border are applied to every column of the
                        // item row, including ones without measured height.
                        excel.Cells[i, j].WrapText = true;
                        excel.Cells[i, j].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        excel.Cells[i, j].Font.Size = 11;
                        excel.Cells[i, j].Font.Name = "宋体";
                        range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        range = null;
                    }
                }

                //补足空行
                int ixc = 0;
                // Pads the table to ten numbered rows. With 3 items, ixc = 7 blank rows fill rows
                // 11–17, numbered 4–10. Ten or more items add nothing.
                if (_outStorages.OutMaterials.Count < 10)
                {
                    ixc = 10 - _outStorages.OutMaterials.Count;
                    for (int i = xc; i < xc + ixc; i++)
                    {
                        for (int j = 1; j < 8; j++)
                        {
                            // Padding rows are cleared and boxed but get no wrapping or row
                            // height, so they keep the default height.
                            excel.Cells[i, j] = "";
                            Excel.Range range = (Excel.Range)excel.Cells[i, j];
                            switch (j)
                            {
                                case 1:
                                    excel.Cells[i, j] = i - 7;
                                    break;
                            }
                            excel.Cells[i, j].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                            excel.Cells[i, j].Font.Size = 11;
                            excel.Cells[i, j].Font.Name = "宋体";
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                            range = null;
                        }
                    }
                }

                // xc now moves past the padding to the contact row. With 3 items that is 11 + 7 =
                // 18; with 12 items it stays 20.
                xc += ixc;
                excel.Cells[xc, 1] = "联系人";
                excel.Cells[xc, 1].Font.Size = 11;
                excel.Cells[xc, 1].Font.Name = "宋体";
                excel.Cells[xc, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // A border is drawn around columns 1–2 before columns 2–3 are merged for the
                // contact name. The merged cell is then boxed on its own through [xc,2].
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 1], activeSheet.Cells[xc, 2]];
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 2], activeSheet.Cells[xc, 3]];
                titleRange.Merge(Type.Missing);
                excel.Cells[xc, 2] = _outStorages.Contacts;
                excel.Cells[xc, 2].Font.Size = 11;
                excel.Cells[xc, 2].Font.Name = "宋体";

                excel.Cells[xc, 2].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 2], activeSheet.Cells[xc, 2]];
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;

                // The contact-method label sits alone in column 4 with its own border.
                excel.Cells[xc, 4] = "联系方式";
                excel.Cells[xc, 4].Font.Size = 11;
                excel.Cells[xc, 4].Font.Name = "宋体";
                excel.Cells[xc, 4].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 4], activeSheet.Cells[xc, 4]];
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;

                // The contact method is merged over columns 5–7 and boxed as one block; the range
                // is rebuilt before BorderAround.
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 5], activeSheet.Cells[xc, columnCount - 1]];
                titleRange.Merge(Type.Missing);
                excel.Cells[xc, 5] = _outStorages.ContactsWay;
                excel.Cells[xc, 5].Font.Size = 11;
                excel.Cells[xc, 5].Font.Name = "宋体";
                excel.Cells[xc, 5].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 5], activeSheet.Cells[xc, columnCount - 1]];
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;

                // The receiving-address row directly follows the contact row, with the value
                // merged over columns 2–7.
                xc += 1;
                excel.Cells[xc, 1] = "收货地址";
                excel.Cells[xc, 1].Font.Size = 11;
                excel.Cells[xc, 1].Font.Name = "宋体";
                excel.Cells[xc, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 1], activeSheet.Cells[xc, 1]];
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 2], activeSheet.Cells[xc, columnCount - 1]];
                titleRange.Merge(Type.Missing);
                excel.Cells[xc, 2] = _outStorages.ReceivingAddress;
                excel.Cells[xc, 2].Font.Size = 11;
                excel.Cells[xc, 2].Font.Name = "宋体";
                excel.Cells[xc, 2].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 2], activeSheet.Cells[xc, columnCount - 1]];
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;

                // The remark row follows the address row. Its height of 67.5 is set through the
                // label cell and applies to the whole row.
                xc += 1;
                excel.Cells[xc, 1] = "备注";
                excel.Cells[xc, 1].Font.Size = 11;
                excel.Cells[xc, 1].Font.Name = "宋体";
                excel.Cells[xc, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 1], activeSheet.Cells[xc, 1]];
                titleRange.RowHeight = 67.5;
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 2], activeSheet.Cells[xc, columnCount - 1]];
                titleRange.Merge(Type.Missing);
                excel.Cells[xc, 2] = _outStorages.Remark;
                excel.Cells[xc, 2].Font.Size = 11;
                excel.Cells[xc, 2].Font.Name = "宋体";
                excel.Cells[xc, 2].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 2], activeSheet.Cells[xc, columnCount - 1]];
                titleRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                titleRange = null;

                // Skips two empty rows so the signature line sits three rows below the remarks.
                xc += 3;
                excel.Cells[xc, 1] = "经办人：";
                excel.Cells[xc, 1].Font.Size = 11;
                excel.Cells[xc, 1].Font.Name = "宋体";
                excel.Cells[xc, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // topLeft2 is the A1-style address of column B on the signature row, where the
                // picture is anchored. For example, xc = 23 gives "B23".
                string topLeft2 = "B" + xc;
                // The staff record comes from OutPersonId. A null record, a null SignImage or a
                // failed image conversion simply leaves out the picture.
                StaffInfo staff = _staffListFormBLL.GetStaffInfoById(_outStorages.OutPersonId);
                // Signature files are written to TempImage under the current directory, which is
                // created first if it does not exist.
                string tempFileFullPath = CommonHelper.Instance.GetCurrentDirectory() + "TempImage\\";
                if (!System.IO.Directory.Exists(tempFileFullPath))
                {
                    System.IO.Directory.CreateDirectory(tempFileFullPath);
                }
                if (staff != null)
                {
                    if (staff.SignImage != null)
                    {
                        Image image = CommonHelper.Instance.byteArrayToImage(staff.SignImage);
                        if (image != null)
                        {
                            // The image file is named after the staff No with a .jpg extension and
                            // saved before InsertPicture reads it from that path.
                            string fileFullPath1 = tempFileFullPath + staff.No + ".jpg";
                            image.Save(fileFullPath1);
                            InsertPicture(topLeft2, activeSheet, fileFullPath1);
                        }
                    }
                }
                // The department-head label is merged over columns 4–8 on the signature row.
                titleRange = (Excel.Range)activeSheet.Range[activeSheet.Cells[xc, 4], activeSheet.Cells[xc, columnCount]];
                titleRange.Merge(Type.Missing);
                excel.Cells[xc, 4] = "部门负责人：";
                excel.Cells[xc, 4].Font.Size = 11;
                excel.Cells[xc, 4].Font.Name = "宋体";
                excel.Cells[xc, 4].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                // Column widths are set only for columns 1–7, so column 8, used by some merged
                // spans, keeps its default width.
                activeSheet.Cells[1, 1].EntireColumn.ColumnWidth = 8; //列宽
                activeSheet.Cells[1, 2].EntireColumn.ColumnWidth = 15; //列宽
                activeSheet.Cells[1, 3].EntireColumn.ColumnWidth = 25; //列宽
                activeSheet.Cells[1, 4].EntireColumn.ColumnWidth = 30; //列宽
                activeSheet.Cells[1, 5].EntireColumn.ColumnWidth = 10; //列宽
                activeSheet.Cells[1, 6].EntireColumn.ColumnWidth = 10; //列宽
                activeSheet.Cells[1, 7].EntireColumn.ColumnWidth = 20; //列宽
                return excel;
            }
            catch
            {
                // Any error during layout ends the Excel process through its window handle, then
                // forces a collection and returns null, so no half-built sheet reaches the caller.
                CommonHelper.Instance.KillProcess(new IntPtr(excel.Hwnd));
                GC.Collect();
                return null;
            }
        }
    }
}
