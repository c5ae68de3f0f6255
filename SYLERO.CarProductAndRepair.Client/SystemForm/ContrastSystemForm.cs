/*
 * Shows a previous and a current product version side by side, with the old one on the left and
 * the new one on the right. The constructor wires each display's ScrollOverEvent to the other
 * display's SetxtraScrollValue, so scrolling one side moves the other. SetSystemInfo fills the two
 * displays after construction.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 产品当前版本与上一版本对比，左右同步滚动
    /// </summary>
    public class ContrastSystemForm : Form
    {
        private SplitContainerControl splitContainerControl1;
        private SystemShowControl systemShowControl_old;
        private SystemShowControl systemShowControl_new;

        public ContrastSystemForm()
        {
            InitializeComponent();
            systemShowControl_old.ScrollOverEvent += systemShowControl_new.SetxtraScrollValue;
            systemShowControl_new.ScrollOverEvent += systemShowControl_old.SetxtraScrollValue;
        }

        /// <summary>
        /// 设置对比的两个版本，上一版本为空时只显示当前版本
        /// </summary>
        public void SetSystemInfo(SystemInfo currentSystem, SystemInfo prefSystem)
        {
            // Without a previous version only the right-hand panel is shown, holding the current
            // version.
            if (prefSystem == null)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
                systemShowControl_new.SetSystemInfo(currentSystem, null);
                return;
            }
            systemShowControl_old.SetSystemInfo(prefSystem, null);
            // Only the current-version display receives the previous version as its comparison
            // argument.
            systemShowControl_new.SetSystemInfo(currentSystem, prefSystem, 2);
        }

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new SplitContainerControl();
            this.systemShowControl_old = new SystemShowControl();
            this.systemShowControl_new = new SystemShowControl();
            this.SuspendLayout();
            this.systemShowControl_old.Dock = DockStyle.Fill;
            this.systemShowControl_new.Dock = DockStyle.Fill;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Text = "上一版本";
            this.splitContainerControl1.Panel1.Controls.Add(this.systemShowControl_old);
            this.splitContainerControl1.Panel2.Text = "当前版本";
            this.splitContainerControl1.Panel2.Controls.Add(this.systemShowControl_new);
            this.splitContainerControl1.SplitterPosition = 680;
            this.ClientSize = new System.Drawing.Size(1370, 640);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ContrastSystemForm";
            this.Text = "版本对比（左：上一版本  右：当前版本）";
            this.ResumeLayout(false);
        }
    }
}
