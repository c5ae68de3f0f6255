/*
 * Shows one ProductionSystemInfo in a window filled by a SystemInerTypeControl. The constructor
 * only stores the model. The Load handler later passes it to the control and then calls
 * SetEnable(false) on it, so the control is filled before it is disabled.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using SYLERO.CarProductAndRepair.Client.SystemForm;
    using SYLERO.CarProductAndRepair.Model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ShowProductionSystemInfoForm : Form
    {
        private IContainer components = null;
        private SystemInerTypeControl systemInerTypeControl1;
        private ProductionSystemInfo _prosuctionSystem;

        public ShowProductionSystemInfoForm(ProductionSystemInfo model)
        {
            this.InitializeComponent();
            // Only stored here; the control receives the model when the form loads.
            _prosuctionSystem = model;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowProductionSystemInfoForm));
            this.systemInerTypeControl1 = new SystemInerTypeControl();
            base.SuspendLayout();
            this.systemInerTypeControl1.Dock = DockStyle.Fill;
            this.systemInerTypeControl1.Location = new Point(0, 0);
            this.systemInerTypeControl1.Name = "systemInerTypeControl1";
            this.systemInerTypeControl1.Size = new Size(0x2e3, 0x222);
            this.systemInerTypeControl1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e3, 0x222);
            base.Controls.Add(this.systemInerTypeControl1);
            base.Icon = ((Icon)resources.GetObject("$this.Icon"));
            base.Name = "ShowProductionSystemInfoForm";
            base.Text = "产品详情";
            base.Load += new EventHandler(this.ShowProductionSystemInfoForm_Load);
            base.ResumeLayout(false);
        }

        private void ShowProductionSystemInfoForm_Load(object sender, EventArgs e)
        {
            // Runs when the form first loads, after the constructor has created the control and
            // stored the model.
            this.systemInerTypeControl1.SetSystemInfo(this._prosuctionSystem, true);
            this.systemInerTypeControl1.SetEnable(false);
        }
    }
}
