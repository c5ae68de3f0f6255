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

        // Mono, activating a form (as a message box over it closes), selects its active control anew: a container
        // holding the focused editor (a user control, a split container, an MDI child) is not focused itself, so
        // the editor is left and validated, and the focus may stay on the container; a warning that the editor's
        // validation shows then comes back at each activation. .NET only gives the focus back to the editor: so
        // does the form, and until it is activated the editors (TextEdit) raise no Leave or validation.
        internal static XtraForm Activating;
        private Control focused;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x0006 || m.WParam == System.IntPtr.Zero) // WM_ACTIVATE, the form activated
            {
                base.WndProc(ref m);
                return;
            }
            XtraForm activating = Activating;
            Activating = this;
            for (focused = this; focused is ContainerControl; ) focused = ((ContainerControl)focused).ActiveControl;
            try
            {
                base.WndProc(ref m);
                FocusBack();
            }
            finally { Activating = activating; }
        }
        protected override void OnActivated(System.EventArgs e)
        {
            FocusBack();
            if (Activating == this) Activating = null;
            base.OnActivated(e);
        }
        private void FocusBack()
        {
            if (focused != null && !focused.Focused) focused.Focus();
            focused = null;
        }
    }
}
