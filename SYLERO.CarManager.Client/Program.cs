/*
 * Starts the WinForms client. It first stores a grid row height and the locale flag in Session,
 * then installs handlers that log UI-thread and non-UI-thread exceptions. It then shows the login
 * form and runs the message loop on an ApplicationContext that has no main form yet. The context
 * lives in a static field so UserLogin can assign MainForm after a successful login.
 */
using DevExpress.XtraEditors;
using System;
using System.Threading;
using SYLERO.CarManager.Common.Helpers;
using System.Windows.Forms;
using SYLERO.CarManager.Common;

namespace SYLERO.CarManager.Client
{
    static class Program
    {
        
        /// <summary>
        /// Shared with UserLogin.Login, which sets MainForm on it; the message loop then keeps
        /// running while that form is open.
        /// </summary>
        public static ApplicationContext context;
        /// <summary>
        ///  应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try {
                // Splits the screen working area, less 394 px, into 25 rows; for example a 1040 px
                // working area gives (1040 - 394) / 25 = 25, since integer division drops the
                // remainder.
                Session.GridRowHeight = (SystemInformation.WorkingArea.Height - 394) / 25;
                // Convert.ToBoolean accepts only "True" or "False" (any case) and returns false
                // for null; other text throws, the catch below logs it, and no window opens.
                Session.IsLocale = Convert.ToBoolean(CommonHelper.Instance.GetAppSetting(AppConfigKey.IsLocale));
                // Must run before any control is created; it sends UI-thread exceptions to
                // ThreadException instead of the default dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                //显式窗体使用居中方式显示在屏幕中央位置
                UserLogin f = new UserLogin();
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
                // With no MainForm set, closing the login form does not end Run; UserLogin ends
                // the process itself when no login happened.
                context = new ApplicationContext();
                context.Tag = f;
                Application.Run(context);
            } catch (Exception ex) {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "应用程序的主入口", ex);
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Exception exception = e.Exception;
            if (exception != null)
                LogHelper.WriteLog(LogLevelEnum.Fatal, "UI线程异常", exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so anything that is not an Exception is skipped
            // rather than logged.
            Exception exception = e.ExceptionObject as Exception;
            if (exception != null)
                LogHelper.WriteLog(LogLevelEnum.Fatal, "非UI线程异常", exception);
        }
    }
}
