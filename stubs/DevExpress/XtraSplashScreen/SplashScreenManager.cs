// Stand-in for DevExpress.XtraSplashScreen (DevExpress WinForms is not served here): shows a small wait window
// without blocking the caller, and closes it; closing when none is shown does nothing.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private static Form defaultForm;
        private readonly Type waitFormType;
        private Form form;

        /// <summary>
        /// The parent and the fade flags are ignored here, as is ClosingDelay, whereas DevExpress
        /// fades the form in and out when asked.
        /// </summary>
        public SplashScreenManager(Control parent, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.waitFormType = waitFormType;
        }
        public SplashScreenManager(Control parent, Type waitFormType, bool useFadeIn, bool useFadeOut, Type parentType)
            : this(parent, waitFormType, useFadeIn, useFadeOut) { }
        public int ClosingDelay { get; set; }

        public static void ShowDefaultWaitForm()
        {
            ShowDefaultWaitForm(null, null);
        }
        public static void ShowDefaultWaitForm(string caption)
        {
            ShowDefaultWaitForm(caption, null);
        }
        /// <summary>
        /// The wait form runs on the caller's thread here, while DevExpress shows it on a thread of
        /// its own.
        /// </summary>
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            CloseDefaultWaitForm();
            var wait = new WaitForm();
            if (caption != null) wait.SetCaption(caption);
            if (description != null) wait.SetDescription(description);
            defaultForm = Show(wait);
        }
        public static void CloseDefaultWaitForm()
        {
            Close(defaultForm);
            defaultForm = null;
        }
        public static void CloseForm()
        {
            CloseDefaultWaitForm();
        }

        public void ShowWaitForm()
        {
            CloseWaitForm();
            form = Show(waitFormType != null ? (Form)Activator.CreateInstance(waitFormType) : new WaitForm());
        }
        public void CloseWaitForm()
        {
            Close(form);
            form = null;
        }
        // Shown modeless and painted at once, since the caller usually goes on working on this thread.
        private static Form Show(Form wait)
        {
            wait.Show();
            wait.Refresh();
            return wait;
        }
        private static void Close(Form wait)
        {
            if (wait == null || wait.IsDisposed) return;
            if (wait.InvokeRequired) wait.BeginInvoke(new MethodInvoker(wait.Close));
            else wait.Close();
        }
    }
}
