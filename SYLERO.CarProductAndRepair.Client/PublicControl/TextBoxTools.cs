/*
 * Sets a DevExpress text editor's null-value prompt so the watermark also shows when the text is
 * an empty string, not only when it is null.
 */
using DevExpress.XtraEditors;

namespace SYLERO.CarProductAndRepair.Client.PublicControl
{
    /// <summary>
    /// 文本框工具
    /// </summary>
    public static class TextBoxTools
    {
        /// <summary>
        /// 设置文本框为空时显示的水印提示
        /// </summary>
        public static void SetWatermark(TextEdit textBox, string watermark)
        {
            textBox.Properties.NullValuePrompt = watermark;
            textBox.Properties.NullValuePromptShowForEmptyValue = true;
        }
    }
}
