// Stand-in for DevExpress.XtraEditors (DevExpress WinForms is not served here): built on Windows Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        // Ignored, read as false: under Mono an auto-sized form is never laid out (its MDI area stays empty).
        [Browsable(false)]
        public override bool AutoSize { get { return false; } set { } }

        // Mono keeps each message box shown over the form as an owned form; left so, a dialog collected
        // undisposed is laid out on the finalizer thread and the program dies. Closed, the form lets them go.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            foreach (Form owned in OwnedForms)
                RemoveOwnedForm(owned);
        }
    }
}
