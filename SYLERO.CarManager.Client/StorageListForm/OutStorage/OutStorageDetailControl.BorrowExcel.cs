/*
 * Builds a printable material borrowing request sheet in a new Excel instance through COM interop,
 * filling it from this control's _outStorages record and staff data from _staffListFormBLL. The
 * single method lays the sheet out from top to bottom. It writes title rows, the voucher, date,
 * factory, reason and return-date block, and a five-column material table with its header at row
 * 10. Below the table come padding rows, a total row, contact, address and remark rows, and a
 * signature row with staff signature images. The running row index objMaxRow carries the position
 * from the material table down to the signatures, so each block below the table depends on where
 * the one above it ended. On success the still-open Excel Application is returned; if Excel can't
 * be created or any layout step throws, null is returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Gesture;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class OutStorageDetailControl : XtraUserControl
    {
        /// <summary>
        /// 导出打印excel
        /// </summary>
        /// <returns></returns>
        private Microsoft.Office.Interop.Excel.Application GetBoorwExportExcel()
        {
            // Colnum is one past the last used column. The sheet uses columns 1 to 5, so
            // full-width merges end at Colnum - 1 = 5 and the title merge ends at Colnum - 3 = 3.
            int Colnum = 0;
            Microsoft.Office.Interop.Excel.Application myxls = null;
            // Only a COMException from creating Excel is caught here. It leaves myxls null, so the
            // branch below reports the failure instead of throwing.
            try { myxls = new Microsoft.Office.Interop.Excel.Application(); } catch (System.Runtime.InteropServices.COMException) { }
            if (myxls == null) //无法创建Excel对象可能您的电脑没有安装Excel
            {
                // No workbook is built in this case, and control falls through to the final return
                // of null.
                XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Any exception during layout is caught below. The partly built sheet is then
                // discarded and the method returns null.
                try
                {
                    // Add(true) creates one new workbook, and its ActiveSheet is used for all the
                    // layout below.
                    myxls.Application.Workbooks.Add(true);
                    //excel添加通用单据=》相当于excel所对应的table的列的个数，一定要匹配
                    //------注意:一定要匹配---------------------------------------------------
                    Colnum = 6;
                    //------注意:一定要匹配---------------------------------------------------
                    //表头的样式设置
                    Microsoft.Office.Interop.Excel.Worksheet mysheet = (Microsoft.Office.Interop.Excel.Worksheet)myxls.ActiveSheet; ;
                    // Row 1 is merged across A1:E1. The value and formatting are set on the
                    // top-left cell, which is the cell Excel shows for a merged area.
                    mysheet.Range[mysheet.Cells[1, 1], mysheet.Cells[1, Colnum - 1]].Merge(Type.Missing);
                    myxls.Cells[1, 1] = "示例单位";
                    // When Session.IsLocale is true, the row 1 title written just above is
                    // overwritten with the other name.
                    if (Session.IsLocale)
                    {
                        myxls.Cells[1, 1] = "样例公司";
                    }
                    myxls.Cells[1, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    (myxls.Cells[1, 1].Font as dynamic).Size = 16;
                    (myxls.Cells[1, 1].Font as dynamic).Name = "宋体";
                    (myxls.Cells[1, 1].Font as dynamic).Bold = 1;
                    // Row 1 gets a height of 35 points to fit the 16-point bold title.
                    myxls.Cells[1, 1].RowHeight = 35;

                    // Row 2 is split into two merged areas: A2:C2 for the form title and D2:E2 for
                    // the request number. The two merges must not overlap.
                    mysheet.Range[mysheet.Cells[2, 1], mysheet.Cells[2, Colnum - 3]].Merge(Type.Missing);
                    // The leading spaces shift the title's visible text to the right within the
                    // centred A2:C2 area.
                    myxls.Cells[2, 1] = string.Format("                   物资借用申请单");
                    myxls.Cells[2, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    (myxls.Cells[2, 1].Font as dynamic).Size = 16;
                    (myxls.Cells[2, 1].Font as dynamic).Name = "宋体";
                    (myxls.Cells[2, 1].Font as dynamic).Bold = 1;
                    myxls.Cells[1, 1].RowHeight = 35;

                    mysheet.Range[mysheet.Cells[2, 4], mysheet.Cells[2, Colnum - 1]].Merge(Type.Missing);
                    // The request number from _outStorages.No is aligned right and bottom, so it
                    // sits at the lower right of D2:E2.
                    myxls.Cells[2, 4] = string.Format("申请单号：{0}", _outStorages.No);
                    (myxls.Cells[2, 4].Font as dynamic).Size = 11;
                    (myxls.Cells[2, 4].Font as dynamic).Name = "宋体";
                    myxls.Cells[2, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    myxls.Cells[2, 4].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignBottom;


                    // Row 3 is left empty. Rows 4 and 5 put the label and its value together as
                    // one string in a merged A:B area.
                    mysheet.Range[mysheet.Cells[4, 1], mysheet.Cells[4, 2]].Merge(Type.Missing);
                    myxls.Cells[4, 1] = string.Format("物料凭证：{0}", _outStorages.DeviceVoucher);
                    (myxls.Cells[4, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[4, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[4, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;



                    mysheet.Range[mysheet.Cells[5, 1], mysheet.Cells[5, 2]].Merge(Type.Missing);
                    // The year, month and day are written as plain numbers without padding, so a
                    // month of 3 appears as 3, not 03.
                    myxls.Cells[5, 1] = string.Format("申请日期：{0}年{1}月{2}日", _outStorages.ApplicatDate.Year, _outStorages.ApplicatDate.Month, _outStorages.ApplicatDate.Day);
                    // DateTime.MinValue is treated as an unset date, so the formatted text is
                    // replaced by the bare label.
                    if (_outStorages.ApplicatDate == DateTime.MinValue)
                    {
                        myxls.Cells[5, 1] = "申请日期：";
                    }
                    (myxls.Cells[5, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[5, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[5, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;




                    // The factory label sits alone in C5, right-aligned so it meets the merged
                    // D5:E5 area that holds the factory name.
                    myxls.Cells[5, 3] = string.Format("工厂名称：");
                    (myxls.Cells[5, 3].Font as dynamic).Size = 11;
                    (myxls.Cells[5, 3].Font as dynamic).Name = "宋体";
                    myxls.Cells[5, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    mysheet.Range[mysheet.Cells[5, 4], mysheet.Cells[5, Colnum - 1]].Merge(Type.Missing);
                    myxls.Cells[5, 4] = _outStorages.FactoryName;
                    (myxls.Cells[5, 4].Font as dynamic).Size = 11;
                    (myxls.Cells[5, 4].Font as dynamic).Name = "宋体";
                    myxls.Cells[5, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;



                    // Rows 6 and 7 form one merged block, A6:E7, which holds the reason label and
                    // _outStorages.Remark as a single string.
                    mysheet.Range[mysheet.Cells[6, 1], mysheet.Cells[7, Colnum - 1]].Merge(Type.Missing);
                    myxls.Cells[6, 1] = string.Format("申请理由：{0}", _outStorages.Remark);
                    (myxls.Cells[6, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[6, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[6, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    mysheet.Range[mysheet.Cells[6, 3], mysheet.Cells[7, Colnum - 1]].Merge(Type.Missing);
                    (myxls.Cells[6, 3].Font as dynamic).Size = 11;
                    (myxls.Cells[6, 3].Font as dynamic).Name = "宋体";
                    myxls.Cells[6, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;


                    // Row 8 spans A8:E8 and follows the same unset-date rule as row 5, here for
                    // RebackDate.
                    mysheet.Range[mysheet.Cells[8, 1], mysheet.Cells[8, Colnum - 1]].Merge(Type.Missing);
                    myxls.Cells[8, 1] = string.Format("归还时间：{0}年{1}月{2}日", _outStorages.RebackDate.Year, _outStorages.RebackDate.Month, _outStorages.RebackDate.Day);
                    if (_outStorages.RebackDate == DateTime.MinValue)
                    {
                        myxls.Cells[8, 1] = "归还时间：";
                    }
                    (myxls.Cells[8, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[8, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[8, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    // The five header captions map to columns 1 to 5 in order. The table, padding
                    // rows, total row and column widths all assume exactly these five columns.
                    List<string> list = new List<string>
                    {
                        "序号",
                        "物料编码",
                        "物料描述",
                        "计量单位",
                        "数量"
                    };
                    //表头   
                    for (int i = 1; i < 6; i++)
                    {
                        // The Range wrapper is taken before the value is written and is used
                        // afterwards to draw a thin black border around the cell. Setting it to
                        // null drops the reference once the border is drawn.
                        Microsoft.Office.Interop.Excel.Range r = myxls.Cells[10, i] as Microsoft.Office.Interop.Excel.Range;
                        // list[i - 1] turns the 1-based Excel column into the 0-based list index.
                        myxls.Cells[10, i] = list[i - 1];
                        myxls.Cells[10, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        (myxls.Cells[10, i].Font as dynamic).Size = 11;
                        (myxls.Cells[10, i].Font as dynamic).Name = "宋体";
                        (myxls.Cells[10, i].Font as dynamic).Bold = 1;

                        // Each header cell gets its own thin continuous border, and together these
                        // borders draw the grid lines of the table.
                        r.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        r = null;

                    }
                    //数据
                    var objMaxRow = _outStorages.OutMaterials.Count + 11;
                    // Data rows start at row 11, one per OutMaterials entry, and objMaxRow is the
                    // first row after them. With 3 materials, rows 11 to 13 are filled and
                    // objMaxRow is 14. An empty list fills no rows here.
                    for (int row = 11; row < objMaxRow; row++)
                    {
                        //循环给excel表赋值
                        for (int col = 1; col < 6; col++)
                        {
                            Microsoft.Office.Interop.Excel.Range r = myxls.Cells[row, col] as Microsoft.Office.Interop.Excel.Range;
                            // Each column picks its value by col. The material index is row - 11,
                            // so row 11 reads entry 0.
                            switch (col)
                            {
                                case 1:
                                    {
                                        // Column 1 holds a 1-based serial number, row - 10.
                                        myxls.Cells[row, col] = row - 10;
                                        break;
                                    }
                                case 2:
                                    {
                                        myxls.Cells[row, col] = _outStorages.OutMaterials[row - 11].DeviceNo;
                                        break;
                                    }
                                case 3:
                                    {
                                        myxls.Cells[row, col] = _outStorages.OutMaterials[row - 11].Describe;
                                        break;
                                    }
                                case 4:
                                    {
                                        myxls.Cells[row, col] = _outStorages.OutMaterials[row - 11].Unit;
                                        break;
                                    }
                                case 5:
                                    {
                                        // A quantity of 0 is written as an empty cell rather than
                                        // 0. Any other Num is written as its string form.
                                        myxls.Cells[row, col] = _outStorages.OutMaterials[row - 11].Num == 0 ? "" : _outStorages.OutMaterials[row - 11].Num.ToString();
                                        break;
                                    }
                            }
                            //设置格式
                            (myxls.Cells[row, col] as Microsoft.Office.Interop.Excel.Range).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            // Wrapping keeps long codes and descriptions inside the fixed column
                            // widths that are set at the end.
                            myxls.Cells[row, col].WrapText = true;
                            (myxls.Cells[row, col].Font as dynamic).Size = 11;
                            (myxls.Cells[row, col].Font as dynamic).Name = "宋体";

                            r.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            r = null;
                        }
                    }

                    //下面其他空行数量
                    int lastMaxRow = 0;
                    // The table is padded to at least ten numbered rows. With 3 materials,
                    // lastMaxRow is 7, and rows 14 to 20 get serial numbers 4 to 10 and empty
                    // bordered cells. With 10 or more materials no padding is added and lastMaxRow
                    // stays 0.
                    if (_outStorages.OutMaterials.Count < 10)
                    {
                        lastMaxRow = 10 - _outStorages.OutMaterials.Count;
                        for (int lastRow = objMaxRow; lastRow < objMaxRow + lastMaxRow; lastRow++)
                        {
                            for (int col = 1; col < 6; col++)
                            {
                                Microsoft.Office.Interop.Excel.Range r = myxls.Cells[lastRow, col] as Microsoft.Office.Interop.Excel.Range;
                                // Each padding cell is cleared first. Only column 1 then receives
                                // a serial number, lastRow - 10, which continues the data
                                // numbering.
                                myxls.Cells[lastRow, col] = "";
                                switch (col)
                                {
                                    case 1:
                                        {
                                            myxls.Cells[lastRow, col] = lastRow - 10;
                                            break;
                                        }
                                }
                                //设置格式
                                (myxls.Cells[lastRow, col] as Microsoft.Office.Interop.Excel.Range).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                                (myxls.Cells[lastRow, col].Font as dynamic).Size = 11;
                                (myxls.Cells[lastRow, col].Font as dynamic).Name = "宋体";

                                r.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                r = null;
                            }
                        }
                    }
                    // objMaxRow now points at the row just after the last data or padding row,
                    // which is where the total row goes. With 3 materials that is row 21.
                    objMaxRow = objMaxRow + lastMaxRow;
                    // Despite its name, the loop variable steps through columns 1 to 5. Only
                    // column 1 gets the total label, but all five cells get a border so the row
                    // closes the table.
                    for (int row = 1; row < 6; row++)
                    {
                        Microsoft.Office.Interop.Excel.Range r = myxls.Cells[objMaxRow, row] as Microsoft.Office.Interop.Excel.Range;
                        switch (row)
                        {
                            case 1:
                                {
                                    myxls.Cells[objMaxRow, row] = "合计";
                                    break;
                                }
                        }
                        myxls.Cells[objMaxRow, row].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        (myxls.Cells[objMaxRow, row].Font as dynamic).Size = 11;
                        (myxls.Cells[objMaxRow, row].Font as dynamic).Name = "宋体";
                        r.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        r = null;
                    }
                    // The contact row follows the total row. Column A holds the label, B the
                    // contact name, C a right-aligned label, and merged D:E the contact way, each
                    // bordered separately.
                    objMaxRow++;
                    Microsoft.Office.Interop.Excel.Range rang = mysheet.Cells[objMaxRow, 1] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;
                    myxls.Cells[objMaxRow, 1] = "联系人";
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    myxls.Cells[objMaxRow, 2] = _outStorages.Contacts;
                    (myxls.Cells[objMaxRow, 2].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 2].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rang = mysheet.Cells[objMaxRow, 2] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;


                    rang = mysheet.Cells[objMaxRow, 3] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;
                    myxls.Cells[objMaxRow, 3] = "联系方式";
                    (myxls.Cells[objMaxRow, 3].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 3].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    // D and E are merged before the value is written to D. The border is then
                    // drawn around the whole D:E range so it encloses both cells as one box.
                    mysheet.Range[mysheet.Cells[objMaxRow, 4], mysheet.Cells[objMaxRow, 5]].Merge(Type.Missing);
                    myxls.Cells[objMaxRow, 4] = _outStorages.ContactsWay;
                    (myxls.Cells[objMaxRow, 4].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 4].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rang = mysheet.Range[mysheet.Cells[objMaxRow, 4], mysheet.Cells[objMaxRow, 5]] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;




                    // The address row comes next. With 3 materials it is row 23, just after the
                    // contact row at 22.
                    objMaxRow++;
                    mysheet.Range[mysheet.Cells[objMaxRow, 1], mysheet.Cells[objMaxRow, 2]].Merge(Type.Missing);
                    myxls.Cells[objMaxRow, 1] = "收货地址";
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rang = mysheet.Cells[objMaxRow, 1] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;
                    // The address value is written to B, and its border is drawn around the range
                    // from B to column 5.
                    mysheet.Range[mysheet.Cells[objMaxRow, 2], mysheet.Cells[objMaxRow, Colnum - 1]].Merge(Type.Missing);
                    myxls.Cells[objMaxRow, 2] = _outStorages.ReceivingAddress;
                    (myxls.Cells[objMaxRow, 2].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 2].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rang = mysheet.Range[mysheet.Cells[objMaxRow, 2], mysheet.Cells[objMaxRow, Colnum - 1]] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;


                    // The remark row has only a label in A, plus an empty merged B:E area bordered
                    // as one box.
                    objMaxRow++;
                    rang = mysheet.Cells[objMaxRow, 1] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;
                    myxls.Cells[objMaxRow, 1] = "备注";
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    mysheet.Range[mysheet.Cells[objMaxRow, 2], mysheet.Cells[objMaxRow, 5]].Merge(Type.Missing);
                    rang = mysheet.Range[mysheet.Cells[objMaxRow, 2], mysheet.Cells[objMaxRow, 5]] as Microsoft.Office.Interop.Excel.Range;
                    rang.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                    rang = null;

                    // Two blank rows are skipped before the signature row. With 3 materials the
                    // signature row is 27.
                    objMaxRow = objMaxRow + 3;
                    myxls.Cells[objMaxRow, 1] = "申请人：";
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 1].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                    #region 图片
                    // The applicant's signature image is anchored at column B of the signature
                    // row, next to the label in A.
                    string rangevalue = "B" + objMaxRow;

                    // The applicant is looked up by _outStorages.ApplicatUserId. If there is no
                    // staff record, no SignImage, or no image can be built from it, the label
                    // stays without a picture.
                    var userInfo = _staffListFormBLL.GetStaffInfoById(_outStorages.ApplicatUserId);

                    // Signature images are written as files under a TempImage folder in the
                    // current directory, which is created if missing, since InsertPicture is given
                    // a file path.
                    var directoryPaht = CommonHelper.Instance.GetCurrentDirectory() + "TempImage\\";
                    if (!Directory.Exists(directoryPaht))
                    {
                        Directory.CreateDirectory(directoryPaht);
                    }

                    if (userInfo != null)
                    {
                        if (userInfo.SignImage != null)
                        {
                            Image bmp = CommonHelper.Instance.byteArrayToImage(userInfo.SignImage);

                            if (bmp != null)
                            {
                                // The file is named after the staff No, so a later export for the
                                // same person writes to the same path.
                                string filepathname = directoryPaht + userInfo.No + ".jpg";
                                bmp.Save(filepathname);

                                InsertPicture(rangevalue, mysheet, filepathname);
                            }
                        }
                    }
                    #endregion


                    // The department head's label goes in column C of the same signature row,
                    // right-aligned.
                    myxls.Cells[objMaxRow, 3] = "部门负责人：";
                    (myxls.Cells[objMaxRow, 3].Font as dynamic).Size = 11;
                    (myxls.Cells[objMaxRow, 3].Font as dynamic).Name = "宋体";
                    myxls.Cells[objMaxRow, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

                    #region 图片
                    // The head's signature is anchored at column G, beyond the five table columns.
                    // It goes through the same lookup, null checks and temp-file steps, using
                    // _outStorages.ChargerId.
                    rangevalue = "G" + objMaxRow;

                    var chargerUserInfo = _staffListFormBLL.GetStaffInfoById(_outStorages.ChargerId);

                    // The same TempImage path is built and checked again, so both signature files
                    // land in one folder.
                    var directoryPaht2 = CommonHelper.Instance.GetCurrentDirectory() + "TempImage\\";
                    if (!Directory.Exists(directoryPaht2))
                    {
                        Directory.CreateDirectory(directoryPaht2);
                    }

                    if (chargerUserInfo != null)
                    {
                        if (chargerUserInfo.SignImage != null)
                        {
                            Image bmp2 = CommonHelper.Instance.byteArrayToImage(chargerUserInfo.SignImage);

                            if (bmp2 != null)
                            {
                                string filepathname = directoryPaht2 + chargerUserInfo.No + ".jpg";
                                bmp2.Save(filepathname);

                                InsertPicture(rangevalue, mysheet, filepathname);
                            }
                        }
                    }
                    #endregion


                    // Only columns A to E are sized. Column G, which holds the second signature,
                    // keeps its default width.
                    mysheet.Columns[1].ColumnWidth = 12; //设置列宽
                    mysheet.Columns[2].ColumnWidth = 25; //设置列宽
                    mysheet.Columns[3].ColumnWidth = 35; //设置列宽
                    mysheet.Columns[4].ColumnWidth = 15; //设置列宽
                    mysheet.Columns[5].ColumnWidth = 20; //设置列宽


                    // The Application is returned still open, with nothing saved and nothing here
                    // making it visible. From this point the caller holds the only reference to
                    // it.
                    return myxls;
                }
                catch
                {
                    // On failure, the window handle of this Application is passed to
                    // CommonHelper.Instance.KillProcess. A garbage collection is then forced so
                    // the COM wrappers created here can be released.
                    CommonHelper.Instance.KillProcess(new IntPtr(myxls.Hwnd));
                    GC.Collect();
                }
            }
            // This is reached when Excel could not be created or the layout threw; callers get
            // null in both cases.
            return null;
        }
    }
}
