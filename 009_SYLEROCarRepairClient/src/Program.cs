using System;
using System.Windows.Forms;
using SYLERO.CarManager.Common.Helpers;

namespace SYLERO.CarRepair.Client
{
    static class Program
    {
        /// <summary>
        ///  应用程序的主入口点：登录成功后打开主窗体。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => LogHelper.WriteLog(LogLevelEnum.Fatal, "UI线程异常", e.Exception);
                AppDomain.CurrentDomain.UnhandledException += (s, e) => LogHelper.WriteLog(LogLevelEnum.Fatal, "非UI线程异常", e.ExceptionObject as Exception);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The login window is the production program's, with this program's caption.
                var login = new CarProductAndRepair.Client.LoginForm { Text = "维修服务系统登录" };
                if (login.ShowDialog() == DialogResult.OK)
                    Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "应用程序的主入口", ex);
            }
        }
    }
}
