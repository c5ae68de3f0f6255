/*
 * Wraps XtraMessageBox in two OK-only dialogs with fixed captions. One uses an information icon
 * for prompts and the other an error icon for failures, so callers pass only the message text.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarRepair.Client.Common
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public static class MessageDialog
    {
        /// <summary>
        /// 提示消息
        /// </summary>
        public static void ShowPromptMessage(string message)
        {
            XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 错误消息
        /// </summary>
        public static void ShowErrorMessage(string message)
        {
            XtraMessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
