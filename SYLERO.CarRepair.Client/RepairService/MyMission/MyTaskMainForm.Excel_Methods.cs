/*
 * Writes the plan held in m_selected_planInfo onto an Excel sheet through Office interop and saves
 * the workbook. Excel_InstallPlan carries one running row cursor through two passes. The first
 * pass covers every platform system with its device, software and document blocks. The second
 * writes a fixed group title row and then one block per plan group of task, equipment, file or
 * parameter type. Each block has the same shape: a vertical label merged down column 1, a bordered
 * heading row, and one bordered row per item, in fixed column layouts that all end at column 8.
 * All cell text goes through ExcelHelper.Instance.CreatExcelCell, and borders are then drawn on a
 * reused range variable that each step assigns and clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarRepair.BLL;
using SYLERO.CarProductAndRepair.Model;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace SYLERO.CarRepair.Client.RepairService.MyMission
{
    #region Excel
    public partial class MyTaskMainForm
    {
        #region 导出方案
        /// <summary>
        /// Writes the selected plan into the sheet, starting at rowIndex, and then saves the
        /// workbook to fileName. Column 1 holds a vertical group label, and every table sits in
        /// columns 2 to 8. The range argument is only used as scratch: whatever is passed in is
        /// overwritten before it is read. rowIndex is passed by value, so the caller never sees the
        /// row where writing stopped. Cells are written through excel.Cells, which is the active
        /// sheet, while merges go through worksheet. Both must be the same sheet, or the text and
        /// the merged areas will not line up.
        /// </summary>
        private void Excel_InstallPlan(Excel.Application excel, Excel.Worksheet worksheet, Excel.Range range
            , int titleColumnSpan, int rowIndex, string fileName)
        {
            // m_selected_planInfo and its PlatformSystemInfos are read without a null check, so a
            // plan must be selected and its lists filled (empty is fine) before this runs. Each
            // system adds one title row plus its blocks. A system with no inner types takes just
            // its title row, and an empty list means the sheet goes straight to the group title
            // row.
            foreach (var item in m_selected_planInfo.PlatformSystemInfos)
            {
                // The title merge runs from column 1 to titleColumnSpan, independent of the fixed
                // width-8 tables below, so the title only lines up with them when titleColumnSpan
                // is 8.
                worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]].Merge(Type.Missing);
                // The text goes to column 1, the top-left cell of the merge, which is the cell
                // Excel shows for a merged area. The label joins name and number, so a system
                // named Brakes with No 02 shows as Brakes(02).
                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}({1})", item.SystemName, item.No),
                    Excel.XlHAlign.xlHAlignCenter, 12, 1, 20, Excel.XlOrientation.xlHorizontal);
                // The title takes a row of its own, so the first inner block starts right below
                // it.
                rowIndex++;
                // Inner types are written in list order. The switch handles Device, Software and
                // Docment, and any other Type value writes nothing and leaves rowIndex as it was.
                // Each handled case leaves rowIndex on the first row after its block.
                foreach (var inner in item.PlatformSystemInerTypeInfos)
                {
                    switch (inner.Type)
                    {
                        case InrgroupType.Device:
                            // The label cell spans the header row plus one row per device, so
                            // Count + 1 rows in all. With 3 devices starting at row 10, it merges
                            // rows 10 to 13. With no devices it covers only the header row. Change
                            // this span and the header/data row counts below together.
                            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + inner.PlatformSystemDeviceInfos.Count, 1]].Merge(Type.Missing);
                            // The type name goes only into the top cell of the merged label, with
                            // vertical orientation, so it runs down beside its table.
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", inner.TypeName),
                                Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlVertical);
                            // Re-selects the merged label cell so the border wraps the whole block
                            // and not just its top cell.
                            range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + inner.PlatformSystemDeviceInfos.Count, 1]];
                            // BorderAround draws only the outer edge of the range, so the whole
                            // merged label gets one box with no inner lines. The colour is passed
                            // as the ARGB integer for black.
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            // Wrapping is switched off before AutoFit runs on the next line, so
                            // the label text is not wrapped when the rows are fitted.
                            range.WrapText = false;
                            // AutoFit is run only for the device block. The other blocks keep
                            // their default row heights.
                            range.EntireRow.AutoFit();
                            // range is cleared after each use, so every later border call acts on
                            // a range assigned in that same step.
                            range = null;
                            // The heading list fixes both the number of columns and their order.
                            // The header loop and the data loop both run over its Count, so adding
                            // a heading adds a column to both, but the data loop also needs a
                            // matching suffixnum branch.
                            List<string> dataTitleList = new List<string>();
                            dataTitleList.Add("序号");
                            dataTitleList.Add("材料名称");
                            dataTitleList.Add("物料编号");
                            dataTitleList.Add("品牌");
                            dataTitleList.Add("型号");
                            dataTitleList.Add("数量");
                            dataTitleList.Add("单位");
                            // j starts at 1 and is increased before each use, so the seven
                            // headings land in columns 2 to 8 and never touch the label in column
                            // 1.
                            int j = 1;
                            // suffixnum is 1-based, so the heading text is read at suffixnum - 1
                            // while the column is j. For the first heading j is 2 and the index is
                            // 0.
                            for (int suffixnum = 1; suffixnum <= dataTitleList.Count; suffixnum++)
                            {
                                j += 1;
                                // range is taken before the text is written and is used only to
                                // draw a border around that single cell.
                                range = excel.Cells[rowIndex, j];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, dataTitleList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                // A border on each cell, rather than one on the whole row, gives
                                // every heading its own box so the header reads as a grid.
                                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // The heading row is done. Device rows start on the next row, which is
                            // the second row covered by the label merge.
                            rowIndex++;
                            // The row number restarts at 1 for every block, so numbers are only
                            // unique within one block.
                            int count = 1;
                            // Each device fills exactly one row. An empty list writes no rows,
                            // which agrees with the label merge, which then covers only the
                            // heading row.
                            foreach (var device in inner.PlatformSystemDeviceInfos)
                            {
                                // j goes back to 1 for every device, so each data row uses columns
                                // 2 to 8 like the heading row.
                                j = 1;
                                for (int suffixnum = 1; suffixnum <= dataTitleList.Count; suffixnum++)
                                {
                                    j += 1;
                                    range = excel.Cells[rowIndex, j];
                                    // Each pass writes exactly one field, chosen by heading
                                    // position. The branch order has to match the order of
                                    // dataTitleList, otherwise values end up under the wrong
                                    // heading.
                                    if (suffixnum == 1)
                                    {
                                        // The number cell shows the device's position within this
                                        // block, so the third device gets 3. count is advanced
                                        // here because this branch runs exactly once per device
                                        // row.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, count.ToString(),
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        count++;
                                    }
                                    if (suffixnum == 2)
                                    {
                                        // Data cells pass 0 where heading cells pass 1 in the same
                                        // argument position; that is the only argument in which
                                        // they differ.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, device.DeviceName,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    }
                                    if (suffixnum == 3)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, device.DeviceNo,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    }
                                    if (suffixnum == 4)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, device.Brand,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    }
                                    if (suffixnum == 5)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, device.DeviceModel,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    }
                                    if (suffixnum == 6)
                                    {
                                        // Num is the only device field converted with ToString;
                                        // the others are passed as they are.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, device.Num.ToString(),
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    }
                                    if (suffixnum == 7)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, j, device.Unit,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    }
                                    // Every cell is boxed on its own, the same way as the
                                    // headings, so the device table gets a full grid of lines.
                                    range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                    range = null;
                                }
                                // One sheet row per device. The label merge above counted on
                                // exactly this many rows.
                                rowIndex++;
                            }
                            // rowIndex is now the start row plus Count + 1. A block starting at
                            // row 5 with 2 devices uses row 5 for headings and rows 6 and 7 for
                            // devices, and leaves rowIndex at 8, the row after the label merge.
                            break;
                        case InrgroupType.Software:
                            // Same Count + 1 span as the device block: a header row plus one row
                            // per software item.
                            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + inner.PlatformSystemSoftWareInfos.Count, 1]].Merge(Type.Missing);
                            // As in the device block, the label goes into the top cell of the
                            // merged area with vertical orientation, using the same arguments as
                            // the device label.
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", inner.TypeName),
                                 Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlVertical);
                            // The range is taken again over the same cells as the merge, so the
                            // outer border wraps the whole label.
                            range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + inner.PlatformSystemSoftWareInfos.Count, 1]];
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range.WrapText = false;
                            range = null;
                            // Four headings fill the same seven columns, 2 to 8, as the device
                            // table, because the last two headings are each merged across several
                            // columns.
                            List<string> dataTitleSftWareList = new List<string>();
                            dataTitleSftWareList.Add("序号");
                            dataTitleSftWareList.Add("软件名称");
                            dataTitleSftWareList.Add("版本");
                            dataTitleSftWareList.Add("描述");
                            // step1 is the first column of the current cell and counter1 is its
                            // last. For single cells they move together. For merged cells step1
                            // jumps to counter1 + 1 and counter1 moves past the merge width.
                            int step1 = 1;
                            int counter1 = 1;
                            // For each heading position from 1 to 4, one branch below writes the
                            // text and sets range, so the border call at the end of the pass
                            // always has a target.
                            for (int suffixnum = 1; suffixnum <= dataTitleSftWareList.Count; suffixnum++)
                            {
                                // The first two headings are single cells. The first pass moves
                                // both cursors to 2, and the second moves them to 3.
                                if (suffixnum == 1 || suffixnum == 2)
                                {
                                    step1 += 1;
                                    counter1 += 1;
                                    // For single cells range is taken before the text is written,
                                    // since it only marks the cell to box.
                                    range = excel.Cells[rowIndex, step1];
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step1, dataTitleSftWareList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                // After the first two headings counter1 is 3, so the version
                                // heading takes columns 4 to 5 (step1 = 4, counter1 = 5).
                                if (suffixnum == 3)
                                {
                                    step1 = counter1 + 1;
                                    counter1 = counter1 + 2;
                                    // The cells are merged first, and the text then goes into the
                                    // merge's first cell, column 4.
                                    worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]].Merge(Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step1, dataTitleSftWareList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]];
                                }
                                // The description heading follows at columns 6 to 8 (step1 = 6,
                                // counter1 = 8). This matches the device table, which also ends at
                                // column 8.
                                if (suffixnum == 4)
                                {
                                    step1 = counter1 + 1;
                                    counter1 = counter1 + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]].Merge(Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step1, dataTitleSftWareList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]];
                                }
                                // Each branch above sets range to the cell or merged area it just
                                // wrote, so the border covers the full width of a merged heading.
                                // Any new heading position needs its own branch, or range would
                                // still be null here.
                                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // The heading row is finished. Software rows start on the next row
                            // inside the label merge.
                            rowIndex++;
                            // count1 numbers the software items within this block only. Each case
                            // uses its own local names (count, count1, count2, step1, step2)
                            // because all sections of a C# switch share one declaration space, so
                            // a name declared in one case cannot be declared again in another.
                            int count1 = 1;
                            // Each software item fills one row, so the row count matches the Count
                            // + 1 label merge.
                            foreach (var sfwarter in inner.PlatformSystemSoftWareInfos)
                            {
                                // Both cursors are reset to 1 for every row, so each data row
                                // repeats the 2, 3, 4-5, 6-8 column layout of the header.
                                step1 = 1;
                                counter1 = 1;
                                for (int suffixnum = 1; suffixnum <= dataTitleSftWareList.Count; suffixnum++)
                                {
                                    if (suffixnum == 1)
                                    {
                                        // The first field goes to column 2 and moves counter1 to 2
                                        // as well, so the merge arithmetic for fields 3 and 4
                                        // gives the same columns as the heading row.
                                        step1 += 1;
                                        counter1 += 1;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step1, count1.ToString(),
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        // Here range is taken after the text is written. The order
                                        // does not matter, because it is used only for the border
                                        // that follows.
                                        range = excel.Cells[rowIndex, step1];
                                        count1++;
                                    }
                                    if (suffixnum == 2)
                                    {
                                        // Name goes to column 3. counter1 is now 3, which is the
                                        // base for the merged fields that follow.
                                        step1 += 1;
                                        counter1 += 1;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step1, sfwarter.Name,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, step1];
                                    }
                                    // The version cell is merged across columns 4 to 5 so it sits
                                    // under its merged heading.
                                    if (suffixnum == 3)
                                    {
                                        step1 = counter1 + 1;
                                        counter1 = counter1 + 2;
                                        // The merge is repeated on every data row, so each
                                        // software row holds its own 4 to 5 area rather than one
                                        // area spanning several rows.
                                        worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]].Merge(Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step1, sfwarter.Version,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]];
                                    }
                                    // The description cell is merged across columns 6 to 8.
                                    if (suffixnum == 4)
                                    {
                                        step1 = counter1 + 1;
                                        counter1 = counter1 + 3;
                                        worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]].Merge(Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step1, sfwarter.Describe,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, step1], worksheet.Cells[rowIndex, counter1]];
                                    }
                                    // range here is the single cell or the merged area set by the
                                    // branch that ran, so a merged version or description cell
                                    // gets one box across its full width.
                                    range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                    range = null;
                                }
                                rowIndex++;
                            }
                            // rowIndex now sits just below the software block, at its start row
                            // plus Count + 1. With no items that is one row below the heading.
                            break;
                        case InrgroupType.Docment:
                            // The label spans the document header row plus one row per document
                            // (Count + 1). If there are no documents, it covers only the header
                            // row.
                            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + inner.PlatformSystemDocmentInfos.Count, 1]].Merge(Type.Missing);
                            // The document label uses the same vertical label style as the device
                            // and software blocks.
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", inner.TypeName),
                                 Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlVertical);
                            range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + inner.PlatformSystemDocmentInfos.Count, 1]];
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range.WrapText = false;
                            range = null;
                            // Four headings, with type and description on merged areas, give the
                            // document table the same seven-column footprint as the software
                            // table.
                            List<string> dataTitleDocmentList = new List<string>();
                            dataTitleDocmentList.Add("序号");
                            dataTitleDocmentList.Add("文档名称");
                            dataTitleDocmentList.Add("文档类型");
                            dataTitleDocmentList.Add("文档描述");
                            // Same cursor pair as the software table: columns 2 and 3, then merged
                            // 4 to 5 and 6 to 8.
                            int step2 = 1;
                            int counter2 = 1;
                            for (int suffixnum = 1; suffixnum <= dataTitleDocmentList.Count; suffixnum++)
                            {
                                // Passes 1 and 2 advance step2 and counter2 together, putting the
                                // number heading in column 2 and the name heading in column 3.
                                if (suffixnum == 1 || suffixnum == 2)
                                {
                                    step2 += 1;
                                    counter2 += 1;
                                    range = excel.Cells[rowIndex, step2];
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step2, dataTitleDocmentList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 3)
                                {
                                    step2 = counter2 + 1;
                                    counter2 = counter2 + 2;
                                    // With counter2 at 3 after the first two headings, this merges
                                    // columns 4 to 5, and the next branch then starts from
                                    // counter2 = 5.
                                    worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]].Merge(Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step2, dataTitleDocmentList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]];
                                }
                                if (suffixnum == 4)
                                {
                                    step2 = counter2 + 1;
                                    // counter2 + 3 stretches the description heading to column 8,
                                    // the right edge of every table.
                                    counter2 = counter2 + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]].Merge(Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step2, dataTitleDocmentList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]];
                                }
                                // The border wraps the single cell or the full merged heading,
                                // whichever the branch set.
                                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // The heading row is finished, and document rows follow inside the
                            // label merge.
                            rowIndex++;
                            int count2 = 1;
                            // Numbering for documents restarts at 1 in each block.
                            foreach (var md in inner.PlatformSystemDocmentInfos)
                            {
                                // Both cursors go back to 1 for every document, so the merged
                                // areas repeat at 4 to 5 and 6 to 8 on each row.
                                step2 = 1;
                                counter2 = 1;
                                for (int suffixnum = 1; suffixnum <= dataTitleDocmentList.Count; suffixnum++)
                                {
                                    if (suffixnum == 1)
                                    {
                                        step2 += 1;
                                        counter2 += 1;
                                        // The number is the document's 1-based position in this
                                        // block, written in column 2.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step2, count2.ToString(),
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, step2];
                                        count2++;
                                    }
                                    if (suffixnum == 2)
                                    {
                                        step2 += 1;
                                        counter2 += 1;
                                        // md.Name goes under the name heading in column 3.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step2, md.Name,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, step2];
                                    }
                                    // Document type goes under the 4 to 5 merged heading and the
                                    // remark under 6 to 8, matching the heading order.
                                    if (suffixnum == 3)
                                    {
                                        step2 = counter2 + 1;
                                        counter2 = counter2 + 2;
                                        worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]].Merge(Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step2, md.TypeName,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]];
                                    }
                                    if (suffixnum == 4)
                                    {
                                        step2 = counter2 + 1;
                                        counter2 = counter2 + 3;
                                        worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]].Merge(Type.Missing);
                                        // Remark fills the widest merged area, columns 6 to 8,
                                        // under the description heading.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step2, md.Remark,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, step2], worksheet.Cells[rowIndex, counter2]];
                                    }
                                    range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                    range = null;
                                }
                                // One row per document, matching the Count + 1 label span.
                                rowIndex++;
                            }
                            // rowIndex now points at the first row after the document block, where
                            // the next inner type or the next system title starts.
                            break;
                    }
                }
            }
            // A full-width title row that separates the system blocks above from the plan groups
            // below. It spans columns 1 to titleColumnSpan.
            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]].Merge(Type.Missing);
            // The group title is written whether or not the plan has any groups, so the sheet
            // always holds this row after the system section.
            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, "分组信息",
                Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlHorizontal);
            // Group blocks start on the row right after the title.
            rowIndex++;
            // Each group writes one block whose height is its item count plus one header row. A
            // group whose Type matches no case below writes nothing and leaves rowIndex unchanged.
            foreach (var group in m_selected_planInfo.PlanGroupInfos)
            {
                // Groups are written in list order. Each handled type writes its own heading set
                // and then one row per item from the list that matches the type: PlanTaskInfos,
                // PlatformEquipmentInfos, DocmentInfos or PlatformParameterInfos. Only that one
                // list is read for a group.
                switch (group.Type)
                {
                    case PlatGroupType.TASK:
                        // The label spans the task header row plus one row per task. An empty
                        // group still takes the single header row.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlanTaskInfos.Count, 1]].Merge(Type.Missing);
                        // The group name is the block label, written vertically into the top cell
                        // of the merged column-1 area.
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name),
                            Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlanTaskInfos.Count, 1]];
                        range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        // Four task headings: number, name, description and file.
                        List<string> dataTitleEquimentList = new List<string>();
                        dataTitleEquimentList.Add("序号");
                        dataTitleEquimentList.Add("任务名称");
                        dataTitleEquimentList.Add("任务描述");
                        dataTitleEquimentList.Add("任务文件");
                        // Uses the same column layout as the software table: number in column 2,
                        // name in column 3, description merged over 4 to 5, file name merged over
                        // 6 to 8.
                        int step = 1;
                        int counter = 1;
                        // Passes 1 and 2 put single-cell headings in columns 2 and 3. With counter
                        // at 3 after pass 2, pass 3 gives step 4 and counter 5, and pass 4 gives
                        // step 6 and counter 8.
                        for (int suffixnum = 1; suffixnum <= dataTitleEquimentList.Count; suffixnum++)
                        {
                            if (suffixnum == 1 || suffixnum == 2)
                            {
                                step += 1;
                                counter += 1;
                                range = excel.Cells[rowIndex, step];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step, dataTitleEquimentList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                            }
                            if (suffixnum == 3)
                            {
                                step = counter + 1;
                                counter = counter + 2;
                                worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]].Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step, dataTitleEquimentList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]];
                            }
                            if (suffixnum == 4)
                            {
                                step = counter + 1;
                                counter = counter + 3;
                                worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]].Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step, dataTitleEquimentList[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]];
                            }
                            // range is the cell or merged area just written, so the border fits
                            // each heading's width.
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        // The heading row is done, and task rows start inside the label merge.
                        rowIndex++;
                        // Task numbering restarts at 1 for each group.
                        int count = 1;
                        // Each task fills one row, so an empty task list writes only the heading
                        // row.
                        foreach (var task in group.PlanTaskInfos)
                        {
                            // step and counter restart at 1 for each task, so every row repeats
                            // the heading columns.
                            step = 1;
                            counter = 1;
                            for (int suffixnum = 1; suffixnum <= dataTitleEquimentList.Count; suffixnum++)
                            {
                                if (suffixnum == 1)
                                {
                                    step += 1;
                                    counter += 1;
                                    // count gives the task's position, which is 1 for the first
                                    // task in this group.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step, count.ToString(),
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = excel.Cells[rowIndex, step];
                                    count++;
                                }
                                if (suffixnum == 2)
                                {
                                    step += 1;
                                    counter += 1;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step, task.Name,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = excel.Cells[rowIndex, step];
                                }
                                if (suffixnum == 3)
                                {
                                    step = counter + 1;
                                    counter = counter + 2;
                                    // Each row gets its own 4 to 5 merge for the description,
                                    // matching the merged heading above.
                                    worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]].Merge(Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step, task.Describe,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]];
                                }
                                if (suffixnum == 4)
                                {
                                    step = counter + 1;
                                    counter = counter + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]].Merge(Type.Missing);
                                    // FileName goes in the 6 to 8 merge under the file heading.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step, task.FileName,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step], worksheet.Cells[rowIndex, counter]];
                                }
                                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            rowIndex++;
                        }
                        // rowIndex now lies one row past the task block, at its start plus Count +
                        // 1.
                        break;
                    case PlatGroupType.EQUIPMENT:
                        // The label spans the equipment header row plus one row per equipment
                        // part.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformEquipmentInfos.Count, 1]].Merge(Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name),
                            Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformEquipmentInfos.Count, 1]];
                        range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        // Six headings for equipment parts: five single cells and a final merged
                        // one for the parameter specification.
                        List<string> dataTitle1 = new List<string>();
                        dataTitle1.Add("序号");
                        dataTitle1.Add("设备部件名称");
                        dataTitle1.Add("物料编号");
                        dataTitle1.Add("型号");
                        dataTitle1.Add("序列号");
                        dataTitle1.Add("参数规格");
                        // The first five headings go in single cells at columns 2 to 6. The sixth
                        // goes at counter3 + 1, which is column 7, and is merged up to column 8
                        // (counter3 = 8). The table therefore ends at column 8 like the others.
                        int step3 = 1;
                        int counter3 = 1;
                        for (int suffixnum = 1; suffixnum <= dataTitle1.Count; suffixnum++)
                        {
                            // Only the sixth heading is merged. All other positions use single
                            // cells.
                            if (suffixnum != 6)
                            {
                                // For headings 1 to 5 both cursors move by one, so the headings
                                // land in columns 2 to 6 and counter3 ends at 6.
                                step3 += 1;
                                counter3 += 1;
                                range = excel.Cells[rowIndex, step3];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, dataTitle1[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                            }
                            else
                            {
                                step3 = counter3 + 1;
                                counter3 = counter3 + 2;
                                worksheet.Range[worksheet.Cells[rowIndex, step3], worksheet.Cells[rowIndex, counter3]].Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, dataTitle1[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, step3], worksheet.Cells[rowIndex, counter3]];
                            }
                            // The border covers the single cell, or for the sixth heading the 7 to
                            // 8 merge.
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        // The heading row is done, and one equipment row per item follows.
                        rowIndex++;
                        // This count1 is a different local from the software block's count1, since
                        // each switch statement has its own block.
                        int count1 = 1;
                        foreach (var equ in group.PlatformEquipmentInfos)
                        {
                            // This row loop has only step3. It moves by one each pass, so the
                            // sixth field starts at column 7 and is merged with step3 + 1, column
                            // 8, below.
                            step3 = 1;
                            for (int suffixnum = 1; suffixnum <= dataTitle1.Count; suffixnum++)
                            {
                                step3 += 1;
                                // For the sixth field range is not taken here. The merged area is
                                // assigned in its own branch, so the border covers both columns.
                                if (suffixnum != 6)
                                {
                                    range = excel.Cells[rowIndex, step3];
                                }
                                if (suffixnum == 1)
                                {
                                    // The row number is the part's position in this group,
                                    // starting at 1.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, count1.ToString(),
                                       Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    count1++;
                                }
                                if (suffixnum == 2)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, equ.Name,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 3)
                                {
                                    // equ.No goes under the material number heading in column 4.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, equ.No,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 4)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, equ.Model,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 5)
                                {
                                    // SerialNumber lands in column 6, the last single cell before
                                    // the merged parameter area.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, equ.SerialNumber,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 6)
                                {
                                    // The merge width of 2 here has to match the counter3 + 2 used
                                    // for the heading above, or the data cell and the heading will
                                    // be misaligned.
                                    worksheet.Range[worksheet.Cells[rowIndex, step3], worksheet.Cells[rowIndex, step3 + 1]].Merge(Type.Missing);
                                    // MainParameter is written at column 7, the first cell of the
                                    // 7 to 8 merge.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step3, equ.MainParameter,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step3], worksheet.Cells[rowIndex, step3 + 1]];
                                }
                                // range is the single cell for fields 1 to 5 and the 7 to 8 merge
                                // for field 6, so each field gets one box.
                                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // One row per equipment part, so the row count matches the label
                            // merge.
                            rowIndex++;
                        }
                        // rowIndex now points past the equipment block, at its start row plus
                        // Count + 1.
                        break;
                    case PlatGroupType.DOCUMENT:
                        // The label spans the file header row plus one row per file in the group.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.DocmentInfos.Count, 1]].Merge(Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name),
                            Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.DocmentInfos.Count, 1]];
                        range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        // Four file headings: number, name, description and path.
                        List<string> dataTitle2 = new List<string>();
                        dataTitle2.Add("序号");
                        dataTitle2.Add("文件名称");
                        dataTitle2.Add("文件描述");
                        dataTitle2.Add("文件路径");
                        // Same layout as the task table: number in column 2, name in column 3,
                        // description merged over 4 to 5, path merged over 6 to 8.
                        int step4 = 1;
                        int counter4 = 1;
                        // As in the task table, passes 1 and 2 are single cells in columns 2 and
                        // 3. With counter4 at 3 after them, pass 3 merges 4 to 5 and pass 4 merges
                        // 6 to 8.
                        for (int suffixnum = 1; suffixnum <= dataTitle2.Count; suffixnum++)
                        {
                            if (suffixnum == 1 || suffixnum == 2)
                            {
                                step4 += 1;
                                counter4 += 1;
                                range = excel.Cells[rowIndex, step4];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step4, dataTitle2[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                            }
                            if (suffixnum == 3)
                            {
                                step4 = counter4 + 1;
                                counter4 = counter4 + 2;
                                worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]].Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step4, dataTitle2[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]];
                            }
                            if (suffixnum == 4)
                            {
                                step4 = counter4 + 1;
                                counter4 = counter4 + 3;
                                worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]].Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step4, dataTitle2[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]];
                            }
                            // The border wraps each heading cell or merged area in turn.
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        // File rows follow the heading row inside the label merge.
                        rowIndex++;
                        // count2 restarts at 1 for each file group.
                        int count2 = 1;
                        foreach (var doc in group.DocmentInfos)
                        {
                            // The cursors are reset for each file, so every row uses the heading
                            // columns.
                            step4 = 1;
                            counter4 = 1;
                            for (int suffixnum = 1; suffixnum <= dataTitle2.Count; suffixnum++)
                            {
                                if (suffixnum == 1)
                                {
                                    step4 += 1;
                                    counter4 += 1;
                                    // The 1-based position of the file in this group goes in
                                    // column 2.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step4, count2.ToString(),
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = excel.Cells[rowIndex, step4];
                                    count2++;
                                }
                                if (suffixnum == 2)
                                {
                                    step4 += 1;
                                    counter4 += 1;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step4, doc.Name,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = excel.Cells[rowIndex, step4];
                                }
                                if (suffixnum == 3)
                                {
                                    step4 = counter4 + 1;
                                    counter4 = counter4 + 2;
                                    worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]].Merge(Type.Missing);
                                    // doc.Remark fills the 4 to 5 merge under the description
                                    // heading.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step4, doc.Remark,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]];
                                }
                                if (suffixnum == 4)
                                {
                                    step4 = counter4 + 1;
                                    counter4 = counter4 + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]].Merge(Type.Missing);
                                    // The path column gets the widest merge (three columns).
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step4, doc.FTPPath,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, step4], worksheet.Cells[rowIndex, counter4]];
                                }
                                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            rowIndex++;
                        }
                        // rowIndex now points one row past the file block, at its start plus Count
                        // + 1.
                        break;
                    case PlatGroupType.PARAMETER:
                        // The label spans the parameter header row plus one row per parameter.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformParameterInfos.Count, 1]].Merge(Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name),
                            Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformParameterInfos.Count, 1]];
                        range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        // Seven parameter headings fill columns 2 to 8 one by one.
                        List<string> dataTitle3 = new List<string>();
                        dataTitle3.Add("序号");
                        dataTitle3.Add("产品编号");
                        dataTitle3.Add("设备部件名称");
                        dataTitle3.Add("设备部件编号");
                        dataTitle3.Add("项目");
                        dataTitle3.Add("参数");
                        dataTitle3.Add("备注");
                        // All seven parameter headings are single cells in columns 2 to 8, so no
                        // merge cursor is needed.
                        int step5 = 1;
                        // step5 starts at 1 and is advanced before use, so heading i lands in
                        // column i + 1.
                        for (int suffixnum = 1; suffixnum <= dataTitle3.Count; suffixnum++)
                        {
                            step5 += 1;
                            range = excel.Cells[rowIndex, step5];
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, dataTitle3[suffixnum - 1],
                                    Excel.XlHAlign.xlHAlignLeft, 11, 1, 0, Excel.XlOrientation.xlHorizontal);
                            // Each heading cell is boxed on its own.
                            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        // Parameter rows start right below the headings.
                        rowIndex++;
                        // Parameter numbering restarts at 1 for each group.
                        int count3 = 1;
                        // Each parameter fills one row, in list order, so an empty list leaves
                        // only the heading row.
                        foreach (var para in group.PlatformParameterInfos)
                        {
                            // step5 goes back to 1, so every row uses columns 2 to 8.
                            step5 = 1;
                            for (int suffixnum = 1; suffixnum <= dataTitle3.Count; suffixnum++)
                            {
                                step5 += 1;
                                // range is taken before the field is chosen, because every
                                // position here is a single cell.
                                range = excel.Cells[rowIndex, step5];
                                if (suffixnum == 1)
                                {
                                    // The number column holds the parameter's position in this
                                    // group.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, count3.ToString(),
                                       Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                    count3++;
                                }
                                if (suffixnum == 2)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, para.ProductionSystemNo,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 3)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, para.EquipmentName,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 4)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, para.EquipmentNo,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 5)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, para.ItemName,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 6)
                                {
                                    // ItemValue goes under the parameter heading in column 7.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, para.ItemValue,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                if (suffixnum == 7)
                                {
                                    // Remark goes in column 8, the last column of the table.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, step5, para.Remark,
                                        Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                                }
                                // Each of the seven cells gets its own box, giving a full grid.
                                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            rowIndex++;
                        }
                        // rowIndex now points one row past the parameter block. After the last
                        // group it is the first row below everything written.
                        break;
                }
            }
            // Application.ActiveSheet returns object, so the "as" cast yields null if the active
            // sheet is not a worksheet.
            Excel.Worksheet xlWorkSheet = excel.ActiveSheet as Excel.Worksheet;
            // 56 is the Excel 97-2003 workbook format (xlExcel8), so fileName should end in .xls.
            // SaveAs is called on the active sheet rather than on the worksheet argument, which is
            // one more place that assumes the two are the same.
            xlWorkSheet.SaveAs(fileName, 56, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }
        #endregion

    }
    #endregion
}
