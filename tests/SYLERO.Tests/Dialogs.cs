using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes) that a call shows, as a user would close them.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs the call; each modal window it opens is closed, and its caption is kept in <paramref name="captions"/>.
        /// </summary>
        public static T Close<T>(Func<T> call, List<string> captions = null)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (captions != null) captions.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                return call();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs the call; the modal window of type <typeparamref name="T"/> that it opens is answered once by
        /// <paramref name="answer"/> (the windows the answer opens are closed); every other modal window, and that one if the
        /// answer leaves it open, is closed.
        /// </summary>
        public static void Answer<T>(Action call, Action<T> answer) where T : Form
        {
            bool answered = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (form is T && !answered)
                    {
                        answered = true;
                        Close(() => { answer((T)form); return 0; });
                        return;
                    }
                    else
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                timer.Dispose();
            }
        }
    }
}
