/*
 * Imports device material rows from an Excel file through Office COM interop, started from the
 * import menu item. The click handler asks whether to import into the currently selected type or
 * use the Import overload without a type, lets the user pick one file, and opens it with
 * OpenExcel. It accepts the first worksheet only when its used range spans exactly 15 columns. The
 * finally block then closes the workbook and quits the Excel instance that OpenExcel created.
 */
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using Spire.Xls;
using System;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.DeviceForm
{
    public partial class DeviceInfoListForm : DevExpress.XtraEditors.XtraForm
    {
        #region 导入设备
        private void toolStripMenuItem_import_Click(object sender, EventArgs e)
        {
            // Both start as null so the finally block can tell whether an Excel instance was ever
            // reached. app stays null when OpenExcel returns null or throws, and then nothing is
            // closed or quit.
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            Microsoft.Office.Interop.Excel.Application app = null;
            try
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("是否将Excel表中的所有物料导入到当前选中类型？\r\n【是】：会将选中的Excel表中所有物料导入到左侧选中类型\r\n【否】：将会新建一个“临时物料”，将所有物料导入到临时类型中。\r\n【取消】：不做导入操作。", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Cancel ends the handler before any file dialog or Excel process is created.
                if (dr == DialogResult.Cancel) return;
                System.Windows.Forms.OpenFileDialog op = new OpenFileDialog();
                op.Multiselect = false;
                op.Filter = "Excl文件|*.xls;*.xlsx";
                if (op.ShowDialog() == DialogResult.Cancel) return;
                // From here every exit path closes this wait form: the null-workbook branch, the
                // template check, normal completion, and the catch.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在导入", "正在导入数据中.请稍后....");
                String strFileName = op.FileName;
                workbook = OpenExcel(strFileName);
                if (workbook == null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                    DevExpress.XtraEditors.XtraMessageBox.Show("选定Excel文件为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Taken before Import, which closes the workbook.
                app = workbook.Application;
                Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
                // The template check is exact: a sheet with 14 or 16 used columns falls to the
                // else branch whatever the dialog answer. Yes imports into _currentType, and No
                // calls the overload without a type.
                if (sheet.UsedRange.Columns.Count == 15 && dr == DialogResult.Yes)
                    Import(workbook, _currentType);
                else if (sheet.UsedRange.Columns.Count == 15 && dr == DialogResult.No)
                    Import(workbook);
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                    DevExpress.XtraEditors.XtraMessageBox.Show("该Excel为非标准模板，无法进行导入操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
            }
            catch
            {
                // Any exception from opening or importing is swallowed here after the wait form
                // closes, and no message is shown.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
            }
            finally
            {
                if (app != null)
                {
                    try
                    {
                        // Close is wrapped in its own try because Import may already have closed
                        // the workbook. Passing false discards any changes.
                        workbook.Close(false, Type.Missing, Type.Missing);
                    }
                    catch
                    {
                    }
                    app.Quit();
                }
            }
        }

        /// <summary>
        /// 利用OLE对象 "Excel.Application"打开Excel
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbook OpenExcel(string strFileName)
        {
            Microsoft.Office.Interop.Excel.Application firstApp = null;
            try
            {
                // Missing.Value stands in for each optional COM argument that is left out of
                // Workbooks.Open.
                object Nothing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                // The instance is kept outside the try so the catch can quit and release it if
                // opening fails.
                firstApp = xlApp;

                if (xlApp == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel或不支持该Excel类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                xlApp.Visible = false;
                xlApp.UserControl = true;
                // The third argument opens the file read-only.
                Microsoft.Office.Interop.Excel.Workbook workbook = xlApp.Application.Workbooks.Open(strFileName, Nothing, true, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, true, Nothing, Nothing, Nothing, Nothing, Nothing);

                return workbook;
            }
            catch (Exception)
            {
                if (firstApp != null)
                {
                    try
                    {
                        firstApp.Quit();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(firstApp);
                    }
                    catch
                    {
                    }
                }

                // The retry creates a second Excel instance. Any exception thrown here leaves this
                // method and reaches the caller's catch.
                object Nothing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                if (xlApp == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel或不支持该Excel类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                // This attempt shows the Excel window while the file opens and hides it again
                // afterwards.
                xlApp.Visible = true;
                xlApp.UserControl = true;
                Microsoft.Office.Interop.Excel.Workbook workbook = xlApp.Application.Workbooks.Open(strFileName, Nothing, true, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, true, Nothing, Nothing, Nothing, Nothing, Nothing);
                xlApp.Visible = false;
                return workbook;
            }
        }

        #endregion
    }
}
