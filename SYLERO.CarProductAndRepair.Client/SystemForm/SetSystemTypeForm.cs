/*
 * Asks whether a new product is hardware or software, then closes straight away. The choice is
 * left in Result: 1 for hardware, 2 for software, 0 for cancel. Closing with the window's close
 * box never sets Result, so it keeps its default of 0.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 新建产品时选择产品种类：硬件产品或软件产品
    /// </summary>
    public class SetSystemTypeForm : Form
    {
        private SimpleButton simpleButton_hardware;
        private SimpleButton simpleButton_software;
        private SimpleButton simpleButton_cancel;

        /// <summary>
        /// 0:取消 1:硬件产品 2:软件产品
        /// </summary>
        public int Result { get; private set; }

        public SetSystemTypeForm()
        {
            InitializeComponent();
        }

        private void simpleButton_hardware_Click(object sender, EventArgs e)
        {
            Result = 1;
            Close();
        }

        private void simpleButton_software_Click(object sender, EventArgs e)
        {
            Result = 2;
            Close();
        }

        private void simpleButton_cancel_Click(object sender, EventArgs e)
        {
            Result = 0;
            Close();
        }

        private void InitializeComponent()
        {
            this.simpleButton_hardware = new SimpleButton();
            this.simpleButton_software = new SimpleButton();
            this.simpleButton_cancel = new SimpleButton();
            this.SuspendLayout();
            this.simpleButton_hardware.Location = new System.Drawing.Point(20, 20);
            this.simpleButton_hardware.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_hardware.Text = "硬件产品";
            this.simpleButton_hardware.Click += new EventHandler(this.simpleButton_hardware_Click);
            this.simpleButton_software.Location = new System.Drawing.Point(130, 20);
            this.simpleButton_software.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_software.Text = "软件产品";
            this.simpleButton_software.Click += new EventHandler(this.simpleButton_software_Click);
            this.simpleButton_cancel.Location = new System.Drawing.Point(240, 20);
            this.simpleButton_cancel.Size = new System.Drawing.Size(75, 30);
            this.simpleButton_cancel.Text = "取消";
            this.simpleButton_cancel.Click += new EventHandler(this.simpleButton_cancel_Click);
            this.ClientSize = new System.Drawing.Size(335, 70);
            this.Controls.Add(this.simpleButton_hardware);
            this.Controls.Add(this.simpleButton_software);
            this.Controls.Add(this.simpleButton_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetSystemTypeForm";
            this.Text = "选择产品种类";
            this.ResumeLayout(false);
        }
    }
}
