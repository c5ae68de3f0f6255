// Stand-in for DevExpress.XtraWaitForm (DevExpress WinForms is not served here): the base of a wait window
// that SplashScreenManager shows, with its caption and description.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        private readonly Label captionLabel = new Label { Dock = DockStyle.Top, Height = 26, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Label descriptionLabel = new Label { Dock = DockStyle.Fill };
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 64);
            var frame = new Panel { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(12, 8, 12, 8) };
            frame.Controls.Add(descriptionLabel);
            frame.Controls.Add(captionLabel);
            Controls.Add(frame);
            SetCaption("请稍候");
            SetDescription("正在加载...");
        }
        /// <summary>
        /// Internal in this stub; DevExpress's WaitForm declares SetCaption and SetDescription
        /// public virtual, so custom wait forms override them.
        /// </summary>
        internal void SetCaption(string caption)
        {
            captionLabel.Text = caption;
        }
        internal void SetDescription(string description)
        {
            descriptionLabel.Text = description;
        }
    }
}
