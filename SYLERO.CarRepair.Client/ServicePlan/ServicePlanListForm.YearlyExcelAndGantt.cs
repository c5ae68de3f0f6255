/*
 * Writes a plan's groups into an Excel worksheet and saves the file, and builds a Gantt chart of
 * the plan's lifecycle stages. Excel_YearInspection walks the plan's groups. For each group it
 * draws a vertical group label, a bordered header row and one numbered row per inspection item or
 * plan task, then saves the active sheet. InitGantChart rebuilds the form's _mProject from scratch
 * and adds stage tasks whose dates come from the plan and from _plansBLLS queries. AddTAsk places
 * each task using DateDiff, measuring day offsets from _selectedPlanInfo's creation date, so those
 * offsets match _mProject.Start only when that field holds the plan being charted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarProductAndRepair.Client.PublicControl;

using Microsoft.Office.Interop.Excel;
using GanttChart;
using System.Text.RegularExpressions;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    public partial class ServicePlanListForm : Form
    {
        /// <summary>
        /// Each group uses the same column layout: A holds the group name merged down all of the
        /// group's rows, B the sequence number, C the name, D:E the content or description, and F:H
        /// the remark or file name. Groups follow one another with no blank row between them.
        /// rowIndex is passed by value, so the caller never sees how far the rows advanced, and
        /// range serves only as a scratch handle for borders.
        /// </summary>
        internal static void Excel_YearInspection(PlanInfo plan, Microsoft.Office.Interop.Excel.Application excel, Worksheet worksheet, Range range, int titleColumnSpan, int rowIndex, string fileName)
        {
            foreach (PlanGroupInfo item in plan.PlanGroupInfos)
            {
                // Only the two group types below write anything; a group of any other type falls
                // through the switch, adds no rows and leaves rowIndex where it was.
                switch (item.Type)
                {
                    case PlatGroupType.检验检修项目:
                        // The label cell covers the header row plus one row per item. For example,
                        // 3 items starting at row 5 merge A5:A8, with the header on row 5 and
                        // items on rows 6 to 8; with no items only the header row is spanned.
                        worksheet.Range[worksheet.Cells[rowIndex, 1] as Range, worksheet.Cells[rowIndex + item.YearlySpectionItemInfos.Count, 1] as Range].Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", item.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1] as Range, worksheet.Cells[rowIndex + item.YearlySpectionItemInfos.Count, 1] as Range];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        range.WrapText = false;
                        // Cleared here; the header loop assigns range again before each
                        // BorderAround call.
                        range = null;

                        List<string> title1 = new List<string>{"序号", "检查项目", "检查内容", "备注" };
                        // columnSpan is the first column of the current block and columnSpanTemp
                        // its last. Both start at 1, so the first header lands in column 2,
                        // leaving column 1 to the merged group label.
                        int columnSpan = 1;
                        int columnSpanTemp = 1; ;
                        for (int i = 1; i <= title1.Count; i++)
                        {
                            switch (i)
                            {
                                case 1:
                                case 2:
                                    columnSpan++;
                                    columnSpanTemp++;
                                    range = excel.Cells[rowIndex, columnSpan];
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, title1[i - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                    break;
                                case 3:
                                    // After cases 1 and 2 both counters are 3, so this block runs
                                    // from column 4 to 5 (D:E).
                                    columnSpan = columnSpanTemp + 1;
                                    columnSpanTemp = columnSpanTemp + 2;
                                    worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, title1[i - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                    break;
                                case 4:
                                    // Continuing from columnSpanTemp 5, this block runs from
                                    // column 6 to 8 (F:H). Each case depends on the one before it
                                    // having run.
                                    columnSpan = columnSpanTemp + 1;
                                    columnSpanTemp = columnSpanTemp + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, title1[i - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                    break;
                            }
                            // Every header cell or merged block gets its own thin black outline,
                            // which builds the grid one block at a time.
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                            range = null;
                        }
                        // Item rows start directly under the header row.
                        rowIndex++;
                        // Numbering restarts at 1 in each group and is written into column B.
                        Int32 number = 1;

                        foreach (var yearlySpectionItemInfo in item.YearlySpectionItemInfos)
                        {
                            // The counters are reset for every row so that each data row lands in
                            // exactly the same columns as the header above it.
                            columnSpan = 1;
                            columnSpanTemp = 1;
                            for (int i = 1; i <= title1.Count; i++)
                            {
                                switch (i)
                                {
                                    case 1:
                                        columnSpan++;
                                        columnSpanTemp++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, number.ToString(), XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, columnSpan];
                                        number++;
                                        break;
                                    case 2:
                                        columnSpan++;
                                        columnSpanTemp++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, yearlySpectionItemInfo.ItemName, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, columnSpan];
                                        break;
                                    case 3:
                                        columnSpan = columnSpanTemp + 1;
                                        columnSpanTemp = columnSpanTemp + 2;
                                        worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, yearlySpectionItemInfo.Content, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                        break;
                                    case 4:
                                        columnSpan = columnSpanTemp + 1;
                                        columnSpanTemp = columnSpanTemp + 3;
                                        worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, yearlySpectionItemInfo.Remark, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                        break;
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                                range = null;
                            }
                            // Advancing after each item leaves rowIndex on the first free row,
                            // which is where the next group begins.
                            rowIndex++;
                        }
                        break;
                    case PlatGroupType.计划任务:
                        // Same layout as the inspection group, but sized by the count of
                        // PlanTaskInfos, so the label spans the header plus one row per task.
                        worksheet.Range[worksheet.Cells[rowIndex, 1] as Range, worksheet.Cells[rowIndex + item.PlanTaskInfos.Count, 1] as Range].Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, 1, string.Format("{0}", item.Name), XlHAlign.xlHAlignLeft, 12, 1, 20, XlOrientation.xlVertical);
                        range = worksheet.Range[worksheet.Cells[rowIndex, 1] as Range, worksheet.Cells[rowIndex + item.PlanTaskInfos.Count, 1] as Range];
                        range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        range.WrapText = false;
                        range = null;

                        // The headers change, but the column arithmetic below is identical, giving
                        // B, C, D:E and F:H again.
                        List<string> title2 = new List<string> { "序号", "任务名称", "任务描述", "任务文件" };
                        columnSpan = 1;
                        columnSpanTemp = 1; ;
                        for (int i = 1; i <= title2.Count; i++)
                        {
                            switch (i)
                            {
                                case 1:
                                case 2:
                                    columnSpan++;
                                    columnSpanTemp++;
                                    range = excel.Cells[rowIndex, columnSpan];
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, title2[i - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                    break;
                                case 3:
                                    columnSpan = columnSpanTemp + 1;
                                    columnSpanTemp = columnSpanTemp + 2;
                                    worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, title2[i - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                    break;
                                case 4:
                                    columnSpan = columnSpanTemp + 1;
                                    columnSpanTemp = columnSpanTemp + 3;
                                    worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                    ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, title2[i - 1], XlHAlign.xlHAlignLeft, 11, 1, 0, XlOrientation.xlHorizontal);
                                    range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                    break;
                            }
                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                            range = null;
                        }
                        rowIndex++;
                        // Task numbering restarts at 1 for this group.
                        Int32 numberTask = 1;

                        foreach (var planTaskInfo in item.PlanTaskInfos)
                        {
                            // Reset per task row so that its cells align with the header blocks.
                            columnSpan = 1;
                            columnSpanTemp = 1;
                            for (int i = 1; i <= title2.Count; i++)
                            {
                                switch (i)
                                {
                                    case 1:
                                        columnSpan++;
                                        columnSpanTemp++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, numberTask.ToString(), XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, columnSpan];
                                        numberTask++;
                                        break;
                                    case 2:
                                        columnSpan++;
                                        columnSpanTemp++;
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, planTaskInfo.Name, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = excel.Cells[rowIndex, columnSpan];
                                        break;
                                    case 3:
                                        columnSpan = columnSpanTemp + 1;
                                        columnSpanTemp = columnSpanTemp + 2;
                                        worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, planTaskInfo.Describe, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                        break;
                                    case 4:
                                        columnSpan = columnSpanTemp + 1;
                                        columnSpanTemp = columnSpanTemp + 3;
                                        worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range].Merge(System.Type.Missing);
                                        ExcelHelper.Instance.CreatExcelCell(ref excel, rowIndex, columnSpan, planTaskInfo.FileName, XlHAlign.xlHAlignLeft, 11, 0, 0, XlOrientation.xlHorizontal);
                                        range = worksheet.Range[worksheet.Cells[rowIndex, columnSpan] as Range, worksheet.Cells[rowIndex, columnSpanTemp] as Range];
                                        break;
                                }
                                range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                                range = null;
                            }
                            // Moves to the next free row for the following task or group.
                            rowIndex++;
                        }
                        break;
                }
            }
            // The saved sheet is whatever Excel currently has active, not necessarily the
            // worksheet parameter. xlExcel8 writes the Excel 97-2003 binary format to fileName.
            Worksheet sheet = excel.ActiveSheet;
            sheet.SaveAs(fileName, XlFileFormat.xlExcel8);
        }

        /// <summary>
        /// Builds the chart's project from scratch. Two summary tasks span the plan's creation date
        /// to its KnotTime. Under the second, up to six stage tasks are added, each only once
        /// model.Status has passed that stage's numeric threshold. The stages are chained in order
        /// and handed to chart1.
        /// </summary>
        private void InitGantChart(PlanInfo model)
        {
            // Any previous project is cleared before being replaced, so switching plans does not
            // carry old tasks over.
            if (this._mProject != null)
                this._mProject.Clear();
            this._mProject = new ProjectManager();
            // Start comes from the model's CreatDate, while AddTAsk measures offsets from
            // _selectedPlanInfo's CreatDate; the bars line up with this start only when both refer
            // to the same plan.
            this._mProject.Start = model.CreatDate;
            Task task = new Task()
            {
                Name = string.Format("{0}计划", model.Name == null ? "" : model.Name)
            };
            // These two top-level tasks are always added and are not grouped; Task1 becomes the
            // parent of every stage task below.
            AddTAsk(task, model.CreatDate, model.KnotTime);
            Task Task1 = new Task
            {
                Name = string.Format("{0}实施总览", model.Name == null ? "" : model.Name)
            };
            AddTAsk(Task1, model.CreatDate, model.KnotTime);
            #region 添加任务组
            Task Task2 = new Task
            {
                Name = "任务书提报"
            };
            Task Task3 = new Task
            {
                Name = "任务书审批"
            };
            Task Task4 = new Task
            {
                Name = "人员分配"
            };
            Task Task5 = new Task
            {
                Name = "任务分配"
            };
            Task Task6 = new Task
            {
                Name = "任务执行"
            };
            Task Task7 = new Task
            {
                Name = "结题审批"
            };
            #endregion
            #region 计划状态阶段

            // The status is compared as an integer. Each later stage needs a higher value, so a
            // plan shows only the stages it has reached. For example, a status of 5 adds only the
            // submission and approval stages.
            if ((int)model.Status > 1)
            {
                AddTAsk(Task2, model.CreatDate, model.ApplicationDate, Task1);
            }

            if ((int)model.Status > 4)
            {
                AddTAsk(Task3, model.ApplicationDate, model.ApproveDate, Task1);
            }

            if ((int)model.Status > 5)
            {
                // The team record supplies this stage's end date. It is used without a null check,
                // so this branch assumes the record exists once the status is past 5.
                PlanTeamInfo planTeamInfo = _plansBLLS.QueryPlanTemByPlanId(model.Id);
                AddTAsk(Task4, model.ApproveDate, planTeamInfo.CreatTime, Task1);
            }
            Int32 totalTask;
            // Fetches the plan's tasks that the assignment, execution and closing stages take their
            // dates from. The Count checks stop Min and Max from running on an empty list, which
            // would throw.
            var tasks = _plansBLLS.Query(1, Int32.MaxValue, model.Id, 0, out totalTask);

            if ((int)model.Status > 6 && tasks.Count > 0)
            {
                // The assignment stage spans from the earliest to the latest AssignDate among the
                // plan's tasks.
                var dateBegin = tasks.Min(t => t.AssignDate);
                var dateEnd = tasks.Max(t => t.AssignDate);
                AddTAsk(Task5, dateBegin, dateEnd, Task1);
            }

            if ((int)model.Status > 8 && tasks.Count > 0)
            {
                // The execution stage runs from the earliest planned start to the latest end date
                // across all tasks.
                var dateBegin = tasks.Min(t => t.PlanStartDate);
                var dateEnd = tasks.Max(t => t.EndDate);
                AddTAsk(Task6, dateBegin, dateEnd, Task1);
            }

            if ((int)model.Status > 11 && tasks.Count > 0)
            {
                // The closing stage starts at the last task end date and runs to the plan's
                // KnotTime.
                var dateBegin = tasks.Max(t => t.EndDate);
                var dateEnd = model.KnotTime;
                AddTAsk(Task7, dateBegin, dateEnd, Task1);
            }


            #endregion

            // The stages are related in a fixed chain from submission through closing. This runs
            // whatever the status, including for stage tasks the checks above did not add.
            this._mProject.Relate(Task2, Task3);
            this._mProject.Relate(Task3, Task4);
            this._mProject.Relate(Task4, Task5);
            this._mProject.Relate(Task5, Task6);
            this._mProject.Relate(Task6, Task7);
            // Drag and drop is turned off so the chart only displays the dates derived above, and
            // the day scale matches the whole-day offsets from DateDiff.
            this.chart1.AllowTaskDragDrop = false;
            this.chart1.TimeScaleDisplay = TimeScaleDisplay.Days;
            this.chart1.Init(this._mProject);
        }

        /// <summary>
        /// Returns the whole calendar days from dateStart to dateEnd, ignoring time of day. Both
        /// values are truncated by a round trip through the current culture's short date string.
        /// For example, 3rd 23:00 to 4th 01:00 gives 1, whereas plain subtraction gives 0 days. An
        /// end before the start gives a negative count.
        /// </summary>
        private int DateDiff(DateTime dateStart, DateTime dateEnd)
        {
            dateStart = Convert.ToDateTime(dateStart.ToShortDateString());
            dateEnd = Convert.ToDateTime(dateEnd.ToShortDateString());
            return dateEnd.Subtract(dateStart).Days;
        }


        /// <summary>
        /// Adds a task to _mProject, sets its start offset and duration in days, and, when group is
        /// given, nests it under that parent task. _mProject must already exist, so this is only
        /// called after InitGantChart has created it.
        /// </summary>
        private void AddTAsk(Task task, DateTime startDate, DateTime endDate, Task group = null)
        {
            this._mProject.Add(task);
            // The offset is counted from _selectedPlanInfo's creation date. When that field is
            // null it is counted from DateTime.MinValue instead, giving a very large number of
            // days.
            this._mProject.SetStart(task, DateDiff(this._selectedPlanInfo == null ? DateTime.MinValue : this._selectedPlanInfo.CreatDate, startDate));
            // The duration is the calendar-day difference, so a stage that starts and ends on the
            // same day has a duration of 0.
            this._mProject.SetDuration(task, this.DateDiff(startDate, endDate));
            // Top-level tasks pass no group and stay ungrouped; stage tasks pass Task1 as their
            // parent.
            if (group != null)
                this._mProject.Group(group, task);
        }
    }
}
