/*
 * Writes the plan held in _selectedPlanInfo into an Excel worksheet as bordered tables starting at
 * rowIndex, then saves the active sheet to fileName. It works through two collections in order.
 * First come the platform systems, each with a title row and its device, software and document
 * sub-lists. Then comes one "分组信息" heading row, followed by each plan group's task, equipment,
 * document or parameter list. Every sub-list becomes a block: column 1 holds one vertically merged
 * label cell covering a header row plus one row per item, and the item columns fill columns 2 to
 * 8. A single rowIndex only moves forward and is shared by all blocks, so blocks stack in
 * enumeration order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    public partial class ServicePlanListForm : Form
    {
        /// <summary>
        ///  安装计划引导
        /// </summary>
        /// <param name="excel">要操作的Excel对象</param>
        /// <param name="worksheet">要操作的Excel操作的sheet对象</param>
        /// <param name="range">要操作的Excel操作的单元格</param>
        /// <param name="titleColumnSpan">计划内容的总列数</param>
        /// <param name="rowIndex">要操作的Excel操作的起始行数</param>
        /// <param name="fileName">保存文件的路径</param>
        private void Excel_InstallPlan(Microsoft.Office.Interop.Excel.Application excel, Microsoft.Office.Interop.Excel.Worksheet worksheet, Microsoft.Office.Interop.Excel.Range range, int titleColumnSpan, int rowIndex, string fileName)
        {
            // 1绘制平台系统内容
            foreach (var platformSystemInfo in _selectedPlanInfo.PlatformSystemInfos)
            {
                // Each platform system opens with a title row. Columns 1 to titleColumnSpan are
                // merged first, then "SystemName(No)" is written into the top-left cell, so the
                // text sits in the merged area. The width of this row depends only on
                // titleColumnSpan, while the blocks below always use columns 1 to 8 whatever that
                // value is.
                worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]].Merge(Missing.Value);
                // excel is passed by ref to every CreatExcelCell call, so the helper could replace
                // the local reference that the later excel.Cells and excel.ActiveSheet calls rely
                // on.
                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}({1})", platformSystemInfo.SystemName, platformSystemInfo.No), XlHAlign.xlHAlignCenter, 12, 1, 20);
                // The title takes exactly one row, and this system's inner-type blocks start on
                // the next row.
                rowIndex++;
                // Inner types are drawn in collection order. A Type that matches none of the three
                // cases below writes nothing and leaves rowIndex where it was.
                foreach (var platformSystemInerTypeInfo in platformSystemInfo.PlatformSystemInerTypeInfos)
                {
                    switch (platformSystemInerTypeInfo.Type)
                    {
                        case InrgroupType.ProductionDevice: //设备部件
                            // The label cell in column 1 is merged from rowIndex down to rowIndex
                            // + Count, which is Count + 1 rows: one for the header row and one per
                            // device. Example: rowIndex 5 with three devices merges rows 5 to 8,
                            // puts the header in row 5 and devices in rows 6, 7 and 8, and leaves
                            // rowIndex at 9. With an empty list only row 5 is merged and only the
                            // header is written.
                            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + platformSystemInerTypeInfo.PlatformSystemDeviceInfos.Count, 1]].Merge(Missing.Value);
                            // The type name goes vertically into the merged label. String.Format
                            // with "{0}" turns a null TypeName into an empty string instead of
                            // throwing.
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}", platformSystemInerTypeInfo.TypeName), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                            // The same span is fetched again as a Range so that one outer border
                            // is drawn around the whole merged label.
                            range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + platformSystemInerTypeInfo.PlatformSystemDeviceInfos.Count, 1]];
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range.WrapText = false;
                            // Only the device block auto-fits the heights of the rows it spans,
                            // and it does so before the header and device cells are filled. The
                            // other blocks only turn wrapping off.
                            range.EntireRow.AutoFit();
                            // range is cleared after each use so every later step must fetch its
                            // own cell. A branch that reached BorderAround without assigning range
                            // would throw a NullReferenceException.
                            range = null;
                            //列参数引导列表
                            List<string> deviceParameterList = new List<string>()
                            {
                                "序号", "材料名称", "物料编号", "品牌", "型号", "数量", "单位"
                            };
                            // titleColumnSpan2 starts at 1 and is incremented before each use, so
                            // heading i lands in column i + 1. The seven headings therefore fill
                            // columns 2 to 8 and leave column 1 to the label.
                            int titleColumnSpan2 = 1;
                            for (int i = 1; i <= deviceParameterList.Count(); i++)
                            {
                                titleColumnSpan2++;
                                // excel.Cells addresses the application's active sheet, while
                                // merges and outer borders go through worksheet. Both hit the same
                                // cells only when worksheet is the active sheet.
                                range = excel.Cells[rowIndex, titleColumnSpan2];
                                // Header cells pass 1 as the last argument where the device rows
                                // below pass 0. Alignment and the value 11 are the same for both
                                // kinds of row.
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, deviceParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                // Each header cell gets its own thin black border, so the table
                                // shows a full grid rather than only an outline.
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // The header uses one row, and the first device row goes directly
                            // below it, inside the merged label span.
                            rowIndex++;
                            //循环设备部件内容
                            int j = 1;
                            // j numbers devices from 1 and restarts in every device block, so the
                            // sequence column counts per block, not across the sheet.
                            foreach (var platformSystemDeviceInfo in platformSystemInerTypeInfo.PlatformSystemDeviceInfos)
                            {
                                // The column counter is reset for each device row so the seven
                                // values line up under the seven headings in columns 2 to 8.
                                titleColumnSpan2 = 1;
                                // i picks the field for the current column: 1 sequence, 2
                                // DeviceName, 3 DeviceNo, 4 Brand, 5 DeviceModel, 6 Num, 7 Unit.
                                // This matches deviceParameterList, so a new heading needs its own
                                // branch here too.
                                for (int i = 1; i <= deviceParameterList.Count(); i++)
                                {
                                    titleColumnSpan2++;
                                    // The cell is fetched before any value is written so the
                                    // border below applies to exactly this column of this row.
                                    range = excel.Cells[rowIndex, titleColumnSpan2];
                                    if (i == 1)
                                    {
                                        // j advances only when the sequence cell is written, once
                                        // per device row.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, j.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                        j++;
                                    }
                                    if (i == 2)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, platformSystemDeviceInfo.DeviceName, XlHAlign.xlHAlignLeft, 11, 0);
                                    }
                                    if (i == 3)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, platformSystemDeviceInfo.DeviceNo, XlHAlign.xlHAlignLeft, 11, 0);
                                    }
                                    if (i == 4)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, platformSystemDeviceInfo.Brand, XlHAlign.xlHAlignLeft, 11, 0);
                                    }
                                    if (i == 5)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, platformSystemDeviceInfo.DeviceModel, XlHAlign.xlHAlignLeft, 11, 0);
                                    }
                                    if (i == 6)
                                    {
                                        // Num is turned into text with ToString before it is
                                        // handed to the helper, like the string fields around it.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, platformSystemDeviceInfo.Num.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                    }
                                    if (i == 7)
                                    {
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnSpan2, platformSystemDeviceInfo.Unit, XlHAlign.xlHAlignLeft, 11, 0);
                                    }
                                    // Borders are applied cell by cell, so each of the seven
                                    // values gets its own frame.
                                    range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                    range = null;
                                }
                                // After seven cells the row is complete. rowIndex moves on,
                                // keeping all device rows inside the Count + 1 rows merged for the
                                // label.
                                rowIndex++;
                            }
                            // Leaving the switch returns to the next inner type at the row reached
                            // so far, so the next block starts directly under this one.
                            break;

                        case InrgroupType.ProductionSoftware://软件库
                            // The software block uses the same Count + 1 row merge in column 1,
                            // here based on PlatformSystemSoftWareInfos.Count. It turns wrapping
                            // off but does not auto-fit rows.
                            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + platformSystemInerTypeInfo.PlatformSystemSoftWareInfos.Count, 1]].Merge(Missing.Value);
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}", platformSystemInerTypeInfo.TypeName), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                            range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + platformSystemInerTypeInfo.PlatformSystemSoftWareInfos.Count, 1]];
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range.WrapText = false;
                            range = null;
                            //列参数引导列表
                            List<string> softWareParameterList = new List<string>()
                            {
                                "序号", "软件名称", "版本", "描述"
                            };
                            // Two counters track the heading spans: titleColumnIndex1 is the first
                            // column of the current heading and titleColumnSpan2_1 the last column
                            // used so far. Traced: headings 1 and 2 take columns 2 and 3, heading
                            // 3 spans 4 to 5, and heading 4 spans 6 to 8. The table thus ends in
                            // column 8, like the seven-column device table.
                            int titleColumnIndex1 = 1;
                            int titleColumnSpan2_1 = 1;
                            for (int i = 1; i <= softWareParameterList.Count(); i++)
                            {
                                // Single-column headings move both counters together, so start and
                                // end column stay equal.
                                if (i == 1 || i == 2)
                                {
                                    titleColumnIndex1++;
                                    titleColumnSpan2_1++;
                                    range = excel.Cells[rowIndex, titleColumnIndex1];
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex1, softWareParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                }
                                if (i == 3)
                                {
                                    // A merged heading starts one past the last used column.
                                    // Adding 2 to the last column gives a two-column cell, columns
                                    // 4 to 5 when column 3 was the last one used.
                                    titleColumnIndex1 = titleColumnSpan2_1 + 1;
                                    titleColumnSpan2_1 = titleColumnSpan2_1 + 2;
                                    // The cells are merged before the text is written, and the
                                    // same span is then fetched as range so the border wraps the
                                    // merged cell as a whole.
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]].Merge(Missing.Value);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex1, softWareParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]];
                                }
                                if (i == 4)
                                {
                                    titleColumnIndex1 = titleColumnSpan2_1 + 1;
                                    // Adding 3 to the last used column gives a three-column cell:
                                    // columns 6 to 8 after the previous heading ended at 5.
                                    titleColumnSpan2_1 = titleColumnSpan2_1 + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]].Merge(Missing.Value);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex1, softWareParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]];
                                }
                                // Each of the four headings assigns range in its own branch, so
                                // this border never meets the null left from the pass before.
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // The header row is finished, and software rows start under it.
                            rowIndex++;
                            //循环软件库内容
                            int index1 = 1;
                            // index1 numbers software entries from 1, restarting in every software
                            // block.
                            foreach (var platformSystemSoftWareInfo in platformSystemInerTypeInfo.PlatformSystemSoftWareInfos)
                            {
                                // Both counters are reset per row and advance exactly as in the
                                // header loop. Each value's span therefore matches its heading:
                                // sequence in 2, Name in 3, Version over 4 to 5, Describe over 6
                                // to 8.
                                titleColumnIndex1 = 1;
                                titleColumnSpan2_1 = 1;
                                for (int i = 1; i <= softWareParameterList.Count(); i++)
                                {
                                    if (i == 1)
                                    {
                                        titleColumnIndex1++;
                                        titleColumnSpan2_1++;
                                        // Unlike the header loop, the cell is written before range
                                        // is fetched. range only feeds the border call, so both
                                        // orders frame the same cell.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex1, index1.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                        range = excel.Cells[rowIndex, titleColumnIndex1];
                                        index1++;
                                    }
                                    if (i == 2)
                                    {
                                        titleColumnIndex1++;
                                        titleColumnSpan2_1++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex1, platformSystemSoftWareInfo.Name, XlHAlign.xlHAlignLeft, 11, 0);
                                        range = excel.Cells[rowIndex, titleColumnIndex1];
                                    }
                                    if (i == 3)
                                    {
                                        titleColumnIndex1 = titleColumnSpan2_1 + 1;
                                        titleColumnSpan2_1 = titleColumnSpan2_1 + 2;
                                        // The Version cells are merged again on every data row,
                                        // because a merge in the header row covers only that row.
                                        worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]].Merge(Missing.Value);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex1, platformSystemSoftWareInfo.Version, XlHAlign.xlHAlignLeft, 11, 0);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]];
                                    }
                                    if (i == 4)
                                    {
                                        titleColumnIndex1 = titleColumnSpan2_1 + 1;
                                        titleColumnSpan2_1 = titleColumnSpan2_1 + 3;
                                        worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]].Merge(Missing.Value);
                                        // Describe gets the three-column span that matches the
                                        // last heading of this table.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex1, platformSystemSoftWareInfo.Describe, XlHAlign.xlHAlignLeft, 11, 0);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex1], worksheet.Cells[rowIndex, titleColumnSpan2_1]];
                                    }
                                    range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                    range = null;
                                }
                                // One row per software entry, so the block ends at the last row of
                                // the column 1 merge.
                                rowIndex++;
                            }
                            break;
                        // The document-library block repeats the software layout: the same Count +
                        // 1 label merge and columns 2, 3, 4 to 5 and 6 to 8. Only the headings and
                        // the fields written differ.
                        case InrgroupType.ProductionDocment://文档库
                            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + platformSystemInerTypeInfo.PlatformSystemDocmentInfos.Count, 1]].Merge(Missing.Value);
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}", platformSystemInerTypeInfo.TypeName), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                            range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + platformSystemInerTypeInfo.PlatformSystemDocmentInfos.Count, 1]];
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range.WrapText = false;
                            range = null;
                            //列参数引导列表
                            List<string> docmentParameterList = new List<string>()
                            {
                                "序号", "文档名称", "文档类型", "文档描述"
                            };
                            // Same span tracking as the software table: titleColumnIndex2 is the
                            // current heading's first column and titleColumnSpan2_2 the last used
                            // column. Both start at 1 because column 1 holds the label.
                            int titleColumnIndex2 = 1;
                            int titleColumnSpan2_2 = 1;
                            for (var i = 1; i <= docmentParameterList.Count(); i++)
                            {
                                // Sequence and name headings take one column each, columns 2 and
                                // 3.
                                if (i == 1 || i == 2)
                                {
                                    titleColumnIndex2++;
                                    titleColumnSpan2_2++;
                                    range = excel.Cells[rowIndex, titleColumnIndex2];
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex2, docmentParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                }
                                if (i == 3)
                                {
                                    // "文档类型" is merged over two columns, 4 to 5.
                                    titleColumnIndex2 = titleColumnSpan2_2 + 1;
                                    titleColumnSpan2_2 = titleColumnSpan2_2 + 2;
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]].Merge(Missing.Value);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex2, docmentParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]];
                                }
                                if (i == 4)
                                {
                                    // "文档描述" is merged over three columns, 6 to 8.
                                    titleColumnIndex2 = titleColumnSpan2_2 + 1;
                                    titleColumnSpan2_2 = titleColumnSpan2_2 + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]].Merge(Missing.Value);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex2, docmentParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]];
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // The header row is finished, and document rows start under it.
                            rowIndex++;
                            //遍历文档库内容
                            int index2 = 1;
                            // index2 restarts at 1 in each document-library block.
                            foreach (var platformSystemDocmentInfo in platformSystemInerTypeInfo.PlatformSystemDocmentInfos)
                            {
                                // The counters are reset per row so each value follows the same
                                // spans as its heading.
                                titleColumnIndex2 = 1;
                                titleColumnSpan2_2 = 1;
                                for (var i = 1; i <= docmentParameterList.Count(); i++)
                                {
                                    if (i == 1)
                                    {
                                        titleColumnIndex2++;
                                        titleColumnSpan2_2++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex2, index2.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                        range = excel.Cells[rowIndex, titleColumnIndex2];
                                        index2++;
                                    }
                                    if (i == 2)
                                    {
                                        titleColumnIndex2++;
                                        titleColumnSpan2_2++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex2, platformSystemDocmentInfo.Name, XlHAlign.xlHAlignLeft, 11, 0);
                                        range = excel.Cells[rowIndex, titleColumnIndex2];
                                    }
                                    if (i == 3)
                                    {
                                        titleColumnIndex2 = titleColumnSpan2_2 + 1;
                                        titleColumnSpan2_2 = titleColumnSpan2_2 + 2;
                                        worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]].Merge(Missing.Value);
                                        // The document's TypeName goes into the two-column cell
                                        // under "文档类型".
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex2, platformSystemDocmentInfo.TypeName, XlHAlign.xlHAlignLeft, 11, 0);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]];
                                    }
                                    if (i == 4)
                                    {
                                        titleColumnIndex2 = titleColumnSpan2_2 + 1;
                                        titleColumnSpan2_2 = titleColumnSpan2_2 + 3;
                                        worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]].Merge(Missing.Value);
                                        // Remark fills the three-column cell under "文档描述".
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex2, platformSystemDocmentInfo.Remark, XlHAlign.xlHAlignLeft, 11, 0);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex2], worksheet.Cells[rowIndex, titleColumnSpan2_2]];
                                    }
                                    range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                    range = null;
                                }
                                // One row per document, ending on the last row of the label merge.
                                rowIndex++;
                            }
                            break;
                    }
                }
            }
            // After all platform systems, one "分组信息" heading row is merged over columns 1 to
            // titleColumnSpan. It is written even when either collection is empty.
            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]].Merge(Missing.Value);
            // This heading is left-aligned, unlike the centered system titles above.
            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, @"分组信息", XlHAlign.xlHAlignLeft, 12, 1, 20);
            // rowIndex is a by-value parameter, so the row reached here and at the end stays
            // inside this method and the caller never sees it.
            rowIndex++;
            //2绘制分组信息
            foreach (var worksheetInfo in _selectedPlanInfo.PlanGroupInfos)
            {
                // Each group is drawn according to its Type, and groups of any other type write
                // nothing. Groups have no title row of their own: the group Name appears only in
                // the merged label cell.
                switch (worksheetInfo.Type)
                {
                    case PlatGroupType.Task: //任务模块
                        // The label spans PlanTaskInfos.Count + 1 rows, the header plus one row
                        // per task. An empty list leaves only the header row.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.PlanTaskInfos.Count, 1]].Merge(Missing.Value);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}", worksheetInfo.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.PlanTaskInfos.Count, 1]];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        // The task table uses the software layout: sequence and name in columns 2
                        // and 3, description merged over 4 to 5, file over 6 to 8.
                        List<string> taskParameterList = new List<string>()
                        {
                            "序号", "任务名称", "任务描述", "任务文件"
                        };
                        int titleColumnIndex3 = 1;
                        int titleColumnSpan3 = 1;
                        for (int i = 1; i <= taskParameterList.Count(); i++)
                        {
                            if (i == 1 || i == 2)
                            {
                                titleColumnIndex3++;
                                titleColumnSpan3++;
                                range = excel.Cells[rowIndex, titleColumnIndex3];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex3, taskParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                            }
                            if (i == 3)
                            {
                                // With columns 2 and 3 used, the description heading runs from 4
                                // to 5.
                                titleColumnIndex3 = titleColumnSpan3 + 1;
                                titleColumnSpan3 = titleColumnSpan3 + 2;
                                worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]].Merge(Missing.Value);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex3, taskParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]];
                            }
                            if (i == 4)
                            {
                                // The file heading starts at 6 and ends at 8, closing the table at
                                // the same column as all other blocks.
                                titleColumnIndex3 = titleColumnSpan3 + 1;
                                titleColumnSpan3 = titleColumnSpan3 + 3;
                                worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]].Merge(Missing.Value);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex3, taskParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]];
                            }
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        rowIndex++;
                        //遍历任务模块内容
                        int index3 = 1;
                        // index3 numbers tasks from 1 within this group only.
                        foreach (var planTaskInfo in worksheetInfo.PlanTaskInfos)
                        {
                            titleColumnIndex3 = 1;
                            titleColumnSpan3 = 1;
                            for (int i = 1; i <= taskParameterList.Count(); i++)
                            {
                                if (i == 1)
                                {
                                    titleColumnIndex3++;
                                    titleColumnSpan3++;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex3, index3.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                    range = excel.Cells[rowIndex, titleColumnIndex3];
                                    index3++;
                                }
                                if (i == 2)
                                {
                                    titleColumnIndex3++;
                                    titleColumnSpan3++;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex3, planTaskInfo.Name, XlHAlign.xlHAlignLeft, 11, 0);
                                    range = excel.Cells[rowIndex, titleColumnIndex3];
                                }
                                if (i == 3)
                                {
                                    titleColumnIndex3 = titleColumnSpan3 + 1;
                                    titleColumnSpan3 = titleColumnSpan3 + 2;
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]].Merge(Missing.Value);
                                    // Describe goes into the two-column cell, merged again for
                                    // this row.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex3, planTaskInfo.Describe, XlHAlign.xlHAlignLeft, 11, 0);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]];
                                }
                                if (i == 4)
                                {
                                    titleColumnIndex3 = titleColumnSpan3 + 1;
                                    titleColumnSpan3 = titleColumnSpan3 + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]].Merge(Missing.Value);
                                    // FileName goes into the three-column cell under "任务文件".
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex3, planTaskInfo.FileName, XlHAlign.xlHAlignLeft, 11, 0);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex3], worksheet.Cells[rowIndex, titleColumnSpan3]];
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // One row per task, ending on the last row of the label merge.
                            rowIndex++;
                        }
                        break;
                    case PlatGroupType.Equipment:   //设备模块
                        // The equipment label spans PlatformEquipmentInfos.Count + 1 rows.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.PlatformEquipmentInfos.Count, 1]].Merge(Missing.Value);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}", worksheetInfo.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.PlatformEquipmentInfos.Count, 1]];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        // Six headings fill eight columns. The first five take columns 2 to 6 one
                        // each, and "参数规格" is merged over columns 7 to 8.
                        List<string> equipmentParameterList = new List<string>()
                        {
                            "序号", "设备部件名称", "物料编号", "型号", "序列号", "参数规格"
                        };
                        int titleColumnIndex4 = 1;
                        int titleColumnSpan4 = 1;
                        for (int i = 1; i <= equipmentParameterList.Count(); i++)
                        {
                            // When i is 6 the last used column is 6, so the merge runs from 7 to
                            // 8.
                            if (i == 6)
                            {
                                titleColumnIndex4 = titleColumnSpan4 + 1;
                                titleColumnSpan4 = titleColumnSpan4 + 2;
                                worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex4], worksheet.Cells[rowIndex, titleColumnSpan4]].Merge(Missing.Value);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, equipmentParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex4], worksheet.Cells[rowIndex, titleColumnSpan4]];
                            }
                            else
                            {
                                // Headings 1 to 5 take one column each, and both counters advance
                                // together.
                                titleColumnIndex4++;
                                titleColumnSpan4++;
                                range = excel.Cells[rowIndex, titleColumnIndex4];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, equipmentParameterList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                            }
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        rowIndex++;
                        //遍历设备模块内容
                        int index4 = 1;
                        foreach (var planEquipmentInfo in worksheetInfo.PlatformEquipmentInfos)
                        {
                            // Data rows track only the current column. It reaches 7 on the sixth
                            // field, and the merge for that field is taken as this column plus
                            // one, 7 to 8, matching the header.
                            titleColumnIndex4 = 1;
                            for (int i = 1; i <= equipmentParameterList.Count(); i++)
                            {
                                titleColumnIndex4++;
                                // The sixth field skips the single-cell fetch, because its range
                                // must cover the merged pair and is assigned after the merge
                                // below.
                                if (i != 6)
                                {
                                    range = excel.Cells[rowIndex, titleColumnIndex4];
                                }
                                if (i == 1)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, index4.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                    index4++;
                                }
                                if (i == 2)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, planEquipmentInfo.Name, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 3)
                                {
                                    // Field order follows equipmentParameterList: No under "物料编号",
                                    // Model under "型号", SerialNumber under "序列号".
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, planEquipmentInfo.No, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 4)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, planEquipmentInfo.Model, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 5)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, planEquipmentInfo.SerialNumber, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 6)
                                {
                                    // MainParameter is merged over columns 7 to 8 on each row,
                                    // since the header merge does not cover data rows.
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex4], worksheet.Cells[rowIndex, titleColumnIndex4 + 1]].Merge(Missing.Value);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex4, planEquipmentInfo.MainParameter, XlHAlign.xlHAlignLeft, 11, 0);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex4], worksheet.Cells[rowIndex, titleColumnIndex4 + 1]];
                                }
                                // Every i from 1 to 6 has set range, either through the
                                // single-cell fetch or after the merge, before this border is
                                // drawn.
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            rowIndex++;
                        }
                        break;
                    case PlatGroupType.Document:   //文档模块
                        // The document-module label spans DocmentInfos.Count + 1 rows. Its columns
                        // repeat the document-library layout: 2, 3, 4 to 5 and 6 to 8.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.DocmentInfos.Count, 1]].Merge(Missing.Value);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}", worksheetInfo.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.DocmentInfos.Count, 1]];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        List<string> docmentParameterList2 = new List<string>()
                        {
                            "序号", "文件名称", "文件描述", "文件路径"
                        };
                        // The counters start at 1 so the first heading lands in column 2, next to
                        // the label.
                        int titleColumnIndex5 = 1;
                        int titleColumnSpan5 = 1;
                        for (int i = 1; i <= docmentParameterList2.Count(); i++)
                        {
                            if (i == 1 || i == 2)
                            {
                                titleColumnIndex5++;
                                titleColumnSpan5++;
                                range = excel.Cells[rowIndex, titleColumnIndex5];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex5, docmentParameterList2[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                            }
                            if (i == 3)
                            {
                                titleColumnIndex5 = titleColumnSpan5 + 1;
                                titleColumnSpan5 = titleColumnSpan5 + 2;
                                // "文件描述" is merged over columns 4 to 5.
                                worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]].Merge(Missing.Value);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex5, docmentParameterList2[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]];
                            }
                            if (i == 4)
                            {
                                titleColumnIndex5 = titleColumnSpan5 + 1;
                                titleColumnSpan5 = titleColumnSpan5 + 3;
                                // "文件路径" is merged over columns 6 to 8.
                                worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]].Merge(Missing.Value);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex5, docmentParameterList2[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                                range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]];
                            }
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        rowIndex++;
                        //循环文档模块内容
                        int index5 = 1;
                        // index5 numbers the files from 1 within this group.
                        foreach (var docmentInfo in worksheetInfo.DocmentInfos)
                        {
                            titleColumnIndex5 = 1;
                            titleColumnSpan5 = 1;
                            for (int i = 1; i <= docmentParameterList2.Count(); i++)
                            {
                                if (i == 1)
                                {
                                    titleColumnIndex5++;
                                    titleColumnSpan5++;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex5, index5.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                    range = excel.Cells[rowIndex, titleColumnIndex5];
                                    index5++;
                                }
                                if (i == 2)
                                {
                                    titleColumnIndex5++;
                                    titleColumnSpan5++;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex5, docmentInfo.Name, XlHAlign.xlHAlignLeft, 11, 0);
                                    range = excel.Cells[rowIndex, titleColumnIndex5];
                                }
                                if (i == 3)
                                {
                                    titleColumnIndex5 = titleColumnSpan5 + 1;
                                    titleColumnSpan5 = titleColumnSpan5 + 2;
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]].Merge(Missing.Value);
                                    // Remark is written under "文件描述" in the two-column cell.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex5, docmentInfo.Remark, XlHAlign.xlHAlignLeft, 11, 0);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]];
                                }
                                if (i == 4)
                                {
                                    titleColumnIndex5 = titleColumnSpan5 + 1;
                                    titleColumnSpan5 = titleColumnSpan5 + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]].Merge(Missing.Value);
                                    // FTPPath is written under "文件路径" in the three-column cell.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex5, docmentInfo.FTPPath, XlHAlign.xlHAlignLeft, 11, 0);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, titleColumnIndex5], worksheet.Cells[rowIndex, titleColumnSpan5]];
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // One row per file, ending on the last row of the label merge.
                            rowIndex++;
                        }
                        break;
                    case PlatGroupType.Parameter:   //参数模块
                        // The parameter label spans PlatformParameterInfos.Count + 1 rows.
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.PlatformParameterInfos.Count, 1]].Merge(Missing.Value);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format(@"{0}", worksheetInfo.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + worksheetInfo.PlatformParameterInfos.Count, 1]];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;
                        #region 参数引导列表
                        // Seven headings take one column each, columns 2 to 8, with no merges, the
                        // same shape as the device table.
                        List<string> parameterGoupList = new List<string>()
                        {
                            "序号", "产品编号", "设备部件名称", "设备部件编号", "项目", "参数", "备注"
                        };
                        // One counter is enough because no heading spans more than one column.
                        int titleColumnIndex = 1;
                        for (int i = 1; i <= parameterGoupList.Count(); i++)
                        {
                            titleColumnIndex++;
                            range = excel.Cells[rowIndex, titleColumnIndex];
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, parameterGoupList[i - 1], XlHAlign.xlHAlignLeft, 11, 1);
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        #endregion
                        rowIndex++;
                        #region 遍历参数内容
                        // index numbers parameter rows from 1 and restarts in every parameter
                        // group.
                        int index = 1;
                        foreach (var platformParameterInfo in worksheetInfo.PlatformParameterInfos)
                        {
                            // The counter is reset to 1 for each row and incremented before use,
                            // so field i lands in column i + 1, under heading i.
                            titleColumnIndex = 1;
                            for (int i = 1; i <= parameterGoupList.Count(); i++)
                            {
                                titleColumnIndex++;
                                range = excel.Cells[rowIndex, titleColumnIndex];
                                if (i == 1)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, index.ToString(), XlHAlign.xlHAlignLeft, 11, 0);
                                    index++;
                                }
                                if (i == 2)
                                {
                                    // ProductionSystemNo goes under "产品编号", then EquipmentName and
                                    // EquipmentNo under the two equipment headings.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, platformParameterInfo.ProductionSystemNo, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 3)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, platformParameterInfo.EquipmentName, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 4)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, platformParameterInfo.EquipmentNo, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 5)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, platformParameterInfo.ItemName, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 6)
                                {
                                    // ItemName and ItemValue fill the "项目" and "参数" columns, and
                                    // Remark fills the last column.
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, platformParameterInfo.ItemValue, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                if (i == 7)
                                {
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, titleColumnIndex, platformParameterInfo.Remark, XlHAlign.xlHAlignLeft, 11, 0);
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // One row per parameter, ending on the last row of the label merge.
                            rowIndex++;
                        }
                        #endregion
                        break;
                }

            }
            // The sheet to save comes from excel.ActiveSheet, not from the worksheet parameter.
            // The file therefore holds whatever the active sheet's workbook contains when drawing
            // ends.
            Microsoft.Office.Interop.Excel.Worksheet worksheet1 = excel.ActiveSheet;
            // xlExcel8 is the Excel 97-2003 binary .xls format, so fileName needs a matching
            // extension. A failed save surfaces as an exception from this interop call, and
            // nothing here catches it.
            worksheet1.SaveAs(fileName, XlFileFormat.xlExcel8);
        }
    }
}
