/*
 * NumberTextBox is a user control that wraps one DevExpress TextEdit, limited to 11 characters in
 * the designer, and passes its Text and watermark through to it. The KeyPress handler blocks any
 * typed character that is not a digit or a control key.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.PublicCtl
{
    public partial class NumberTextBox : XtraUserControl
    {
        public NumberTextBox()
        {
            InitializeComponent();
        }

        private void textEdit_PhoneFormat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, so the user can still delete digits while
            // letters and symbols are dropped.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        public override string Text
        {
            get
            {
                return this.textEdit_PhoneFormat.Text;
            }
            set
            {
                this.textEdit_PhoneFormat.Text = value;
            }
        }

        public string Watermark
        {
            set
            {
                textEdit_PhoneFormat.Properties.NullValuePrompt = value;
            }
        }
    }
}
