/*
 * Writes the selected plan into an open Excel worksheet as a bordered report, then saves it to a
 * given file name. The single method walks m_selected_planInfo twice. First come its platform
 * systems: each gets a merged title row and, for configuration-type entries, a seven-column
 * material table. Then come its plan groups under a "分组信息" heading, each drawn as a task table or
 * an equipment-part table. Every block follows one order: merge the left label column down the
 * block's rows, write the label, write a bold header row, then write one row per item while a
 * shared row counter advances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.BLL;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using SYLERO.CarRepair.Model.Eunm;
namespace SYLERO.CarRepair.Client.RepairService.MyMission
{
    public partial class MyTaskMainForm : Form
    {
        #region excel表单
        /// <summary>
        /// Writes the report starting at rowIndex and then saves the active sheet to fileName.
        /// rowIndex is a by-value copy that advances locally after each written row, so the caller
        /// never learns where the output ended. The incoming range serves only as a scratch
        /// variable and is reassigned before it is first used. titleColumnSpan sets how many
        /// columns the system and group title rows are merged across. The tables themselves always
        /// use columns 1 through 8. Plan collections are iterated with no null checks, so a null
        /// collection throws as soon as its foreach starts.
        /// </summary>
        private void Excel_Repair(Microsoft.Office.Interop.Excel.Application excel, Microsoft.Office.Interop.Excel.Worksheet worksheet, Microsoft.Office.Interop.Excel.Range range, int titleColumnSpan, int rowIndex, string fileName)
        {
            // Each platform system yields one title row plus zero or more tables, in list order.
            foreach (PlatformSystemInfo psi in m_selected_planInfo.PlatformSystemInfos)
            {
                //标题
                worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]).Merge(Type.Missing);
                // The title text is the system name followed by its number in parentheses. For
                // example, SystemName "Brake" with No "03" becomes "Brake(03)".
                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}({1})", psi.SystemName, psi.No), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter, 12, true, 20, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                rowIndex++;
                // Type entries are handled in list order, and each can add a labelled block under
                // the system title.
                foreach (PlatformSystemInerTypeInfo typeinfo in psi.PlatformSystemInerTypeInfos)
                {
                    // Only entries whose Type is PlatformConfigure produce output. Any other type
                    // falls through the switch, writes nothing and leaves rowIndex unchanged.
                    switch(typeinfo.Type)
                    {
                        //分系统工艺
                        case InrgroupType.PlatformConfigure:
                            //合并单元格[竖向]
                            worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + typeinfo.PlatformSystemDeviceInfos.Count, 1]).Merge(Type.Missing);
                            // The label goes into the column-1 cell merged just above. That merge
                            // spans Count + 1 rows, one header row plus one row per device, so
                            // with 3 devices rows r through r+3 are merged. An empty device list
                            // still merges a single cell and writes the header row.
                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", typeinfo.TypeName), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 12, true, 20, Microsoft.Office.Interop.Excel.XlOrientation.xlVertical);
                            // The same vertical span is fetched again so the border surrounds the
                            // whole merged label, not just its top cell.
                            range = worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + typeinfo.PlatformSystemDeviceInfos.Count, 1]);
                            //边框设置
                            range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            //自动换行
                            range.WrapText = false;
                            // Clearing range means every later step must assign it again before
                            // BorderAround is reached.
                            range = null;

                            // The seven headers fill columns 2 through 8, leaving column 1 for the
                            // merged type label.
                            List<string> b = new List<string> { "序号", "材料名称", "物料编号", "品牌", "型号", "数量", "单位" };
                            // columnIndex starts at 1 and is incremented before each write, so
                            // header i lands in column i + 1 (header 1 in column 2, header 7 in
                            // column 8).
                            int columnIndex = 1;
                            for (int i = 1; i <= b.Count; i++)
                            {
                                columnIndex++;
                                // Each header cell gets its own border, so the header row shows a
                                // full grid rather than one outline around the row.
                                range = excel.Cells[rowIndex, columnIndex] as Microsoft.Office.Interop.Excel.Range;
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, b[i - 1], Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, true, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                //边框设置
                                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // Device rows begin directly beneath the header row.
                            rowIndex++;

                            // The running row number restarts at 1 for every PlatformConfigure
                            // entry, not once per system or once per sheet.
                            int sub1 = 1;
                            // Each device fills exactly one row, so rowIndex grows by the device
                            // count after this loop.
                            foreach (PlatformSystemDeviceInfo item in typeinfo.PlatformSystemDeviceInfos)
                            {
                                // Reset to 1 so every device row again starts writing at column 2,
                                // in line with the headers.
                                columnIndex = 1;
                                for (int j = 1; j <= b.Count; j++)
                                {
                                    columnIndex++;
                                    // The single cell is fetched before the switch so the border
                                    // step after it always has a range, whatever case ran.
                                    range = excel.Cells[rowIndex, columnIndex] as Microsoft.Office.Interop.Excel.Range;
                                    // j matches the header's position in b. Case 1 writes the
                                    // running row number, and cases 2 to 7 write DeviceName,
                                    // DeviceNo, Brand, DeviceModel, Num and Unit under their
                                    // matching headers.
                                    switch (j)
                                    {
                                        case 1:
                                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, sub1.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                            // sub1 advances only inside case 1, so it counts
                                            // device rows, not cells.
                                            sub1++;
                                            break;
                                        case 2:
                                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, item.DeviceName, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                            break;
                                        case 3:
                                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, item.DeviceNo, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                            break;
                                        case 4:
                                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, item.Brand, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                            break;
                                        case 5:
                                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, item.DeviceModel, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                            break;
                                        case 6:
                                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, item.Num.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                            break;
                                        case 7:
                                            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnIndex, item.Unit, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                            break;
                                    }
                                    //边框设置
                                    range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                    range = null;
                                }
                                // The row moves on only after all seven cells of this device are
                                // written and bordered.
                                rowIndex++;
                            }
                            // Leaves the switch for this type entry. rowIndex now points at the
                            // first free row after the device block.
                            break;
                    }

                }

            }
            //分组标题
            worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex, titleColumnSpan]).Merge(Type.Missing);
            // This heading is written after all systems, even when the system list was empty or
            // had no PlatformConfigure entries.
            ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, "分组信息", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 12, true, 20, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
            rowIndex++;
            // Groups are written in list order. Each becomes a block whose layout depends on
            // group.Type.
            foreach (PlanGroupInfo group in m_selected_planInfo.PlanGroupInfos)
            {
                // Only PlanTask and EquipmentPart groups produce rows. Any other type adds nothing
                // and leaves rowIndex where it was.
                switch (group.Type)
                {
                    //任务
                    case PlatGroupType.PlanTask:
                        //合并单元格[竖向]
                        worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlanTaskInfos.Count, 1]).Merge(Type.Missing);
                        // The group name sits in column 1, merged down PlanTaskInfos.Count + 1
                        // rows (the header plus one per task) and written with vertical
                        // orientation.
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 12, true, 20, Microsoft.Office.Interop.Excel.XlOrientation.xlVertical);
                        range = worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlanTaskInfos.Count, 1]);
                        //边框设置
                        range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        // Wrapping is turned off on the merged label range only; the table cells
                        // keep whatever setting the sheet already has.
                        range.WrapText = false;
                        range = null;

                        // The four headers are spread over columns 2 to 8 by giving the later ones
                        // merged widths, so the block lines up with the seven-column material
                        // table above.
                        List<string> taskTitles = new List<string> { "序号", "任务名称", "任务描述", "任务文件" };
                        // taskStart and taskEnd hold the first and last column of the current
                        // header. Both start at 1 so the first increment reaches column 2.
                        int taskStart = 1;
                        int taskEnd = 1;
                        for (int i = 1; i <= taskTitles.Count; i++)
                        {
                            // Headers 1 and 2 take one column each, so afterwards taskStart =
                            // taskEnd = 3.
                            if (i == 1 || i == 2)
                            {
                                taskStart++;
                                taskEnd++;
                                range = excel.Cells[rowIndex, taskStart] as Microsoft.Office.Interop.Excel.Range;
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, taskStart, taskTitles[i - 1], Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, true, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                            }
                            if (i == 3)
                            {
                                // Header 3 spans two columns: taskStart = 3 + 1 = 4 and taskEnd =
                                // 3 + 2 = 5, so columns 4 to 5 are merged.
                                taskStart = taskEnd + 1;
                                taskEnd += 2;
                                worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]).Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, taskStart, taskTitles[i - 1], Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, true, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                range = worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]);
                            }
                            if (i == 4)
                            {
                                // Header 4 spans three columns: taskStart = 5 + 1 = 6 and taskEnd
                                // = 5 + 3 = 8, merging columns 6 to 8. The step relies on the
                                // taskEnd left by header 3, so reordering these branches would
                                // shift every column after it.
                                taskStart = taskEnd + 1;
                                taskEnd += 3;
                                worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]).Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, taskStart, taskTitles[i - 1], Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, true, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                range = worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]);
                            }
                            //边框设置
                            range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        rowIndex++;

                        // Task numbering restarts at 1 for each task group.
                        int taskNo = 1;
                        foreach (PlanTaskInfo task in group.PlanTaskInfos)
                        {
                            // Both bounds go back to 1 so every task row repeats the header layout
                            // exactly: number in 2, name in 3, description over 4 to 5, file name
                            // over 6 to 8.
                            taskStart = 1;
                            taskEnd = 1;
                            for (int j = 1; j <= taskTitles.Count; j++)
                            {
                                if (j == 1)
                                {
                                    taskStart++;
                                    taskEnd++;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, taskStart, taskNo.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                    range = excel.Cells[rowIndex, taskStart] as Microsoft.Office.Interop.Excel.Range;
                                    // taskNo advances once per row, inside the j == 1 branch only.
                                    taskNo++;
                                }
                                if (j == 2)
                                {
                                    taskStart++;
                                    taskEnd++;
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, taskStart, task.Name, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                    range = excel.Cells[rowIndex, taskStart] as Microsoft.Office.Interop.Excel.Range;
                                }
                                if (j == 3)
                                {
                                    // The description cells are merged again on each row, because
                                    // a merge covers only the rows it names and the header's merge
                                    // does not reach the rows beneath it.
                                    taskStart = taskEnd + 1;
                                    taskEnd += 2;
                                    worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]).Merge(Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, taskStart, task.Describe, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]);
                                }
                                if (j == 4)
                                {
                                    // Same arithmetic as the header: taskEnd goes 5 → 8, so
                                    // FileName fills a three-column merged cell.
                                    taskStart = taskEnd + 1;
                                    taskEnd += 3;
                                    worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]).Merge(Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, taskStart, task.FileName, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                    range = worksheet.get_Range(worksheet.Cells[rowIndex, taskStart], worksheet.Cells[rowIndex, taskEnd]);
                                }
                                //边框设置
                                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            // rowIndex moves on once per task, after all four fields are written.
                            rowIndex++;
                        }
                        // rowIndex now points just past the last task row, where the next group's
                        // block starts.
                        break;
                    //设备部件
                    case PlatGroupType.EquipmentPart:
                        //合并单元格[竖向]
                        worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformEquipmentInfos.Count, 1]).Merge(Type.Missing);
                        // Equipment blocks use the same vertical label as task blocks, spanning
                        // PlatformEquipmentInfos.Count + 1 rows.
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", group.Name), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 12, true, 20, Microsoft.Office.Interop.Excel.XlOrientation.xlVertical);
                        range = worksheet.get_Range(worksheet.Cells[rowIndex, 1], worksheet.Cells[rowIndex + group.PlatformEquipmentInfos.Count, 1]);
                        //边框设置
                        range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;

                        // Five single-column headers fill columns 2 to 6, and the sixth header is
                        // merged over columns 7 to 8.
                        List<string> equipTitles = new List<string> { "序号", "设备部件名称", "物料编号", "型号", "序列号", "参数规格" };
                        int equipStart = 1;
                        int equipEnd = 1;
                        for (int i = 1; i <= equipTitles.Count; i++)
                        {
                            // For i = 1 to 5, equipStart and equipEnd move together from 2 up to
                            // 6.
                            if (i != 6)
                            {
                                equipStart++;
                                equipEnd++;
                                range = excel.Cells[rowIndex, equipStart] as Microsoft.Office.Interop.Excel.Range;
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equipTitles[i - 1], Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, true, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                            }
                            else
                            {
                                // equipStart = 6 + 1 = 7 and equipEnd = 6 + 2 = 8, which gives the
                                // two-column span.
                                equipStart = equipEnd + 1;
                                equipEnd += 2;
                                worksheet.get_Range(worksheet.Cells[rowIndex, equipStart], worksheet.Cells[rowIndex, equipEnd]).Merge(Type.Missing);
                                ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equipTitles[i - 1], Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, true, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                range = worksheet.get_Range(worksheet.Cells[rowIndex, equipStart], worksheet.Cells[rowIndex, equipEnd]);
                            }
                            //边框设置
                            range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                            range = null;
                        }
                        rowIndex++;

                        // Equipment row numbers restart at 1 for each equipment group.
                        int equipNo = 1;
                        foreach (PlatformEquipmentInfo equip in group.PlatformEquipmentInfos)
                        {
                            // Only equipStart is reset. The rows do not use equipEnd, because the
                            // sixth field's span is computed as equipStart to equipStart + 1.
                            equipStart = 1;
                            for (int j = 1; j <= equipTitles.Count; j++)
                            {
                                equipStart++;
                                // equipStart rises on every pass, so j = 6 reaches column 7. The
                                // single-cell range is skipped for j = 6 because case 6 assigns
                                // the merged two-column range instead.
                                if (j != 6)
                                {
                                    range = excel.Cells[rowIndex, equipStart] as Microsoft.Office.Interop.Excel.Range;
                                }
                                switch (j)
                                {
                                    case 1:
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equipNo.ToString(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                        equipNo++;
                                        break;
                                    case 2:
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equip.Name, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                        break;
                                    case 3:
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equip.No, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                        break;
                                    case 4:
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equip.Model, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                        break;
                                    case 5:
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equip.SerialNumber, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                        break;
                                    case 6:
                                        // Merges columns 7 to 8 of this row for MainParameter,
                                        // matching the merged header above.
                                        worksheet.get_Range(worksheet.Cells[rowIndex, equipStart], worksheet.Cells[rowIndex, equipStart + 1]).Merge(Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, equipStart, equip.MainParameter, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft, 11, false, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                                        range = worksheet.get_Range(worksheet.Cells[rowIndex, equipStart], worksheet.Cells[rowIndex, equipStart + 1]);
                                        break;
                                }
                                //边框设置
                                range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());
                                range = null;
                            }
                            rowIndex++;
                        }
                        // Once the equipment rows are done, rowIndex sits on the first free row
                        // for the next group.
                        break;
                }
            }
            //保存退出
            Microsoft.Office.Interop.Excel.Worksheet xSheet = excel.ActiveSheet;
            // SaveAs is called on excel.ActiveSheet rather than on the worksheet parameter. The
            // second argument is the numeric file-format code, and xlNoChange leaves the access
            // mode unchanged.
            xSheet.SaveAs(fileName, 56, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing);
        }
        #endregion
    }
}
