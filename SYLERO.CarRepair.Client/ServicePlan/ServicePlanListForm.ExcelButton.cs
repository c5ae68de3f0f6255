/*
 * Exports the currently selected service plan to an .xls workbook through Excel COM interop when
 * the Excel button is clicked. The handler starts an Excel instance, reloads the plan by its Id
 * and asks for a save path. It then writes a shared header block: a title that depends on the plan
 * type, a basic-information section of label/value pairs, and a repair-information heading. The
 * worksheet, the next free row and the chosen file name then go to a writer for the plan's type,
 * which fills in the rest. Once Excel has started, the finally block kills that Excel process
 * whatever happens.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
namespace SYLERO.CarRepair.Client.ServicePlan
{
    /// <summary>
    /// 修车计划列表
    /// </summary>
    public partial class ServicePlanListForm : Form
    {
        #region 导出Excel
        /// <summary>
        /// Works in three stages: start Excel or stop, build the common header rows, then dispatch
        /// on plan type. Errors after Excel starts are logged and shown to the user, not rethrown.
        /// </summary>
        private void Buton_Excel_Click(object sender, EventArgs e)
        {
            Excel.Application excelApp = null;
            try
            {
                // Creating the application throws when Excel is missing or cannot start. The empty
                // catch turns that into a null, so the check below can show a message instead.
                excelApp = new Excel.Application();
            }
            catch (Exception)
            {
            }
            // This return comes before the try/finally below, so no process kill is attempted when
            // there is no Excel instance.
            if (excelApp == null)
            {
                XtraMessageBox.Show("无法创建Excel对象,您的计算机未安装Excel!");
                return;
            }
            try
            {

                // Last used column. It is set to 8 once a path is chosen, and every merge range
                // below is derived from it.
                int endCol = 0;

                // Re-reads the plan from the business layer so the export uses current data, and
                // replaces the form's cached selection with the fresh copy.
                _selectedPlanInfo = _servicePlanBLL.GetPlanInfoById(_selectedPlanInfo.Id);

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "导出Excel(*.xls)|*.xls";
                saveFileDialog.FileName = _selectedPlanInfo.Name;

                // If the dialog is cancelled, nothing is written, but the finally block still
                // kills the Excel process started above.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {

                    // Adds a new workbook; its active sheet is the one used as ws below.
                    excelApp.Application.Workbooks.Add(true);

                    endCol = 8;

                    Excel.Worksheet ws = (Excel.Worksheet)excelApp.ActiveSheet;
                    // Column widths are fixed for the eight columns. Column 1 is narrow and stays
                    // empty in the info rows, so it acts as an indent.
                    ws.Cells[1, 1].EntireColumn.ColumnWidth = 3;
                    ws.Cells[1, 2].EntireColumn.ColumnWidth = 5;
                    ws.Cells[1, 3].EntireColumn.ColumnWidth = 15;
                    ws.Cells[1, 4].EntireColumn.ColumnWidth = 13;
                    ws.Cells[1, 5].EntireColumn.ColumnWidth = 13;
                    ws.Cells[1, 6].EntireColumn.ColumnWidth = 12;
                    ws.Cells[1, 7].EntireColumn.ColumnWidth = 11;
                    ws.Cells[1, 8].EntireColumn.ColumnWidth = 11;
                    Excel.Range range = null;
                    int startRow = 1;
                    // Row 1 is merged across columns 1 through 8 to hold the title.
                    ws.Range[ws.Cells[startRow, 1], ws.Cells[startRow, endCol]].Merge(Type.Missing);

                    // The install title is the default, so any plan type other than Repair or
                    // TubeInspection also gets it.
                    string title = "安装任务设计书";
                    if (_selectedPlanInfo.Type == PlanType.Repair)
                    {
                        title = "大修任务设计书";
                    }
                    if (_selectedPlanInfo.Type == PlanType.TubeInspection)
                    {
                        title = "标定任务设计书";
                    }

                    // The numeric arguments are styling values passed to the helper. The title,
                    // the section headings and the info rows each use their own set.
                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, 1,
                        title, Excel.XlHAlign.xlHAlignCenter, 17, 1, 35, Excel.XlOrientation.xlHorizontal);
                    // 下一行
                    startRow++;

                    ws.Range[ws.Cells[startRow, 1], ws.Cells[startRow, endCol]].Merge(Type.Missing);
                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, 1,
                         "基础信息", Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlHorizontal);
                    // 下一行
                    startRow++;

                    // Each info row is split into two merged halves. With endCol 8, columns 2–4
                    // hold the left label and value, and columns 5–8 hold the right one.
                    ws.Range[ws.Cells[startRow, 2], ws.Cells[startRow, endCol - 4]].Merge(Type.Missing);

                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, 2,
                        "任务编号:  " + _selectedPlanInfo.No, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);


                    ws.Range[ws.Cells[startRow, endCol - 3], ws.Cells[startRow, endCol]].Merge(Type.Missing);

                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, endCol - 3,
                        "任务名称:  " + _selectedPlanInfo.Name, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);

                    // 下一行
                    startRow++;


                    ws.Range[ws.Cells[startRow, 2], ws.Cells[startRow, endCol - 4]].Merge(Type.Missing);

                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, 2,
                        "项目名称:  " + _selectedPlanInfo.ProjectName, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);

                    ws.Range[ws.Cells[startRow, endCol - 3], ws.Cells[startRow, endCol]].Merge(Type.Missing);

                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, endCol - 3,
                        "车号:  " + _selectedPlanInfo.CarNo, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                    // 下一行
                    startRow++;

                    ws.Range[ws.Cells[startRow, 2], ws.Cells[startRow, endCol - 4]].Merge(Type.Missing);
                    // The start and end times are turned into text by plain string concatenation,
                    // with no explicit format.
                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, 2,
                        "计划开始日:  " + _selectedPlanInfo.PlanStartTime, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);

                    ws.Range[ws.Cells[startRow, endCol - 3], ws.Cells[startRow, endCol]].Merge(Type.Missing);
                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, endCol - 3,
                        "计划结束日:  " + _selectedPlanInfo.PlanEndTime, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);

                    // 下一行
                    startRow++;

                    ws.Range[ws.Cells[startRow, 2], ws.Cells[startRow, endCol - 4]].Merge(Type.Missing);
                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, 2,
                        "工作量:  " + _selectedPlanInfo.EstimateWorkload, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);

                    ws.Range[ws.Cells[startRow, endCol - 3], ws.Cells[startRow, endCol]].Merge(Type.Missing);
                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, endCol - 3,
                        "项目经理:  " + _selectedPlanInfo.AplicationName, Excel.XlHAlign.xlHAlignLeft, 11, 0, 0, Excel.XlOrientation.xlHorizontal);
                    // 下一行
                    startRow++;

                    // Second section heading, again merged across all eight columns.
                    ws.Range[ws.Cells[startRow, 1], ws.Cells[startRow, endCol]].Merge(Type.Missing);
                    ExcelHelper.Instance.CreatExcelCell(ref excelApp, startRow, 1,
                        "产品维修信息", Excel.XlHAlign.xlHAlignLeft, 12, 1, 20, Excel.XlOrientation.xlHorizontal);
                    // 下一行
                    startRow++;

                    // By this point startRow is 8: title in row 1, heading in row 2, info in rows
                    // 3–6, heading in row 7. The chosen writer continues from that row and also
                    // receives the path picked in the dialog.
                    switch (_selectedPlanInfo.Type)
                    {
                        case PlanType.Install:
                            Excel_InstallPlan(excelApp, ws, range, endCol, startRow, saveFileDialog.FileName);
                            break;
                        case PlanType.Repair:
                            Excel_Repair(excelApp, ws, range, endCol, startRow, saveFileDialog.FileName);
                            break;
                        case PlanType.TubeInspection:
                            // Unlike the other two writers, this one is also passed the plan
                            // object explicitly.
                            Excel_YearInspection(_selectedPlanInfo, excelApp, ws, range, endCol, startRow, saveFileDialog.FileName);
                            break;

                        // For any other plan type, only the header rows are written to the
                        // workbook, and the path is not used here.
                        default:
                            break;
                    }



                }
            }
            catch (Exception ex)
            {
                // Failures from the business layer, the dialog or Excel are logged at Fatal level
                // with the message only, then shown in a dialog.
                LogHelper.WriteLog(LogLevelEnum.Fatal, ex.Message);
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Kills the Excel process through its main window handle so the instance does not
                // stay running after the export. It then forces a collection to release the
                // remaining interop references.
                CommonHelper.Instance.KillProcess(new IntPtr(excelApp.Hwnd));
                GC.Collect();
            }
        }


        #endregion
    }
}
