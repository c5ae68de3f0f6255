/*
 * Builds a material delivery note as a new Excel workbook through COM interop and returns the
 * running Excel application, or null when Excel can't be started or any step throws. The single
 * method takes header fields from the control's _outStorages record and item rows from its
 * OutMaterials list. It looks up the issuing staff member through _staffListFormBLL to place a
 * signature picture. Rows are written top to bottom with a running row counter, so each later
 * block's position depends on the material count and the ten-row minimum. The form's label1
 * control is used to measure text and size the item rows.
 */
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class OutStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 导出物配EXCEL
        /// </summary>
        /// <returns></returns>
        private Microsoft.Office.Interop.Excel.Application GetPeisongExportExcel()
        {
            // Most merged blocks end at totalCol - 1, so they span columns 1 to 5 to match the
            // five table columns. The row 5 factory-name merge and the department-head merge end
            // at column 6.
            int totalCol = 6;//总列数
            Microsoft.Office.Interop.Excel.Application objApp = null;
            // Creating the Application throws COMException when Excel can't be instantiated; that
            // case is folded into the null check below so both paths show the same warning.
            try
            {
                objApp = new Microsoft.Office.Interop.Excel.Application();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                objApp = null;
            }
            if (objApp == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return null;
            }
            try
            {
                // The new workbook becomes active, so objApp.Cells and sheet below both address
                // the same active worksheet.
                objApp.Application.Workbooks.Add(true);
                totalCol = 6;
                //设置标题
                var sheet = objApp.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                Microsoft.Office.Interop.Excel.Range range = null;
                // Row 1 holds the title, merged across columns 1 to 5; the text written depends on
                // Session.IsLocale.
                sheet.Range[sheet.Cells[1, 1], sheet.Cells[1, totalCol - 1]].Merge(Type.Missing);
                objApp.Cells[1, 1] = "示例单位";
                if (SYLERO.CarManager.Common.Session.IsLocale)
                {
                    objApp.Cells[1, 1] = "示例公司";
                }
                objApp.Cells[1, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                objApp.Cells[1, 1].Font.Size = 16;
                objApp.Cells[1, 1].Font.Name = "宋体";
                objApp.Cells[1, 1].Font.Bold = 1;
                objApp.Cells[1, 1].RowHeight = 35;
                // Row 2 is split into two merged blocks: the heading over columns 1 to 3, padded
                // with leading spaces inside its centered merge, and the delivery-number label
                // over columns 4 to 5.
                sheet.Range[sheet.Cells[2, 1], sheet.Cells[2, totalCol - 3]].Merge(Type.Missing);
                objApp.Cells[2, 1] = "                         物资配送单";
                objApp.Cells[2, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                objApp.Cells[2, 1].Font.Size = 16;
                objApp.Cells[2, 1].Font.Name = "宋体";
                objApp.Cells[2, 1].Font.Bold = 1;
                objApp.Cells[2, 1].RowHeight = 35;
                sheet.Range[sheet.Cells[2, 4], sheet.Cells[2, totalCol - 1]].Merge(Type.Missing);
                objApp.Cells[2, 4] = $"配送单号：";
                objApp.Cells[2, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                objApp.Cells[2, 4].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                objApp.Cells[2, 4].Font.Size = 11;
                objApp.Cells[2, 4].Font.Name = "宋体";
                // Row 3 is left empty; rows 4 and 5 carry the voucher and the current date, each
                // merged over columns 1 to 4.
                sheet.Range[sheet.Cells[4, 1], sheet.Cells[4, 4]].Merge(Type.Missing);
                objApp.Cells[4, 1] = $"物料凭证：{_outStorages.DeviceVoucher}";
                objApp.Cells[4, 1].Font.Size = 11;
                objApp.Cells[4, 1].Font.Name = "宋体";
                objApp.Cells[4, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                sheet.Range[sheet.Cells[5, 1], sheet.Cells[5, 4]].Merge(Type.Missing);
                // The date is assembled from the local clock with no zero padding, so month 3 is
                // written as 3, not 03.
                objApp.Cells[5, 1] = $"配送日期：{DateTime.Now.Year}年{DateTime.Now.Month}月{DateTime.Now.Day}日";
                objApp.Cells[5, 1].Font.Size = 11;
                objApp.Cells[5, 1].Font.Name = "宋体";
                objApp.Cells[5, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                objApp.Cells[5, 5] = "工厂名称：";
                objApp.Cells[5, 5].Font.Size = 11;
                objApp.Cells[5, 5].Font.Name = "宋体";
                objApp.Cells[5, 5].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                objApp.Cells[5, 5].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;
                // The merge from column 6 to totalCol covers only one cell while totalCol is 6.
                // Wrapping is turned on so a long factory name stays inside column 6.
                sheet.Range[sheet.Cells[5, 6], sheet.Cells[5, totalCol]].Merge(Type.Missing);
                objApp.Cells[5, 6] = _outStorages.FactoryName;
                objApp.Cells[5, 6].Font.Size = 11;
                objApp.Cells[5, 6].Font.Name = "宋体";
                objApp.Cells[5, 6].WrapText = true;
                objApp.Cells[5, 6].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // These five labels form the table header on row 7, one per column 1 to 5.
                List<string> peisongExcelHeaderList = new List<string>() { "序号", "物料编码", "物料描述", "计量单位", "数量" };
                for (int i = 1; i < 6; i++)
                {
                    range = objApp.Cells[7, i] as Microsoft.Office.Interop.Excel.Range;
                    // The switch has only a default branch, so every header cell takes its text
                    // from the list at index i - 1.
                    switch (i)
                    {

                        default:
                            objApp.Cells[7, i] = peisongExcelHeaderList[i - 1];
                            break;
                    }
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; ;
                    range.Font.Size = 11;
                    range.Font.Name = "宋体";
                    range.Font.Bold = 1;
                    range.BorderAround(
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                        Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic,
                        System.Drawing.Color.Black.ToArgb());
                }        
                // rows is one past the last item row. Items start at row 8, so with 3 materials
                // rows is 11 and items fill rows 8 to 10. From here on rows is the cursor for
                // every block below.
                int rows = _outStorages.OutMaterials.Count + 8;
                for (int j = 8; j < rows; j++)
                {
                    // Row height in text lines, kept as the largest value measured in this row's
                    // columns and reset for each new row.
                    double rowHight = 0;
                    for (int k = 1; k < 6; k++)
                    {
                        range = objApp.Cells[j, k] as Microsoft.Office.Interop.Excel.Range;
                        switch (k)
                        {
                            case 1:
                                // Serial number derived from the row, so row 8 shows 1.
                                objApp.Cells[j, k] = j - 7;
                                break;
                            case 2:
                                objApp.Cells[j, k] = _outStorages.OutMaterials[j - 8].DeviceNo;
                                // label1 is set to auto-size and given the item's Describe text,
                                // so its Width gives the rendered width in pixels. That width
                                // divided by 215 and rounded up is taken as the line count. For
                                // example, 500 px gives 2.33, rounded to 3 lines, for a row height
                                // of 3 × 13.5 = 40.5.
                                label1.AutoSize = true;
                                label1.Text = "";
                                label1.Text = _outStorages.OutMaterials[j - 8].Describe;
                                int labelWidth2 = label1.Width;
                                rowHight = Math.Ceiling(Convert.ToDouble(labelWidth2) / 215) > rowHight ? Math.Ceiling(Convert.ToDouble(labelWidth2) / 215) : rowHight;
                                range.RowHeight = rowHight * 13.5;
                                break;
                            case 3:

                                // The description cell repeats the same measurement on the same
                                // text, and the comparison keeps whichever line count is larger
                                // for the row.
                                objApp.Cells[j, k] = _outStorages.OutMaterials[j - 8].Describe.ToString();

                                label1.AutoSize = true;
                                label1.Text = "";
                                label1.Text = _outStorages.OutMaterials[j - 8].Describe;
                                int labelWidth = label1.Width;
                                rowHight = Math.Ceiling(Convert.ToDouble(labelWidth) / 215) > rowHight ? Math.Ceiling(Convert.ToDouble(labelWidth) / 215) : rowHight;

                                range.RowHeight = rowHight * 13.5;
                                break;
                            case 4:
                                objApp.Cells[j, k] = _outStorages.OutMaterials[j - 8].Unit;
                                break;
                            case 5:
                                // A quantity of zero is written as an empty cell instead of 0.
                                objApp.Cells[j, k] = (_outStorages.OutMaterials[j - 8].Num == 0 ? "" : _outStorages.OutMaterials[j - 8].Num.ToString());
                                break;
                        }
                        // Every item cell is left-aligned and wrapped, so long text breaks into
                        // the lines the measured row height allows for.
                        objApp.Cells[j, k].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        objApp.Cells[j, k].WrapText = true;
                        objApp.Cells[j, k].Font.Size = 11;
                        objApp.Cells[j, k].Font.Name = "宋体";
                        range.BorderAround(
                            Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                            Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                            Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic,
                            System.Drawing.Color.Black.ToArgb());
                    }
                }
                //不足10行的 必须留够10行
                int useNum = 0;
                // At least ten item rows are printed. With 3 materials, useNum is 7 and rows 11 to
                // 17 are added with serials 4 to 10 and blank other cells. With ten or more
                // materials nothing is padded and useNum stays 0.
                if (_outStorages.OutMaterials.Count < 10)
                {
                    useNum = 10 - _outStorages.OutMaterials.Count;
                    for (int j = rows; j < rows + useNum; j++)
                    {
                        for (int k = 1; k < 6; k++)
                        {
                            // Each padding cell is written empty, then column 1 receives the
                            // serial and all five cells get the same border as the item rows.
                            objApp.Cells[j, k] = "";
                            range = objApp.Cells[j, k] as Microsoft.Office.Interop.Excel.Range;
                            switch (k)
                            {
                                case 1:
                                    objApp.Cells[j, k] = j - 7;
                                    break;
                            }
                            (objApp.Cells[j, k] as Microsoft.Office.Interop.Excel.Range).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            objApp.Cells[j, k].Font.Size = 11;
                            objApp.Cells[j, k].Font.Name = "宋体";
                            range.BorderAround(
                                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                                Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                                Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic,
                                System.Drawing.Color.Black.ToArgb());
                        }
                    }
                }
                // rows now points at the totals row: 18 in the 3-material example, or count + 8
                // when no padding was added.
                rows += useNum;
                //设置合计
                for (int j = 1; j < 6; j++)
                {
                    range = objApp.Cells[rows, j] as Microsoft.Office.Interop.Excel.Range;
                    switch (j)
                    {
                        case 1:
                            objApp.Cells[rows, j] = "合计";
                            break;
                    }
                    objApp.Cells[rows, j].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    objApp.Cells[rows, j].Font.Size = 11;
                    objApp.Cells[rows, j].Font.Name = "宋体";
                    range.BorderAround(
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                        Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic,
                        System.Drawing.Color.Black.ToArgb());
                }
                // The receiver row holds four parts: label, contact name, contact-way label, and
                // the contact way merged over columns 4 to 5.
                rows += 1;
                objApp.Cells[rows, 1] = "收货人";
                objApp.Cells[rows, 1].Font.Size = 11;
                objApp.Cells[rows, 1].Font.Name = "宋体";
                objApp.Cells[rows, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range = sheet.Cells[rows, 1] as Microsoft.Office.Interop.Excel.Range;
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                // range is cleared after each bordered cell and fetched again before the next
                // BorderAround.
                range = null;
                objApp.Cells[rows, 2] = _outStorages.Contacts;
                objApp.Cells[rows, 2].Font.Size = 11;
                objApp.Cells[rows, 2].Font.Name = "宋体";
                objApp.Cells[rows, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range = sheet.Cells[rows, 2] as Microsoft.Office.Interop.Excel.Range;
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                range = null;

                objApp.Cells[rows, 3] = "联系方式";
                objApp.Cells[rows, 3].Font.Size = 11;
                objApp.Cells[rows, 3].Font.Name = "宋体";
                objApp.Cells[rows, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range = sheet.Cells[rows, 3] as Microsoft.Office.Interop.Excel.Range;
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                range = null;

                sheet.Range[sheet.Cells[rows, 4], sheet.Cells[rows, totalCol - 1]].Merge(Type.Missing);
                objApp.Cells[rows, 4] = _outStorages.ContactsWay;
                objApp.Cells[rows, 4].Font.Size = 11;
                objApp.Cells[rows, 4].Font.Name = "宋体";
                objApp.Cells[rows, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // The border is drawn around the whole merged range, so the merged block gets one
                // outline instead of a border on its first cell only.
                range = sheet.Range[sheet.Cells[rows, 4], sheet.Cells[rows, totalCol - 1]];
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                range = null;

                rows += 1;
                // This merge spans a single cell, so column 1 stays a one-cell label, as in the
                // other footer rows.
                sheet.Range[sheet.Cells[rows, 1], sheet.Cells[rows, 1]].Merge(Type.Missing);
                objApp.Cells[rows, 1] = "收货地址";
                objApp.Cells[rows, 1].Font.Size = 11;
                objApp.Cells[rows, 1].Font.Name = "宋体";
                objApp.Cells[rows, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range = sheet.Cells[rows, 1] as Microsoft.Office.Interop.Excel.Range;
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                range = null;

                sheet.Range[sheet.Cells[rows, 2], sheet.Cells[rows, totalCol - 1]].Merge(Type.Missing);
                objApp.Cells[rows, 2] = _outStorages.ReceivingAddress;
                objApp.Cells[rows, 2].Font.Size = 11;
                objApp.Cells[rows, 2].Font.Name = "宋体";
                objApp.Cells[rows, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range = sheet.Range[sheet.Cells[rows, 2], sheet.Cells[rows, totalCol - 1]];
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                range = null;

                rows += 1;
                objApp.Cells[rows, 1] = "备注";
                objApp.Cells[rows, 1].Font.Size = 11;
                objApp.Cells[rows, 1].Font.Name = "宋体";
                objApp.Cells[rows, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range = sheet.Cells[rows, 1] as Microsoft.Office.Interop.Excel.Range;
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                range = null;

                sheet.Range[sheet.Cells[rows, 2], sheet.Cells[rows, totalCol - 1]].Merge(Type.Missing);
                objApp.Cells[rows, 2] = _outStorages.Remark;
                objApp.Cells[rows, 2].Font.Size = 11;
                objApp.Cells[rows, 2].Font.Name = "宋体";
                objApp.Cells[rows, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range = sheet.Range[sheet.Cells[rows, 2], sheet.Cells[rows, totalCol - 1]];
                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                range = null;

                // Two blank rows precede the signature line. In the 3-material example the remark
                // is on row 21 and the signature line lands on row 24.
                rows += 3;

                sheet.Range[sheet.Cells[rows, 1], sheet.Cells[rows, 2]].Merge(Type.Missing);
                objApp.Cells[rows, 1] = "经办人：";
                objApp.Cells[rows, 1].Font.Size = 11;
                objApp.Cells[rows, 1].Font.Name = "宋体";
                objApp.Cells[rows, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // A1-style address of the cell to the right of the handler label, for example B24,
                // where the signature picture is placed.
                var rangeA = "B" + rows.ToString();
                var staffInfo = _staffListFormBLL.GetStaffInfoById(_outStorages.OutPersonId);
                // The signature has to exist as a file before InsertPicture gets its path, so a
                // TempImage folder under the current directory is created when it is missing.
                var tempImagePathDir = SYLERO.CarManager.Common.Helpers.CommonHelper.Instance.GetCurrentDirectory() + "TempImage\\";
                if (!System.IO.Directory.Exists(tempImagePathDir))
                {
                    System.IO.Directory.CreateDirectory(tempImagePathDir);
                }
                // The picture is inserted only when the staff record exists, has SignImage bytes,
                // and those bytes convert to an image. Otherwise the handler label stays without a
                // picture and the sheet is still returned.
                if (staffInfo != null)
                {
                    if (staffInfo.SignImage != null)
                    {
                        System.Drawing.Image photoImage = SYLERO.CarManager.Common.Helpers.CommonHelper.Instance.byteArrayToImage(staffInfo.SignImage);
                        if (photoImage != null)
                        {
                            // The file is named after the staff number, so a later export for the
                            // same person overwrites it.
                            var pathPath = tempImagePathDir + $"{staffInfo.No}.jpg";
                            photoImage.Save(pathPath);
                            InsertPicture(rangeA, sheet, pathPath);
                        }
                    }
                }
                // The department-head label is merged across columns 3 to 6 on the same signature
                // row.
                sheet.Range[sheet.Cells[rows, 3], sheet.Cells[rows, totalCol]].Merge(Type.Missing);
                objApp.Cells[rows, 3] = "部门负责人：";
                objApp.Cells[rows, 3].Font.Size = 11;
                objApp.Cells[rows, 3].Font.Name = "宋体";
                objApp.Cells[rows, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                // Column widths are set once at the end for columns 1 to 5; column 6 keeps Excel's
                // default width.
                objApp.Cells[1, 1].EntireColumn.ColumnWidth = 12;
                objApp.Cells[1, 2].EntireColumn.ColumnWidth = 25;
                objApp.Cells[1, 3].EntireColumn.ColumnWidth = 35;
                objApp.Cells[1, 4].EntireColumn.ColumnWidth = 15;
                objApp.Cells[1, 5].EntireColumn.ColumnWidth = 20;

                return objApp;
            }
            catch
            {
                // On any failure during the build, Excel's window handle is passed to KillProcess
                // and a garbage collection is forced; the method then falls through to return
                // null.
                SYLERO.CarManager.Common.Helpers.CommonHelper.Instance.KillProcess(new IntPtr(objApp.Hwnd));
                GC.Collect();
            }
            return null;
        }
    }
}
