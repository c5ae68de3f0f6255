/*
 * PhoneFormat is a user control that wraps one DevExpress TextEdit and passes Text, ReadOnly and
 * the watermark through to it. After the editor is validated, it checks each character and warns
 * if any character falls outside the set allowed for phone numbers.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.PublicCtl
{
    public partial class PhoneFormat : XtraUserControl
    {
        public PhoneFormat()
        {
            InitializeComponent();
        }

        public override string Text
        {
            get
            {
                return this.textEdit.Text;
            }
            set
            {
                this.textEdit.Text = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return this.textEdit.ReadOnly;
            }
            set
            {
                this.textEdit.ReadOnly = value;
            }
        }
        public string Watermark
        {
            set
            {
                this.textEdit.Properties.NullValuePrompt = value;
            }
        }

        /// <summary>
        /// The check runs only after validation. The text is never changed or rejected. The user
        /// only gets a warning and the focus back.
        /// </summary>
        private void textEdit_Validated(object sender, EventArgs e)
        {
            char[] chars = this.textEdit.Text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // Characters with codes 48 to 58, which include the digits, pass without the
                // symbol check.
                if ((chars[i] < 48) || (chars[i] > 58))
                {
                    // Besides those, only * # ( ) - + are accepted.
                    if (chars[i] != '*' && chars[i] != '#' && chars[i] != '(' && chars[i] != ')' && chars[i] != '-' && chars[i] != '+')
                    {
                        XtraMessageBox.Show("号码可能包含非法字符,请检查后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.textEdit.Focus();
                        // The loop stops at the first bad character, so the message appears at
                        // most once per validation.
                        break;
                    }
                }
            }
        }

    }
}
