/*
 * Starts the repair service client by giving the shared startup routine its login title and a
 * factory for the main form.
 */
using System;

namespace SYLERO.CarRepair.Client
{
    static class Program
    {
        /// <summary>
        ///  应用程序的主入口点：登录成功后打开主窗体（登录窗体与启动过程同生产管理系统）。
        /// </summary>
        [STAThread]
        static void Main()
        {
            CarProductAndRepair.Client.Program.Run("维修服务系统登录", () => new MainForm());
        }
    }
}
