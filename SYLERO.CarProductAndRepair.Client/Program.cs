/*
 * Starts the client: reads the locale flag into Session and sends unhandled UI-thread and
 * background exceptions to the fatal log. It then shows a login dialog titled by the caller, and
 * runs the message loop on the factory's form only if login returns OK. Exceptions during startup
 * are logged, not rethrown.
 */
using System;
using System.Windows.Forms;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;

namespace SYLERO.CarProductAndRepair.Client
{
    static class Program
    {
        /// <summary>
        ///  应用程序的主入口点：登录成功后打开主窗体。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Run("生产管理系统登录", () => new MainForm());
        }

        /// <summary>
        /// 登录（登录窗体标题为loginCaption）成功后打开mainForm创建的主窗体；维修服务系统也由此启动
        /// </summary>
        internal static void Run(string loginCaption, Func<Form> mainForm)
        {
            try
            {
                Session.IsLocale = Convert.ToBoolean(CommonHelper.Instance.GetAppSetting(AppConfigKey.IsLocale));
                // CatchException has to be set before any window is created; it makes UI-thread
                // exceptions raise ThreadException instead of ending the process.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => LogHelper.WriteLog(LogLevelEnum.Fatal, "UI线程异常", e.Exception);
                AppDomain.CurrentDomain.UnhandledException += (s, e) => LogHelper.WriteLog(LogLevelEnum.Fatal, "非UI线程异常", e.ExceptionObject as Exception);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                LoginForm login = new LoginForm { Text = loginCaption };
                if (login.ShowDialog() == DialogResult.OK)
                    Application.Run(mainForm());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "应用程序的主入口", ex);
            }
        }
    }
}
