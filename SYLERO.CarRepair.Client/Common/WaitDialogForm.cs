/*
 * Holds no state of its own, so any instance closes whichever default wait form
 * SplashScreenManager is currently showing.
 */
using DevExpress.XtraSplashScreen;

namespace SYLERO.CarRepair.Client.Common
{
    /// <summary>
    /// 等待窗体：关闭SplashScreenManager.ShowDefaultWaitForm显示的等待窗体
    /// </summary>
    public class WaitDialogForm
    {
        /// <summary>
        /// 关闭等待窗体
        /// </summary>
        public void CloseWaitForm()
        {
            SplashScreenManager.CloseDefaultWaitForm();
        }
    }
}
