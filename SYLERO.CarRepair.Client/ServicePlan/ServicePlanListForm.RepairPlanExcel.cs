/*
 * Writes the selected service plan into an open Excel worksheet as a bordered report, then saves
 * it. Excel_Repair starts at a given row and walks _selectedPlanInfo twice. First it walks the
 * platform systems, where each Part type becomes a block of device rows. Then it walks the plan
 * groups, where BugFix groups become task rows and Equipment groups become equipment rows. Each
 * block has a vertically merged label in column 1, a header row and one row per item laid out in
 * columns 2 to 8, with rowIndex advanced as each row is written; cell text goes through
 * ExcelHelper.Instance.CreatExcelCell, while merges and borders are applied here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;//国外网站 http://www.devexpress.com/Support/Center/Question/Details/A4330
using Range = Microsoft.Office.Interop.Excel.Range;
using SYLERO.CarManager.Model;


namespace SYLERO.CarRepair.Client.ServicePlan
{
    public partial class ServicePlanListForm : Form
    {
        /// <summary>
        /// Appends the system and group sections starting at rowIndex, then saves the result to
        /// fileName. titleColumnSpan sets how many columns the section heading rows are merged
        /// across. rowIndex is the first free row and is advanced only locally, so the caller never
        /// sees where the output ended. The range argument is used as a scratch reference: every
        /// path assigns it before reading it, so its incoming value is never used. Borders are
        /// drawn through excel.Cells and the save goes through excel.ActiveSheet, so worksheet has
        /// to be the application's active sheet for all of this to land on one sheet.
        /// </summary>
        private void Excel_Repair(Excel.Application excel, Worksheet worksheet, Microsoft.Office.Interop.Excel.Range range, int titleColumnSpan, int rowIndex, string fileName)
        {
            //(编辑)将装备部件信息填充到表格内-系统
            foreach (PlatformSystemInfo system in _selectedPlanInfo.PlatformSystemInfos)
            {
                //(编辑)将装备部件信息合并写
                worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]].Merge();
                // The heading text is SystemName followed by No in parentheses. For example, a
                // system named Brakes with No 3 gives "Brakes(3)", written into the merged heading
                // row.
                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}({1})", system.SystemName, system.No), XlHAlign.xlHAlignCenter, 12, 1, 20, XlOrientation.xlHorizontal);
                rowIndex++;
                foreach (PlatformSystemInerTypeInfo type in system.PlatformSystemInerTypeInfos)
                {
                    // Only inner types whose Type is Part produce output. Any other type matches
                    // no case, so nothing is written and rowIndex stays where it was.
                    switch (type.Type)
                    {
                        case InrgroupType.Part://(编辑)将装备部件信息内的装备部件信息-部件类型

                            //(编辑)将装备部件信息合并竖写
                            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + type.PlatformSystemDeviceInfos.Count, 1]].Merge();
                            // The merge above makes the column 1 label span the header row plus
                            // one row per device. With 3 devices it covers rowIndex to rowIndex+3,
                            // four rows in all, and with no devices it covers only the header row.
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", type.TypeName), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                            // The same span is fetched again so the border goes around the whole
                            // merged label rather than just its first cell.
                            range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + type.PlatformSystemDeviceInfos.Count, 1]];
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                                XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                            range.WrapText = false;
                            range = null;
                            // The seven labels land in columns 2 through 8 because columnIndex
                            // starts at 1 and is incremented before each write. Column 1 is
                            // already taken by the merged label.
                            List<string> pNames = new List<string> { "序号", "材料名称", "物料编号", "品牌", "型号", "数量", "单位" };
                            int columnIndex = 1;
                            for (int j = 1; j <= pNames.Count; j++)
                            {
                                columnIndex += 1;
                                // range holds the single header cell so its border can be drawn
                                // after CreatExcelCell has written the text.
                                range = excel.Cells[rowIndex, columnIndex];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, pNames[j - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                                    XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                                range = null;
                            }
                            // Steps past the header row so the first device lands directly beneath
                            // it, inside the span reserved by the label merge.
                            rowIndex++;
                            // Row numbers restart at 1 for every Part type.
                            int deviceIndex = 1;
                            foreach (PlatformSystemDeviceInfo device in type.PlatformSystemDeviceInfos)
                            {
                                columnIndex = 1;
                                for (int j = 1; j <= pNames.Count; j++)
                                {
                                    columnIndex += 1;

                                    range = excel.Cells[rowIndex, columnIndex];
                                    // j picks which device field goes into column j+1, in the same
                                    // order as pNames, so changing either list means changing the
                                    // other.
                                    switch (j)
                                    {
                                        // Data cells pass 0 in the argument where the header cells
                                        // pass 1; otherwise the calls use the same arguments as
                                        // the header row.
                                        case 1: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, deviceIndex.ToString(), XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); deviceIndex++; break;
                                        case 2: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, device.DeviceName, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                        case 3: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, device.DeviceNo, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                        case 4: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, device.Brand, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                        case 5: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, device.DeviceModel, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                        case 6: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, device.Num.ToString(), XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                        case 7: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, device.Unit, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                    }
                                    range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                                        XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                                    range = null;

                                }
                                // Each device takes exactly one row, which matches the Count rows
                                // the label merge reserved after the header.
                                rowIndex++;

                            }
                            break;

                    }

                }

            }

            //(编辑)将分组信息填充到表格内
            worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]].Merge();
            // The group heading row is merged across the same titleColumnSpan width as the system
            // headings.
            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, "分组信息", XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlHorizontal);
            rowIndex++;
            // Only BugFix and Equipment groups produce output. A group of any other type writes
            // nothing and leaves rowIndex unchanged.
            foreach (PlanGroupInfo group in _selectedPlanInfo.PlanGroupInfos)
            {
                switch (group.Type)
                {
                    case PlatGroupType.BugFix:
                        //(编辑)将装备部件信息合并竖写
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlanTaskInfos.Count, 1]].Merge();
                        // As with parts, the merged label spans the header row plus one row per
                        // task, so PlanTaskInfos.Count sets its height.
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlanTaskInfos.Count, 1]];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                            XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                        range.WrapText = false;
                        range = null;
                        List<string> perPostures = new List<string> { "序号", "任务名称", "任务描述" ,"任务文件"};
                        // columnIndex marks where the current field starts and columnIndex2 where
                        // it ends; single-column fields keep the two equal, and wider fields start
                        // one past the previous end. Traced: j=1 gives column 2, j=2 gives column
                        // 3, j=3 merges columns 4–5 and j=4 merges columns 6–8. The task table
                        // therefore ends at column 8, like the parts table.
                        int columnIndex = 1;
                        int columnIndex2 = 1;
                        for (int j = 1; j <= perPostures.Count; j++)
                        {
                            if (j == 1 || j == 2)
                            {
                                columnIndex += 1;
                                columnIndex2 += 1;
                                range = excel.Cells[rowIndex, columnIndex];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, perPostures[j - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                            }
                            if (j == 3)
                            {
                                columnIndex = columnIndex2 + 1;
                                columnIndex2 += 2;
                                worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]].Merge();
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, perPostures[j - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]];
                            }
                            if (j == 4)
                            {
                                columnIndex = columnIndex2 + 1;
                                columnIndex2 += 3;
                                worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]].Merge();
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, perPostures[j - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]];
                            }
                            // Every j from 1 to 4 enters exactly one of the branches above, so
                            // range is always set at this point. For the merged fields the border
                            // wraps the whole merged span.
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                                XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                            range = null;
                        }
                        
                        rowIndex++;
                        int taskIndex = 1;
                        foreach (PlanTaskInfo task in group.PlanTaskInfos)
                        {
                            // Both counters are reset so that each task row repeats the header's
                            // column layout.
                            columnIndex = 1;
                            columnIndex2 = 1;
                            for (int j = 1; j <= perPostures.Count; j++)
                            {
                                switch (j)
                                {
                                    case 1:
                                        columnIndex++;
                                        columnIndex2++;
                                        // taskIndex numbers tasks from 1 within each BugFix group.
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, taskIndex.ToString(), XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);taskIndex++;
                                        range = excel.Cells[rowIndex, columnIndex];
                                        break;
                                    case 2:
                                        columnIndex++;
                                        columnIndex2++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, task.Name, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, columnIndex];
                                        break;
                                    case 3:
                                        columnIndex = columnIndex2 + 1;
                                        columnIndex2 += 2;
                                        // The merge is repeated on every data row because the
                                        // header's merge covers only the header's own row.
                                        // Description therefore always spans columns 4–5.
                                        worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]].Merge();
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, task.Describe, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]];
                                        break;
                                    case 4:
                                        columnIndex = columnIndex2 + 1;
                                        columnIndex2 += 3;
                                        // File name spans columns 6–8, the same span as the
                                        // matching header cell.
                                        worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]].Merge();
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, task.FileName, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex2]];
                                        break;
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                                    XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                                range = null;
                            }
                            // One row per task, filling exactly the rows the label merge reserved.
                            rowIndex++;
                        }
                        break;
                    case PlatGroupType.Equipment:
                        //(编辑)将装备部件信息合并竖写
                        worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformEquipmentInfos.Count, 1]].Merge();
                        // The label spans the header plus one row per equipment item, counted from
                        // PlatformEquipmentInfos.
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformEquipmentInfos.Count, 1]];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                            XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                        range.WrapText = false;
                        range = null;
                        // Of the six labels, the first five take columns 2 to 6. The sixth is
                        // merged over columns 7–8, because columnIndex3 becomes columnIndex4+1 = 7
                        // and columnIndex4 becomes 8.
                        List<string> equipments = new List<string> { "序号", "设备部件名称", "物料编号", "型号", "序列号", "参数规格" };
                        int columnIndex3 = 1;
                        int columnIndex4 = 1;
                        for (int j = 1; j <= equipments.Count; j++)
                        {
                            // Labels other than the sixth advance both counters together, so each
                            // occupies a single column.
                            if (j!=6)
                            {
                                columnIndex3 += 1;
                                columnIndex4 += 1;
                                range = excel.Cells[rowIndex, columnIndex3];
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex3, equipments[j - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                            }
                            else
                            {
                                columnIndex3 = columnIndex4 + 1;
                                columnIndex4 += 2;
                                worksheet.Range[worksheet.Cells[rowIndex, columnIndex3], worksheet.Cells[rowIndex, columnIndex4]].Merge();
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex3, equipments[j - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                range = worksheet.Range[worksheet.Cells[rowIndex, columnIndex3], worksheet.Cells[rowIndex, columnIndex4]];
                            }
                            
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                                XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                            range = null;
                        }
                        rowIndex++;
                        // Item numbers restart at 1 for every Equipment group.
                        int eIndex = 1;
                        foreach (PlatformEquipmentInfo equipment in group.PlatformEquipmentInfos)
                        {
                            // This is the columnIndex declared in the BugFix section. All sections
                            // of a switch share one scope, so it is visible here and is reassigned
                            // before each row.
                            columnIndex = 1;
                            for (int j = 1; j <= equipments.Count; j++)
                            {
                                // Because columnIndex is incremented once per field, j=1..6 maps
                                // to columns 2..7, and the sixth field then widens to column 8
                                // below.
                                columnIndex+=1;
                                
                                // For j=6 no single cell is fetched here; case 6 below sets range
                                // to the merged two-column span instead, so range is never null at
                                // the border call.
                                if (j!=6)
                                {
                                    range = excel.Cells[rowIndex, columnIndex];
                                }
                                switch (j)
                                {
                                    case 1: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, eIndex.ToString(), XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); eIndex++; break;
                                    case 2: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, equipment.Name, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                    case 3: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, equipment.No, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                    case 4: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, equipment.Model, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                    case 5: ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, equipment.SerialNumber, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal); break;
                                    case 6:
                                        // columnIndex is 7 here, so the parameter text is merged
                                        // over columns 7 and 8, matching the header.
                                        worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex + 1]].Merge();
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, equipment.MainParameter, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, columnIndex], worksheet.Cells[rowIndex, columnIndex + 1]];
                                        break;
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin,
                                    XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());//设置单元格边框和颜色
                                range = null;

                            }
                            // One row per equipment item, filling the rows reserved under the
                            // merged group label.
                            rowIndex++;

                        }
                        break;
                }
            }
            // Saves through the active sheet to fileName. 56 is the Excel file-format code for the
            // 97–2003 .xls workbook format, and the remaining optional arguments are left as
            // Type.Missing so Excel applies its defaults.
            Microsoft.Office.Interop.Excel.Worksheet WebSheet = excel.ActiveSheet;
            ((_Worksheet)WebSheet).SaveAs(fileName, 56, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }
    }
}
