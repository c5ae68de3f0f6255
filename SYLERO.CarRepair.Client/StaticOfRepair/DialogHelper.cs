/*
 * Static helpers around DevExpress message boxes and process start: a captioned prompt with chosen
 * buttons and icon, a yes/no confirmation reduced to a bool, and opening a file with its
 * associated program.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class DialogHelper
    {
        public static DialogResult ShowAppConfirmMessage(string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(message, "提示", buttons, icon);
        }
    }

    /// <summary>
    /// 确认框
    /// </summary>
    public static class CommonUtil
    {
        /// <summary>
        /// 选“是”时为true
        /// </summary>
        public static bool confirm(string message)
        {
            // Any answer other than Yes, including closing the box, yields false.
            return XtraMessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileOperate
    {
        /// <summary>
        /// 用关联的程序打开文件
        /// </summary>
        public static void OpenFile(string fileName)
        {
            System.Diagnostics.Process.Start(fileName);
        }
    }
}
