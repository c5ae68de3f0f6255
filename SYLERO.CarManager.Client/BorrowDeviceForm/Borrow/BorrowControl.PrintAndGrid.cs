/*
 * Printing and grid behaviour for the spare-parts outbound control. PrintView builds an Excel
 * workbook through the borrow export or the send export, depending on the main view's source type.
 * It sets the active sheet to landscape and centred, then prints it, showing a wait form only
 * while the workbook is built. The grid handlers make gridView_child the detail view and fill the
 * child editor's combo box with storage positions for the focused master row's device. Clicking
 * the grid raises Selectioned.
 */
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Common.Utilities;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Office.Interop.Excel;
using SYLERO.CarManager.BLL.InventoryBLLS;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using SYLERO.CarManager.BLL;

namespace SYLERO.CarManager.Client.BorrowDeviceForm.Borrow
{
    /// <summary>
    /// 主备品出库界面
    /// </summary>
    public partial class BorrowControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 打印视图
        /// </summary>
        public void PrintView()
        {
            Microsoft.Office.Interop.Excel.Application exApp = null;
            // Tracks whether the wait form is still open, so finally closes it only if the try
            // block did not.
            bool waitFormOpen = true;
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "请稍后");
            try
            {
                // Borrow sources use the borrow export; every other source type uses the send
                // export.
                if (_mainViewSource.Type == LargeEquipmentSourceType.Borrow)
                {
                    exApp = GetBorrowExportExcel();
                }
                else
                {
                    exApp = GetSendItExportExcel();
                }
                Worksheet ws = exApp.ActiveSheet;
                ws.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                ws.PageSetup.CenterHorizontally = true;
                // The wait form closes before PrintOut, and the flag is cleared so finally does
                // not close it a second time.
                waitFormOpen = false;
                SplashScreenManager.CloseDefaultWaitForm();
                ws.PrintOut();
            }
            catch
            {
                // ignored
            }
            finally
            {
                if (waitFormOpen)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                // exApp stays null if an export threw; otherwise the Excel process found by its
                // window handle is killed, even when printing failed.
                if (exApp != null)
                {
                    CommonHelper.Instance.KillProcess(new IntPtr(exApp.Hwnd));
                }
                GC.Collect();
            }
        }


         /// <summary>
        /// 第二级菜单默认选择
        /// </summary>
        void gridView_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gridView_child;
            gridView_child.ViewCaption = "选择呢库位";
        }

        private void gridView_child_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Reads the master grid's focused row, not the child row being edited, to find the
            // device.
            var deviceInfo = gridView.GetRow(gridView.FocusedRowHandle) as OutMaterialInfo;
            var service = new InventoryQueryBLL();
            var infos = service.GetPositionOfDeviceStoreInfosByDeviceId(deviceInfo.DeviceId);

            repositoryItemComboBox2.AutoComplete = false;
            // Cleared on each edit so the list holds only the current device's positions.
            repositoryItemComboBox2.Items.Clear();
            infos.ForEach(s =>
                              {
                                  // Null positions become empty strings before being wrapped as
                                  // combo items.
                                  if (string.IsNullOrEmpty(s.Position)) s.Position = "";
                                  repositoryItemComboBox2.Items.Add(new ComboxStaffInfo { PostionInfo = s });
                              });
        }

        private void gridControl_Click(object sender, EventArgs e)
        {
            // The event is null when nothing has subscribed.
            if (Selectioned != null)
              Selectioned(this);
        }
    }
}
