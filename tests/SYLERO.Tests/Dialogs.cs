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
    }
}
