/*
 * Builds a printable delivery note as a new Excel workbook through COM automation, filling it from
 * the _mainViewSource fields and its OutMaterials list, and returns the running Excel application.
 * The sheet is laid out top to bottom: a title block in rows 1 to 5, a header row 7, one bordered
 * row per material from row 8, blank padding rows so the table shows at least ten lines, a totals
 * row, then recipient, address and remark rows, and finally a signature row. There the handling
 * staff member's stored signature image is placed. The labelControl14 label on this control is
 * reused to measure each description so material rows grow with their wrapped text. If Excel
 * cannot be created the user sees a message and null is returned; if any layout step throws, the
 * Excel process is killed and null is returned as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.BLL.ContractBLLS;
using SYLERO.CarManager.BLL;

namespace SYLERO.CarManager.Client.BorrowDeviceForm.Borrow
{
    public partial class BorrowControl : UserControl
    {
        #region 出库单打印
        /// <summary>
        /// Returns the Excel application holding the filled sheet, or null when Excel cannot be
        /// started or the layout fails. The workbook is neither shown, saved nor closed here, so
        /// the caller owns the returned instance and its process.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application GetSendItExportExcel()
        {
            // Column bound used by every loop and most merges: loops run from 1 to num_cols - 1,
            // so the table has five columns, while the factory-name cell in row 5 and the
            // department-head merge reach column num_cols, the sixth.
            int num_cols = 6;
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                // Creating the COM object throws COMException when Excel is not installed or not
                // registered; the catch turns that into null so the single check below handles
                // both cases.
                excelApp = new Microsoft.Office.Interop.Excel.Application();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                excelApp = null;
            }

            // With no Excel instance there is nothing to clean up, so the user is warned and the
            // method returns null at once.
            if (excelApp == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            else
            {
                try
                {
                    // Adds a fresh workbook whose active sheet becomes wksheet. excelApp.Cells
                    // addresses the active sheet, which is why excelApp.Cells and wksheet.Range
                    // are used on the same cells throughout.
                    excelApp.Application.Workbooks.Add(true);
                    num_cols = 6;

                    Microsoft.Office.Interop.Excel.Worksheet wksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelApp.ActiveSheet;
                    Microsoft.Office.Interop.Excel.Range range;

                    // The row 1 title spans columns 1 to 5; after Merge, text and formats go to
                    // the top-left cell, which stands for the whole merged area.
                    range = wksheet.Range[wksheet.Cells[1, 1], wksheet.Cells[1, num_cols - 1]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[1, 1] = "示例客户单位";
                    // When Session.IsLocale is true the text just written to A1 is overwritten, so
                    // only one of the two names ever appears.
                    if (Session.IsLocale)
                    {
                        excelApp.Cells[1, 1] = "示例供应商";
                    }
                    // RowHeight set through a single cell applies to the whole of row 1, here 35
                    // points.
                    excelApp.Cells[1, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    excelApp.Cells[1, 1].Font.Size = 16;
                    excelApp.Cells[1, 1].Font.Name = "宋体";
                    excelApp.Cells[1, 1].Font.Bold = 1;
                    excelApp.Cells[1, 1].RowHeight = 35;

                    // Row 2 is split into two merged blocks: columns 1 to 3 hold the centered
                    // title, padded with leading spaces, and columns 4 to 5 hold the number label.
                    range = wksheet.Range[wksheet.Cells[2, 1], wksheet.Cells[2, num_cols - 3]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[2, 1] = "                         物资配送单";
                    excelApp.Cells[2, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    excelApp.Cells[2, 1].Font.Size = 16;
                    excelApp.Cells[2, 1].Font.Name = "宋体";
                    excelApp.Cells[2, 1].Font.Bold = 1;
                    excelApp.Cells[2, 1].RowHeight = 35;

                    range = wksheet.Range[wksheet.Cells[2, 4], wksheet.Cells[2, num_cols - 1]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[2, 4] = string.Format("配送单号：");
                    excelApp.Cells[2, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelApp.Cells[2, 4].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    excelApp.Cells[2, 4].Font.Size = 11;
                    excelApp.Cells[2, 4].Font.Name = "宋体";

                    // Rows 4 and 5 merge columns 1 to 4 for the voucher and date lines; rows 3 and
                    // 6 are left empty as spacing.
                    range = wksheet.Range[wksheet.Cells[4, 1], wksheet.Cells[4, 4]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[4, 1] = string.Format("物料凭证：{0}", _mainViewSource.DeviceVoucher);
                    excelApp.Cells[4, 1].Font.Size = 11;
                    excelApp.Cells[4, 1].Font.Name = "宋体";
                    excelApp.Cells[4, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    range = wksheet.Range[wksheet.Cells[5, 1], wksheet.Cells[5, 4]];
                    range.Merge(Type.Missing);
                    // The date is the local clock at generation time, written as year, month and
                    // day.
                    excelApp.Cells[5, 1] = string.Format("配送日期：{0}年{1}月{2}日", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    excelApp.Cells[5, 1].Font.Size = 11;
                    excelApp.Cells[5, 1].Font.Name = "宋体";
                    excelApp.Cells[5, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    // The factory label sits in column 5 and the name itself in column 6, which
                    // wraps so a long name stays inside its cell.
                    excelApp.Cells[5, 5] = "工厂名称：";
                    excelApp.Cells[5, 5].Font.Size = 11;
                    excelApp.Cells[5, 5].Font.Name = "宋体";
                    excelApp.Cells[5, 5].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    excelApp.Cells[5, 5].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;

                    range = wksheet.Range[wksheet.Cells[5, 6], wksheet.Cells[5, num_cols]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[5, 6] = _mainViewSource.FactoryName;
                    excelApp.Cells[5, 6].Font.Size = 11;
                    excelApp.Cells[5, 6].Font.Name = "宋体";
                    excelApp.Cells[5, 6].WrapText = true;
                    excelApp.Cells[5, 6].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    // Five headers, one per table column; listTable[i - 1] maps column i to its
                    // header, so adding a column means growing both this list and num_cols.
                    List<string> listTable = new List<string>() { "序号", "物料编码", "物料描述", "计量单位", "数量" };

                    Microsoft.Office.Interop.Excel.Range rg;
                    for (int i = 1; i < num_cols; i++)
                    {
                        // rg holds a typed Range for the same cell so BorderAround can be called;
                        // each header cell gets its own thin black border.
                        rg = excelApp.Cells[7, i] as Microsoft.Office.Interop.Excel.Range;
                        excelApp.Cells[7, i] = listTable[i - 1];
                        excelApp.Cells[7, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        excelApp.Cells[7, i].Font.Size = 11;
                        excelApp.Cells[7, i].Font.Name = "宋体";
                        excelApp.Cells[7, i].Font.Bold = 1;
                        rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                            Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        rg = null;
                    }

                    // One past the last data row. Data starts at row 8 under the header, so with 3
                    // materials rows 8, 9 and 10 are filled and row becomes 11. Index i - 8 maps a
                    // sheet row back to its OutMaterials entry.
                    int row = _mainViewSource.OutMaterials.Count + 8;
                    for (int i = 8; i < row; i++)
                    {
                        // Counts the wrapped text lines for this row. It restarts at 0 for each
                        // row and only grows, so the larger estimate from columns 2 and 3 wins.
                        double height = 0;
                        for (int j = 1; j < num_cols; j++)
                        {
                            rg = excelApp.Cells[i, j] as Microsoft.Office.Interop.Excel.Range;
                            switch (j)
                            {
                                case 1:
                                    // The sequence number is 1-based: row 8 gets 1.
                                    excelApp.Cells[i, j] = i - 7;
                                    break;
                                case 2:
                                    excelApp.Cells[i, j] = _mainViewSource.OutMaterials[i - 8].DeviceNo;
                                    // labelControl14 serves as a text measurer: with AutoSize on,
                                    // its Width after Text is set is the rendered pixel width of
                                    // the description.
                                    labelControl14.AutoSize = true;
                                    labelControl14.Text = "";
                                    labelControl14.Text = _mainViewSource.OutMaterials[i - 8].Describe;
                                    double width = labelControl14.Width;
                                    // Lines needed are width / 215 rounded up, and each line is
                                    // given 13.5 points. A description 500 pixels wide gives
                                    // Ceiling(2.33) = 3 lines, so the row becomes 40.5 points
                                    // high.
                                    height = (Math.Ceiling(width / 215) > height) ? Math.Ceiling(width / 215) : height;
                                    rg.RowHeight = height * 13.5;
                                    break;
                                case 3:
                                    // Writes the description and repeats the same measurement;
                                    // because height keeps the maximum, the height set here never
                                    // shrinks what case 2 set.
                                    excelApp.Cells[i, j] = _mainViewSource.OutMaterials[i - 8].Describe.ToString();
                                    labelControl14.AutoSize = true;
                                    labelControl14.Text = "";
                                    labelControl14.Text = _mainViewSource.OutMaterials[i - 8].Describe;
                                    width = labelControl14.Width;
                                    height = (Math.Ceiling(width / 215) > height) ? Math.Ceiling(width / 215) : height;
                                    rg.RowHeight = height * 13.5;
                                    break;
                                case 4:
                                    excelApp.Cells[i, j] = _mainViewSource.OutMaterials[i - 8].Unit;
                                    break;
                                case 5:
                                    // A quantity of zero is written as an empty cell instead of 0;
                                    // any other value is written in its string form.
                                    excelApp.Cells[i, j] = _mainViewSource.OutMaterials[i - 8].Num==0?"" :_mainViewSource.OutMaterials[i - 8].Num.ToString();
                                    break;
                            }
                            // These formats run after the switch for every column, so wrapping,
                            // font and border cover all five cells of the row.
                            excelApp.Cells[i, j].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            excelApp.Cells[i, j].WrapText = true;
                            excelApp.Cells[i, j].Font.Size = 11;
                            excelApp.Cells[i, j].Font.Name = "宋体";
                            rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                                Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            rg = null;
                        }
                    }
                    int emptyNum = 0;
                    // Tables with fewer than 10 materials get blank bordered rows until 10 lines
                    // show. With 3 materials, emptyNum is 7 and rows 11 to 17 are added, numbered
                    // 4 to 10 through i - 7. With 10 or more, emptyNum stays 0 and nothing is
                    // added.
                    if (_mainViewSource.OutMaterials.Count < 10)
                    {
                        emptyNum = 10 - _mainViewSource.OutMaterials.Count;
                        for (int i = row; i < row + emptyNum; i++)
                        {
                            for (int j = 1; j < num_cols; j++)
                            {
                                // Each padding cell is cleared first; only column 1 then receives
                                // the running sequence number.
                                excelApp.Cells[i, j] = "";
                                rg = excelApp.Cells[i, j] as Microsoft.Office.Interop.Excel.Range;
                                switch (j)
                                {
                                    case 1:
                                        excelApp.Cells[i, j] = i - 7;
                                        break;
                                }
                                (excelApp.Cells[i, j] as Microsoft.Office.Interop.Excel.Range).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                                excelApp.Cells[i, j].Font.Size = 11;
                                excelApp.Cells[i, j].Font.Name = "宋体";
                                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                                    Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                rg = null;
                            }
                        }
                    }

                    // The totals row follows the padding: row 18 with 3 materials, or Count + 8
                    // when there are 10 or more. Only the label in column 1 is written; the other
                    // four cells are left empty but bordered.
                    row = row + emptyNum;
                    for (int i = 1; i < num_cols; i++)
                    {
                        rg = excelApp.Cells[row, i] as Microsoft.Office.Interop.Excel.Range;
                        if (i == 1)
                        {
                            excelApp.Cells[row, i] = "合计";
                        }
                        excelApp.Cells[row, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelApp.Cells[row, i].Font.Size = 11;
                        excelApp.Cells[row, i].Font.Name = "宋体";
                        rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                            Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        rg = null;
                    }

                    // Recipient row: the label and contact name go in columns 1 and 2, the phone
                    // label in column 3, and the contact way is merged over columns 4 and 5.
                    row = row + 1;
                    excelApp.Cells[row, 1] = "收货人";
                    excelApp.Cells[row, 1].Font.Size = 11;
                    excelApp.Cells[row, 1].Font.Name = "宋体";
                    excelApp.Cells[row, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = (excelApp.Cells[row, 1] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    excelApp.Cells[row, 2] = _mainViewSource.Contacts;
                    excelApp.Cells[row, 2].Font.Size = 11;
                    excelApp.Cells[row, 2].Font.Name = "宋体";
                    excelApp.Cells[row, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = (excelApp.Cells[row, 2] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    excelApp.Cells[row, 3] = "联系方式";
                    excelApp.Cells[row, 3].Font.Size = 11;
                    excelApp.Cells[row, 3].Font.Name = "宋体";
                    excelApp.Cells[row, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = (excelApp.Cells[row, 3] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    range = wksheet.Range[wksheet.Cells[row, 4], wksheet.Cells[row, num_cols - 1]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[row, 4] = _mainViewSource.ContactsWay;
                    excelApp.Cells[row, 4].Font.Size = 11;
                    excelApp.Cells[row, 4].Font.Name = "宋体";
                    excelApp.Cells[row, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    // The border is drawn around the whole merged range rather than one cell, so
                    // the outline covers both merged columns.
                    rg = (wksheet.Range[wksheet.Cells[row, 4], wksheet.Cells[row, num_cols - 1]] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    // Address row: the label goes in column 1 and the address is merged over
                    // columns 2 to 5, with one border around the merged block.
                    row = row + 1;
                    range = wksheet.Range[wksheet.Cells[row, 1], wksheet.Cells[row, 1]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[row, 1] = "收货地址";
                    excelApp.Cells[row, 1].Font.Size = 11;
                    excelApp.Cells[row, 1].Font.Name = "宋体";
                    excelApp.Cells[row, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = (excelApp.Cells[row, 1] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    range = wksheet.Range[wksheet.Cells[row, 2], wksheet.Cells[row, num_cols - 1]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[row, 2] = _mainViewSource.ReceivingAddress;
                    excelApp.Cells[row, 2].Font.Size = 11;
                    excelApp.Cells[row, 2].Font.Name = "宋体";
                    excelApp.Cells[row, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = (wksheet.Range[wksheet.Cells[row, 2], wksheet.Cells[row, num_cols - 1]] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    // The remark row uses the same layout as the address row.
                    row = row + 1;
                    excelApp.Cells[row, 1] = "备注";
                    excelApp.Cells[row, 1].Font.Size = 11;
                    excelApp.Cells[row, 1].Font.Name = "宋体";
                    excelApp.Cells[row, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = (excelApp.Cells[row, 1] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    range = wksheet.Range[wksheet.Cells[row, 2], wksheet.Cells[row, num_cols - 1]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[row, 2] = _mainViewSource.Remark;
                    excelApp.Cells[row, 2].Font.Size = 11;
                    excelApp.Cells[row, 2].Font.Name = "宋体";
                    excelApp.Cells[row, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rg = (wksheet.Range[wksheet.Cells[row, 2], wksheet.Cells[row, num_cols - 1]] as Microsoft.Office.Interop.Excel.Range);
                    rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                        Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rg = null;

                    // Two blank rows separate the table from the signature line. With 3 materials
                    // this is row 24, after totals at 18, recipient at 19, address at 20 and
                    // remark at 21.
                    row = row + 3;
                    range = wksheet.Range[wksheet.Cells[row, 1], wksheet.Cells[row, 2]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[row, 1] = "经办人：";
                    excelApp.Cells[row, 1].Font.Size = 11;
                    excelApp.Cells[row, 1].Font.Name = "宋体";
                    excelApp.Cells[row, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    // A1-style address of column B in this row, for example "B24", passed to
                    // InsertPicture as the anchor cell for the signature image.
                    string signature = "B" + row.ToString();
                    // Looks up the staff record for OutPersonId; a null record or one without
                    // SignImage leaves the handler line without a picture.
                    var staffInfo = new StaffListFormBLL().GetStaffInfoById(_mainViewSource.OutPersonId);

                    // The signature is inserted from a file path, so images are first written to a
                    // TempImage folder under the current directory, which is created on first use.
                    string sPath = string.Format("{0}TempImage\\", CommonHelper.Instance.GetCurrentDirectory());
                    if (!System.IO.Directory.Exists(sPath))
                    {
                        System.IO.Directory.CreateDirectory(sPath);
                    }
                    if (staffInfo != null)
                    {
                        if (staffInfo.SignImage != null)
                        {
                            // The stored bytes are converted to an Image; a null result also skips
                            // the picture.
                            System.Drawing.Image image = CommonHelper.Instance.byteArrayToImage(staffInfo.SignImage);
                            if (image != null)
                            {
                                // The file is named after the staff number, so the same staff
                                // member always gets the same file path.
                                string tempPath = sPath + staffInfo.No + ".jpg";
                                image.Save(tempPath);
                                InsertPicture(signature, wksheet, tempPath);
                            }
                        }
                    }
                    // The department-head label is merged over columns 3 to 6; no image or name is
                    // filled in for it.
                    range = wksheet.Range[wksheet.Cells[row, 3], wksheet.Cells[row, num_cols]];
                    range.Merge(Type.Missing);
                    excelApp.Cells[row, 3] = "部门负责人：";
                    excelApp.Cells[row, 3].Font.Size = 11;
                    excelApp.Cells[row, 3].Font.Name = "宋体";
                    excelApp.Cells[row, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    // Column widths are set last, in Excel character units, and only for columns 1
                    // to 5; column 6 keeps the default width.
                    excelApp.Columns[1].ColumnWidth = 12;
                    excelApp.Columns[2].ColumnWidth = 25;
                    excelApp.Columns[3].ColumnWidth = 35;
                    excelApp.Columns[4].ColumnWidth = 15;
                    excelApp.Columns[5].ColumnWidth = 20;

                    return excelApp;
                }
                catch
                {
                    // On any failure during layout, the Excel process is ended through its window
                    // handle so no invisible instance is left running, and GC.Collect is called to
                    // release COM wrappers. Execution then falls through to return null.
                    CommonHelper.Instance.KillProcess(new IntPtr(excelApp.Hwnd));
                    GC.Collect();
                }
            }
            return null;
        }
        #endregion
    }
}
