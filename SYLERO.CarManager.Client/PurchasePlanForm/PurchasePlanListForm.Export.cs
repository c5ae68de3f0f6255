/*
 * Handles the purchase plan list's export button by showing a wait form while a separate export
 * window is built and opened, then closing the wait form.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList.Nodes;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.BLL;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using Spire.Xls;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Client;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    /// <summary>
    /// 要货计划汇总清单
    /// </summary>
    public partial class PurchasePlanListForm : Form
    {
        private void Export_simpleButton_Click(object sender, EventArgs e)
        {
            //导出要货计划
            SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
            PurchaseExportForm ef = new PurchaseExportForm();
            // Show opens the window without blocking, so this handler returns at once and the list
            // form stays usable while the export window is open.
            ef.Show();
            // The wait form covers only building and showing the export window, not anything done
            // later inside it.
            SplashScreenManager.CloseDefaultWaitForm();
        }

    }
}
