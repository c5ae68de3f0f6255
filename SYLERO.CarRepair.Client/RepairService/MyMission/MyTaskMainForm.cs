/*
 * Lists the logged-in staff member's working tasks in a grid, and exports the plan behind the
 * focused task as an Excel design sheet. Activation reloads the grid. The context-menu export
 * starts Excel and asks for a save path. It then writes a title, a basic-information block and a
 * section header into rows 1 to 7. After that it hands row 8 and the chosen file name to a writer
 * picked by the plan type. Whatever happens, the Excel instance is ended by window handle in the
 * finally block.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.Model;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarRepair.Model.Eunm;
using System.Reflection;
using SYLERO.CarManager.Common;
using Microsoft.Office.Interop.Excel;

namespace SYLERO.CarRepair.Client.RepairService.MyMission
{
    public partial class MyTaskMainForm : Form
    {
        /// <summary>
        /// Supplies the plan lookup by id used when exporting the focused task.
        /// </summary>
        private ServicePlanBLL m_sercivcePlanBll = new ServicePlanBLL();
        /// <summary>
        /// Supplies the list of tasks the current staff member is working on.
        /// </summary>
        private SYLERO.CarRepair.BLL.AssginPerson.PlansBLLS m_plansBll = new SYLERO.CarRepair.BLL.AssginPerson.PlansBLLS();
        /// <summary>
        /// 选中任务所属的计划
        /// </summary>
        private PlanInfo m_selected_planInfo;

        /// <summary>
        /// Grid layout and event wiring come from the designer part of this partial class.
        /// </summary>
        public MyTaskMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载我负责的任务
        /// </summary>
        private void MyTaskMainForm_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, not just the first load, so returning to this form from
            // another window re-queries and rebinds the task list for the logged-in staff id.
            gridControl_R.DataSource = m_plansBll.GetMyWorkingTask(Session.LoginUser.StaffInfo.Id);
        }

        /// <summary>
        /// Export flow: focused grid row, then its plan by PlanId, then save dialog, then new
        /// workbook, then fixed header rows, then a type-specific writer starting at row 8.
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            // A failed Excel constructor is swallowed and leaves xlApp null, which the check below
            // turns into a message instead of an exception.
            try { xlApp = new Microsoft.Office.Interop.Excel.Application(); } catch (Exception) { }
            if (xlApp == null)
            {
                XtraMessageBox.Show("无法创建Excel对象,您的计算机未安装Excel!");
            }
            else
            {
                try
                {
                    // i is the number of sheet columns the layout spans; it is set to 8 once the
                    // user confirms the save path.
                    int i = 0;
                    PlanTaskInfo m_selected_taskinfo = gridView_R.GetRow(gridView_R.FocusedRowHandle) as PlanTaskInfo;
                    // The plan is stored in the field rather than a local, so each export
                    // overwrites the previously selected plan.
                    m_selected_planInfo = m_sercivcePlanBll.GetPlanInfoById(m_selected_taskinfo.PlanId);
                    SaveFileDialog savefd = new SaveFileDialog();
                    savefd.Filter = "导出Excel(*.xls)|*.xls";
                    // The plan name is offered as the default file name in the dialog.
                    savefd.FileName = m_selected_planInfo.Name;

                    if (savefd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Adding a workbook makes it the active one, so the ActiveSheet read below
                        // is this new workbook's sheet.
                        xlApp.Application.Workbooks.Add(true);
                        i = 8;

                        Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)(xlApp.ActiveSheet);
                        // Fixes widths for columns 1 to 8, the same span that every full-width
                        // merge below covers (i = 8).
                        ws.Cells[1, 1].EntireColumn.ColumnWidth = 3;
                        ws.Cells[1, 2].EntireColumn.ColumnWidth = 5;
                        ws.Cells[1, 3].EntireColumn.ColumnWidth = 15;
                        ws.Cells[1, 4].EntireColumn.ColumnWidth = 13;
                        ws.Cells[1, 5].EntireColumn.ColumnWidth = 13;
                        ws.Cells[1, 6].EntireColumn.ColumnWidth = 12;
                        ws.Cells[1, 7].EntireColumn.ColumnWidth = 11;
                        ws.Cells[1, 8].EntireColumn.ColumnWidth = 11;
                        Microsoft.Office.Interop.Excel.Range excel_range = null;
                        // n is the current row; it is advanced by one after each header row, so
                        // the sections stack without gaps.
                        int n = 1;
                        ws.get_Range(ws.Cells[n, 1], ws.Cells[n, i]).Merge(System.Type.Missing);
                        // The title defaults to the install wording, and only the two plan types
                        // checked below replace it.
                        string excelType = "安装任务设计书";
                        if (m_selected_planInfo.Type == PlanType.电器服务年计划计划外维修)
                        {
                            excelType = "大修任务设计书";
                        }
                        if (m_selected_planInfo.Type == PlanType.电器服务周计划标定调试)
                        {
                            excelType = "标定任务设计书";
                        }
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, 1, excelType, XlHAlign.xlHAlignCenter, 17, 1, 35, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        n = n + 1;
                        ws.get_Range(ws.Cells[n, 1], ws.Cells[n, i]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, 1, "基础信息", XlHAlign.xlHAlignLeft, 12, 1, 20, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        n = n + 1;
                        // Two-field rows split the 8 columns in halves: the left label is merged
                        // across columns 2 to 4 (i - 4), and the right one across 5 (i - 3) to 8.
                        ws.get_Range(ws.Cells[n, 2], ws.Cells[n, i - 4]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, 2, string.Format("任务编号:  {0}", m_selected_planInfo.No), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        ws.get_Range(ws.Cells[n, i - 3], ws.Cells[n, i]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, i - 3, string.Format("任务名称:  {0}", m_selected_planInfo.Name), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        n = n + 1;
                        ws.get_Range(ws.Cells[n, 2], ws.Cells[n, i - 4]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, 2, string.Format("项目名称:  {0}", m_selected_planInfo.ProjectName), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        ws.get_Range(ws.Cells[n, i - 3], ws.Cells[n, i]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, i - 3, string.Format("车号:  {0}", m_selected_planInfo.CarNo), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        n = n + 1;
                        ws.get_Range(ws.Cells[n, 2], ws.Cells[n, i - 4]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, 2, string.Format("计划开始时间:  {0}", m_selected_planInfo.PlanStartTime), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        ws.get_Range(ws.Cells[n, i - 3], ws.Cells[n, i]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, i - 3, string.Format("计划结束时间:  {0}", m_selected_planInfo.PlanEndTime), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        n = n + 1;
                        ws.get_Range(ws.Cells[n, 2], ws.Cells[n, i - 4]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, 2, string.Format("工作量:  {0}", m_selected_planInfo.EstimateWorkload), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        ws.get_Range(ws.Cells[n, i - 3], ws.Cells[n, i]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, i - 3, string.Format("项目经理:  {0}", m_selected_planInfo.AplicationName), XlHAlign.xlHAlignLeft, 11, 0, 0, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        n = n + 1;
                        // Row 7 is the full-width product repair header; n then becomes 8, the
                        // first row the type-specific writer receives.
                        ws.get_Range(ws.Cells[n, 1], ws.Cells[n, i]).Merge(System.Type.Missing);
                        ExcelHelper.Instance.CreatExcelCell(ref xlApp, n, 1, "产品维修信息", XlHAlign.xlHAlignLeft, 12, 1, 20, Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal);
                        n = n + 1;
                        // Only these three plan types produce body rows. Any other type leaves the
                        // workbook with only the header rows and no further step in this method.
                        switch (m_selected_planInfo.Type)
                        {
                            case PlanType.电器服务年安装计划:
                                Excel_InstallPlan(xlApp, ws, excel_range, i, n, savefd.FileName);
                                break;
                            case PlanType.电器服务年计划计划外维修:
                                Excel_Repair(xlApp, ws, excel_range, i, n, savefd.FileName);
                                break;
                            case PlanType.电器服务周计划标定调试:
                                // This writer is a static method on another form, so the selected
                                // plan is passed to it explicitly along with the sheet, column
                                // span, start row and file name.
                                ServicePlan.ServicePlanListForm.Excel_YearInspection(m_selected_planInfo, xlApp, ws, excel_range, i, n, savefd.FileName);
                                break;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Failures are only logged with their message; the user sees no dialog.
                    LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
                }
                finally
                {
                    // Runs whether or not the export succeeded or the dialog was cancelled;
                    // Excel's window handle is passed to KillProcess, and a forced collection
                    // follows so the COM wrappers are released.
                    CommonHelper.Instance.KillProcess(new IntPtr(xlApp.Hwnd));
                    GC.Collect();
                }
            }
        }

    }
}
