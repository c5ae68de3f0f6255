/*
 * Hosts a single panel built by ProductionFormHelper inside a scroll container, and relays
 * vertical scrolling both ways: ScrollOverEvent reports the new scroll value, and
 * SetxtraScrollValue sets it from outside. Each SetSystemInfo call replaces and disposes whatever
 * panel was shown before.
 */
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    public class SystemShowControl : UserControl
    {
        private SystemInfo _systemInfo;
        private XtraScrollableControl xtraScrollableControl1;
        private IContainer components = null;

        /// <summary>
        /// 显示隔间滚动
        /// </summary>
        /// <param name="value"></param>
        public delegate void ScrollOverHander(int value);

        /// <summary>
        /// 显示隔间滚动
        /// </summary>
        public event ScrollOverHander ScrollOverEvent;

        public SystemShowControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置显示信息
        /// </summary>
        /// <param name="newSystem">当前版本</param>
        /// <param name="oldSystem">上一版本</param>
        /// <param name="type">1:审批 2:浏览</param>
        public void SetSystemInfo(SystemInfo newSystem, SystemInfo oldSystem, int type = 0, bool isTitleCenter = false)
        {
            // A null current version leaves the existing content and _systemInfo untouched.
            if (newSystem == null) return;
            _systemInfo = newSystem;

            List<Panel> pls = new List<Panel>();
            pls.Add(ProductionFormHelper.Instance.CreateSystemInfoPanel(newSystem, oldSystem, type, isTitleCenter));
            // The old controls are copied to an array first, because the live collection is
            // emptied by Clear. Clear only detaches them, so each is then disposed explicitly.
            Control[] oldControls = new Control[xtraScrollableControl1.Controls.Count];
            xtraScrollableControl1.Controls.CopyTo(oldControls, 0);
            xtraScrollableControl1.Controls.Clear();
            foreach (Control oldControl in oldControls) oldControl.Dispose();

            //添加
            for (int i = pls.Count - 1; i >= 0; i--)
            {
                // The list holds exactly one panel, so this loop adds just that panel.
                xtraScrollableControl1.Controls.Add(pls[i]);
            }

        }

        /// <summary>
        /// //滚动值改变触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraScrollableControl1_Scroll(object sender, DevExpress.XtraEditors.XtraScrollEventArgs e)
        {
            // Forwards the new scroll value; with no subscribers nothing happens.
            if (ScrollOverEvent != null) ScrollOverEvent(e.NewValue);
        }

        /// <summary>
        /// 设置滚动条的value
        /// </summary>
        /// <param name="value"></param>
        public void SetxtraScrollValue(int value)
        {
            xtraScrollableControl1.VerticalScroll.Value = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(677, 610);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.xtraScrollableControl1_Scroll);
            // 
            // SystemShowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "SystemShowControl";
            this.Size = new System.Drawing.Size(677, 610);
            this.ResumeLayout(false);
        }
    }
}
