/*
 * A modal dialog that asks for a product serial number. Sure trims the text into SerialNum and
 * closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and never assigns SerialNum,
 * so DialogResult tells whether SerialNum holds input.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarRepair.Client.Public
{
    /// <summary>
    /// 输入产品序列号
    /// </summary>
    public class SerialNumForm : XtraForm
    {
        private readonly TextEdit textEdit = new TextEdit();

        public SerialNumForm()
        {
            var button_sure = new SimpleButton { Text = "确定" };
            // Setting DialogResult on the button lets it close the modal dialog without needing a
            // handler.
            var button_cancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            textEdit.SetBounds(12, 12, 260, 22);
            button_sure.SetBounds(116, 44, 75, 24);
            button_cancel.SetBounds(197, 44, 75, 24);
            button_sure.Click += button_sure_Click;
            Controls.AddRange(new Control[] { textEdit, button_sure, button_cancel });
            ClientSize = new System.Drawing.Size(284, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "产品序列号";
        }

        /// <summary>
        /// 输入的序列号，取消时为空
        /// </summary>
        public string SerialNum { get; private set; }

        private void button_sure_Click(object sender, EventArgs e)
        {
            // The trimmed text may be empty, and OK is still returned in that case.
            SerialNum = textEdit.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
