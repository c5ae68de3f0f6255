/*
 * Wraps a NotifyIcon that is kept hidden except while a balloon tip is showing. ShowBubbleTip
 * makes the icon visible and raises the balloon. Clicking the balloon, clicking the icon or the
 * balloon closing each hide the icon again. The icon is created inside the components container,
 * so Dispose releases it with the control, while FreeResource disposes it directly.
 */
namespace SYLERO.CarProductAndRepair.Client.PublicControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BubbleTip : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private NotifyIcon notifyIcon;

        public BubbleTip()
        {
            this.InitializeComponent();
            // InitializeComponent leaves the icon visible, so the constructor hides it here to
            // keep the tray empty until a tip is requested.
            this.notifyIcon.Visible = false;
        }

        private void CloseBubbleTip(NotifyIcon notify)
        {
            notify.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void FreeResource()
        {
            // Disposes the icon ahead of the control's own Dispose, which would otherwise release
            // it through components.
            this.notifyIcon.Dispose();
        }

        public void HideBubbleTip()
        {
            this.CloseBubbleTip(this.notifyIcon);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.notifyIcon = new NotifyIcon(this.components);
            this.SuspendLayout();
            this.notifyIcon.BalloonTipClicked += new EventHandler(this.notifyIcon_BalloonTipClicked);
            this.notifyIcon.BalloonTipClosed += new EventHandler(this.notifyIcon_BalloonTipClosed);
            this.notifyIcon.Click += new EventHandler(this.notifyIcon_Click);
            this.notifyIcon.Text = "notifyIcon1";
            this.notifyIcon.Visible = true;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "BubbleTip";
            this.Size = new Size(50, 50);
            this.ResumeLayout(false);
        }

        private void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            this.notifyIcon.Visible = false;
        }

        private void notifyIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            this.notifyIcon.Visible = false;
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {
            this.notifyIcon.Visible = false;
        }

        public void ShowBubbleTip(string tipTitle, string tipText, ToolTipIcon icon = ToolTipIcon.Info, int timeOut = 50)
        {
            this.ShowBalloonTip(tipTitle, tipText, icon, timeOut);
        }

        private void ShowBalloonTip(string tipTitle, string tipText, ToolTipIcon icon, int timeOut)
        {
            // A NotifyIcon shows balloon tips only while it is visible, so this must come before
            // ShowBalloonTip.
            this.notifyIcon.Visible = true;
            this.notifyIcon.ShowBalloonTip(timeOut, tipTitle, tipText, icon);
        }
    }
}
