/*
 * Builds an Excel report of one stock-in record (_instorages) through Office COM interop and
 * returns the running Excel application with the unsaved workbook, or null on failure. The sheet
 * has a merged title block, a few header fields, and a six-column material table padded to at
 * least ten rows. Below the table it places handler and reviewer labels with signature images,
 * which are saved to a temp folder and inserted via InsertPicture. label1 is reused off-screen to
 * measure description text so data rows can be made tall enough. Session.IsLocale switches the
 * title text and whether column 2 shows material names or numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using DevExpress.XtraBars;
using Microsoft.Office.Interop.Excel;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    public partial class InStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <returns></returns>
        private Microsoft.Office.Interop.Excel.Application GetExportExcel()
        {
            // Set to 6 before use; title rows and the right-hand header cells are merged out to
            // this column, matching the six table columns.
            int mergerColumnCount = 0;
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                // Constructing the Application starts an Excel process and throws COMException
                // when Excel cannot be created on this machine.
                excelApp = new Microsoft.Office.Interop.Excel.Application();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                excelApp = null;
            }
            if (excelApp == null)
            {
                // After warning the user, null is returned, so every caller must check for null
                // before using the result.
                XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            else
            {
                // Any exception while filling the sheet reaches the catch below, which kills the
                // Excel process so a half-built workbook does not leave it running.
                try
                {
                    //创建新的工作簿
                    excelApp.Application.Workbooks.Add(true);
                    mergerColumnCount = 6;

                    //得到worksheet
                    Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelApp.ActiveSheet;

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, mergerColumnCount]).Merge(Type.Missing);
                    // Row 1 is the title, merged across columns 1 to 6; Session.IsLocale
                    // overwrites the default text.
                    excelApp.Cells[1, 1] = "样例客户单位";
                    if (Session.IsLocale)
                    {
                        excelApp.Cells[1, 1] = "样例软件开发商";
                    }
                    // excelApp.Cells addresses the active sheet, which is the same worksheet
                    // obtained above, so formatting through either object hits the same cells.
                    excelApp.Cells[1, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    excelApp.Cells[1, 1].Font.Size = 16;
                    excelApp.Cells[1, 1].Font.Name = "宋体";
                    excelApp.Cells[1, 1].Font.Bold = 1;
                    excelApp.Cells[1, 1].RowHeight = 35;

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[2, 1], worksheet.Cells[2, mergerColumnCount]).Merge(Type.Missing);
                    excelApp.Cells[2, 1] = string.Format("物料入库单");
                    excelApp.Cells[2, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    excelApp.Cells[2, 1].Font.Size = 16;
                    excelApp.Cells[2, 1].Font.Name = "宋体";
                    excelApp.Cells[2, 1].Font.Bold = 1;
                    excelApp.Cells[1, 1].RowHeight = 35;

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[4, 1], worksheet.Cells[4, 2]).Merge(Type.Missing);
                    // Rows 4 to 6 each hold two label/value pairs: one in merged columns 1-2 and
                    // one in merged columns 3-6; row 3 stays empty as a spacer.
                    excelApp.Cells[4, 1] = string.Format("物料凭证：{0}", _instorages.DeviceVoucher);
                    excelApp.Cells[4, 1].Font.Size = 11;
                    excelApp.Cells[4, 1].Font.Name = "宋体";
                    excelApp.Cells[4, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;//xlHAlignLeft

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[4, 3], worksheet.Cells[4, mergerColumnCount]).Merge(Type.Missing);
                    excelApp.Cells[4, 3] = string.Format("入库单号：{0}", _instorages.No);
                    excelApp.Cells[4, 3].Font.Size = 11;
                    excelApp.Cells[4, 3].Font.Name = "宋体";
                    excelApp.Cells[4, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;//xlHAlignLeft

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[5, 1], worksheet.Cells[5, 2]).Merge(Type.Missing);
                    // An unset date (DateTime.MinValue) would print as year 1, month 1, day 1, so
                    // in that case the cell is overwritten with the bare label.
                    excelApp.Cells[5, 1] = string.Format("入库日期：{0}年{1}月{2}日", _instorages.DateTime.Year, _instorages.DateTime.Month, _instorages.DateTime.Day);
                    if (_instorages.DateTime == DateTime.MinValue)
                        excelApp.Cells[5, 1] = "入库日期：";
                    excelApp.Cells[5, 1].Font.Size = 11;
                    excelApp.Cells[5, 1].Font.Name = "宋体";
                    excelApp.Cells[5, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[5, 3], worksheet.Cells[5, mergerColumnCount]).Merge(Type.Missing);
                    excelApp.Cells[5, 3] = string.Format("工厂名称：{0}", _instorages.ProductionFactory);
                    excelApp.Cells[5, 3].Font.Size = 11;
                    excelApp.Cells[5, 3].Font.Name = "宋体";
                    excelApp.Cells[5, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[6, 1], worksheet.Cells[6, 2]).Merge(Type.Missing);
                    excelApp.Cells[6, 1] = string.Format("采购订单号：{0}", _instorages.OrderNo);
                    excelApp.Cells[6, 1].Font.Size = 11;
                    excelApp.Cells[6, 1].Font.Name = "宋体";
                    excelApp.Cells[6, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[6, 3], worksheet.Cells[6, mergerColumnCount]).Merge(Type.Missing);
                    excelApp.Cells[6, 3] = string.Format("供应商名称：{0}", _instorages.FactoryName);
                    excelApp.Cells[6, 3].Font.Size = 11;
                    excelApp.Cells[6, 3].Font.Name = "宋体";
                    excelApp.Cells[6, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    // Column 2's heading changes with Session.IsLocale to match the data written
                    // below, DeviceName when set and DeviceNo otherwise.
                    List<string> headerStringList = new List<string> { "序号", "物料编号", "物料描述", "计量单位", "库位", "数量" };
                    if (Session.IsLocale)
                    {
                        headerStringList = new List<string> { "序号", "物料名称", "物料描述", "计量单位", "库位", "数量" };
                    }
                    //表头行
                    for (int j = 1; j < 7; j++)
                    {
                        // The Range is taken before the value is written so the border below is
                        // drawn around this same header cell; row 7 is left blank between the
                        // header block and the table.
                        Microsoft.Office.Interop.Excel.Range thisRange = excelApp.Cells[8, j] as Microsoft.Office.Interop.Excel.Range;
                        excelApp.Cells[8, j] = headerStringList[j - 1];
                        excelApp.Cells[8, j].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelApp.Cells[8, j].Font.Size = 11;
                        excelApp.Cells[8, j].Font.Name = "宋体";
                        excelApp.Cells[8, j].Font.Bold = 1;
                        thisRange.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        thisRange = null;
                    }

                    //循环体(从第9行开始)
                    int bodyEndIndex = _instorages.Materials.Count + 9;
                    // Data starts at row 9: material index is i - 9 and the printed sequence
                    // number is i - 8. For 3 materials rows 9 to 11 are filled and bodyEndIndex is
                    // 12.
                    for (int i = 9; i < bodyEndIndex; i++)
                    {
                        // Reset per row; holds the largest estimated line count from columns 2 and
                        // 3 so the row gets the taller of the two heights.
                        double maxval = 0;
                        for (int j = 1; j < 7; j++)
                        {
                            Microsoft.Office.Interop.Excel.Range thisRange = excelApp.Cells[i, j] as Microsoft.Office.Interop.Excel.Range;

                            switch (j)
                            {
                                case 1:
                                    excelApp.Cells[i, j] = i - 8;
                                    break;
                                case 2:
                                    if (Session.IsLocale)
                                    {
                                        excelApp.Cells[i, j] = _instorages.Materials[i - 9].DeviceName;
                                        // Both branches load the material's Describe into label1,
                                        // so the width measured below comes from the description
                                        // text, not the name or number in this cell.
                                        label1.Text = _instorages.Materials[i - 9].Describe;
                                    }
                                    else
                                    {
                                        excelApp.Cells[i, j] = _instorages.Materials[i - 9].DeviceNo;
                                        label1.Text = _instorages.Materials[i - 9].Describe;
                                    }

                                    // The label's pixel width divided by 158 and rounded up
                                    // estimates wrapped lines, and each line gets 13.5 points of
                                    // row height; a width of 400 gives ceiling(2.53) = 3 lines, so
                                    // 40.5.
                                    double width = label1.Width;
                                    if (width > 0)
                                        maxval = Math.Ceiling(width / 158) > maxval ? Math.Ceiling(width / 158) : maxval;
                                    if (maxval > 0)
                                        thisRange.RowHeight = maxval * 13.5;
                                    break;
                                case 3:
                                    excelApp.Cells[i, j] = _instorages.Materials[i - 9].Describe;
                                    // AutoSize is turned on and the text cleared before setting it
                                    // again so label1.Width reflects the new text.
                                    label1.AutoSize = true;
                                    label1.Text = "";
                                    label1.Text = _instorages.Materials[i - 9].Describe;
                                    // Column 3 uses a divisor of 215; a width of 400 gives
                                    // ceiling(1.86) = 2, which loses to a maxval of 3 from column
                                    // 2, so the row stays at 40.5.
                                    double width1 = label1.Width;
                                    if (width1 > 0)
                                        maxval = Math.Ceiling(width1 / 215) > maxval ? Math.Ceiling(width1 / 215) : maxval;
                                    if (maxval > 0)
                                        thisRange.RowHeight = maxval * 13.5;
                                    break;
                                case 4:
                                    excelApp.Cells[i, j] = _instorages.Materials[i - 9].Unit;
                                    break;
                                case 5:
                                    // PositionBuilder collects locations from each entry of the
                                    // material's 入库明细 list through AppendPosition; commas at
                                    // either end of the joined text are trimmed before it is
                                    // written.
                                    PositionBuilder positionBuilder = new PositionBuilder();
                                    positionBuilder.postion = "";
                                    _instorages.Materials[i - 9]?.入库明细.ForEach(positionBuilder.AppendPosition);
                                    excelApp.Cells[i, j] = positionBuilder.postion.Trim(',');
                                    break;
                                case 6:
                                    // A qualified quantity of zero is written as an empty cell
                                    // instead of 0.
                                    excelApp.Cells[i, j] = _instorages.Materials[i - 9].QualifiedNum == 0 ? "" : _instorages.Materials[i - 9].QualifiedNum.ToString();
                                    break;
                            }

                            // Every data cell is left-aligned with wrapping on, so long text wraps
                            // inside the fixed column widths set at the end instead of spilling
                            // over, which is what the row-height estimate assumes.
                            excelApp.Cells[i, j].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                            excelApp.Cells[i, j].WrapText = true;
                            excelApp.Cells[i, j].Font.Size = 11;
                            excelApp.Cells[i, j].Font.Name = "宋体";
                            thisRange.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                            thisRange = null;
                        }
                    }

                    //若不够10行，补全为10行
                    int NullRow = 0;
                    // Pads the table to ten rows so the form keeps its size. With 3 materials
                    // NullRow is 7 and rows 12 to 18 get numbers 4 to 10 in column 1, with empty
                    // bordered cells elsewhere; ten or more materials add no padding.
                    if (_instorages.Materials.Count < 10)
                    {
                        NullRow = 10 - _instorages.Materials.Count;
                        for (int i = bodyEndIndex; i < bodyEndIndex + NullRow; i++)
                        {
                            for (int j = 1; j < 7; j++)
                            {
                                excelApp.Cells[i, j] = "";

                                Microsoft.Office.Interop.Excel.Range thisRange = excelApp.Cells[i, j] as Microsoft.Office.Interop.Excel.Range;

                                switch (j)
                                {
                                    case 1:
                                        excelApp.Cells[i, j] = i - 8;
                                        break;
                                    default:
                                        break;
                                }

                                excelApp.Cells[i, j].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                                excelApp.Cells[i, j].WrapText = true;
                                excelApp.Cells[i, j].Font.Size = 11;
                                excelApp.Cells[i, j].Font.Name = "宋体";
                                thisRange.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                                thisRange = null;
                            }
                        }
                    }

                    // Moves past the padding and leaves a blank row: with 3 materials 12 + 7 + 2 =
                    // 21, so row 20 is empty and the signature row is 21.
                    bodyEndIndex += NullRow + 2;

                    #region 经办人--审核人
                    ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).get_Range(worksheet.Cells[bodyEndIndex, 1], worksheet.Cells[bodyEndIndex, 2]).Merge(Type.Missing);
                    // The handler label sits in merged columns 1-2 of the signature row.
                    excelApp.Cells[bodyEndIndex, 1] = "经办人：";
                    excelApp.Cells[bodyEndIndex, 1].Font.Size = 11;
                    excelApp.Cells[bodyEndIndex, 1].Font.Name = "宋体";
                    excelApp.Cells[bodyEndIndex, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;//xlHAlignLeft

                    // The handler's signature picture is anchored at column B of the same row,
                    // inside the merged label area.
                    string cellstr = "B" + bodyEndIndex.ToString();
                    // Looks up the handler by InPersonId; if no staff record or no signature image
                    // is found, the area is left with only the label.
                    var startStaff = _staffListFormBLL.GetStaffInfoById(_instorages.InPersonId);
                    // Signature images are written to a TempImage folder under the current
                    // directory, created on first use.
                    string ss = CommonHelper.Instance.GetCurrentDirectory() + @"TempImage\";
                    if (!System.IO.Directory.Exists(ss))
                    {
                        System.IO.Directory.CreateDirectory(ss);
                    }
                    if (startStaff != null)
                    {
                        if (startStaff.SignImage != null)
                        {
                            Image img = CommonHelper.Instance.byteArrayToImage(startStaff.SignImage);
                            if (img != null)
                            {
                                // The file is named after the staff member's No, so each export
                                // writes the same path for the same person before InsertPicture
                                // places it at cellstr.
                                string pa = ss + startStaff.No + ".jpg";
                                img.Save(pa);
                                InsertPicture(cellstr, worksheet, pa);
                            }
                        }
                    }

                    // The reviewer label is written in column 3 without merging; its signature
                    // goes in column F.
                    excelApp.Cells[bodyEndIndex, 3] = "审核人：";
                    excelApp.Cells[bodyEndIndex, 3].Font.Size = 11;
                    excelApp.Cells[bodyEndIndex, 3].Font.Name = "宋体";
                    excelApp.Cells[bodyEndIndex, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;//xlHAlignLeft

                    cellstr = "F" + bodyEndIndex.ToString();
                    // The reviewer is looked up by StockPersonId, with the same folder and image
                    // steps as for the handler.
                    var endStaff = _staffListFormBLL.GetStaffInfoById(_instorages.StockPersonId);
                    ss = CommonHelper.Instance.GetCurrentDirectory() + @"TempImage\";
                    if (!System.IO.Directory.Exists(ss))
                    {
                        System.IO.Directory.CreateDirectory(ss);
                    }
                    if (endStaff != null)
                    {
                        if (endStaff.SignImage != null)
                        {

                            Image img = CommonHelper.Instance.byteArrayToImage(endStaff.SignImage);
                            if (img != null)
                            {
                                string pa = ss + endStaff.No + ".jpg";
                                img.Save(pa);
                                InsertPicture(cellstr, worksheet, pa);
                            }
                        }
                    }
                    #endregion

                    // Column widths are set last, after all content is written; columns 2 and 3
                    // are the widest because they hold the wrapped name and description text.
                    worksheet.Cells[1, 1].EntireColumn.ColumnWidth = 15;
                    worksheet.Cells[1, 2].EntireColumn.ColumnWidth = 35;
                    worksheet.Cells[1, 3].EntireColumn.ColumnWidth = 30;
                    worksheet.Cells[1, 4].EntireColumn.ColumnWidth = 12;
                    worksheet.Cells[1, 5].EntireColumn.ColumnWidth = 12;
                    worksheet.Cells[1, 6].EntireColumn.ColumnWidth = 15;

                    // The workbook is neither saved nor made visible here; the caller gets the
                    // live Application and takes over showing, saving or closing it.
                    return excelApp;
                }
                catch
                {
                    #region MyRegion
                    // Kills the Excel process found by its window handle and forces a garbage
                    // collection; the exception is swallowed and execution falls through to return
                    // null.
                    CommonHelper.Instance.KillProcess(new IntPtr(excelApp.Hwnd));
                    GC.Collect();//强行销毁  
                    #endregion
                }
            }

            // Reached only after the catch above, so a null result here means the sheet could not
            // be filled.
            return null;
        }
    }
}
