/*
 * Shows a small dialog where the user picks one of three plan types with radio buttons. Confirming
 * stores the choice in _planType and closes the dialog, and the caller then reads it through
 * PlanType. Cancelling closes the dialog without changing the value. Every close attempt goes
 * through PlanTypeForm_FormClosing, which asks for a Yes/No confirmation.
 */
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    /// <summary>
    /// 设置计划任务书类型窗体
    /// </summary>
    public class PlanTypeForm : Form
    {
        private RadioButton radioButton_Install;
        private RadioButton radioButton_Maintenance;
        private DevExpress.XtraEditors.SimpleButton button_sure;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
        private RadioButton radioButton_year;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        /// <summary>
        /// Keeps default(PlanType), or the value last assigned through PlanType, if the user
        /// cancels or confirms with no radio button checked.
        /// </summary>
        private PlanType _planType = default(PlanType);
        private IContainer components = null;

        public PlanTypeForm()
        {
            InitializeComponent();
        }

        public PlanType PlanType
        {
            get { return _planType; }
            set { _planType = value; }
        }

        /// <summary>
        /// The radio buttons share groupBox1, so at most one is checked. If none is checked,
        /// _planType is left unchanged.
        /// </summary>
        private void ButtonEdit_sure_Click(object sender, EventArgs e)
        {

            if (this.radioButton_Install.Checked) _planType = PlanType.安装计划;
            if (this.radioButton_Maintenance.Checked) _planType = PlanType.检修计划;
            if (this.radioButton_year.Checked) _planType = PlanType.标定计划;

            // Close raises FormClosing. _planType is already updated even if the user then answers
            // No and the form stays open.
            this.Close();
        }

        private void ButtonEdit_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void radioButtonEdit_repairOrder_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb.Checked)
            {
                this.radioButton_Install.Checked = false;
                this.radioButton_Maintenance.Checked = false;
                this.radioButton_year.Checked = false;
            }
        }
        private void radioButtonEdit_Install_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
        }

        private void PlanTypeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close attempt, whether it comes from either button or the title-bar
            // close box.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;//取消事件继续进行
            }
            else
            {
                e.Cancel = false;
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PlanTypeForm));
            this.radioButton_Install = new RadioButton();
            this.radioButton_Maintenance = new RadioButton();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.radioButton_year = new RadioButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            ((ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_Install
            // 
            this.radioButton_Install.AutoSize = true;
            this.radioButton_Install.Location = new Point(10, 29);
            this.radioButton_Install.Name = "radioButton_Install";
            this.radioButton_Install.Size = new Size(73, 18);
            this.radioButton_Install.TabIndex = 0;
            this.radioButton_Install.TabStop = true;
            this.radioButton_Install.Text = "安装计划";
            this.radioButton_Install.UseVisualStyleBackColor = true;
            this.radioButton_Install.CheckedChanged += new EventHandler(this.radioButtonEdit_Install_CheckedChanged);
            // 
            // radioButton_Maintenance
            // 
            this.radioButton_Maintenance.AutoSize = true;
            this.radioButton_Maintenance.Location = new Point(97, 29);
            this.radioButton_Maintenance.Name = "radioButton_Maintenance";
            this.radioButton_Maintenance.Size = new Size(73, 18);
            this.radioButton_Maintenance.TabIndex = 1;
            this.radioButton_Maintenance.TabStop = true;
            this.radioButton_Maintenance.Text = "大修计划";
            this.radioButton_Maintenance.UseVisualStyleBackColor = true;
            this.radioButton_Maintenance.CheckedChanged += new EventHandler(this.radioButtonEdit_Install_CheckedChanged);
            // 
            // button_sure
            // 
            this.button_sure.Location = new Point(80, 82);
            this.button_sure.Name = "button_sure";
            this.button_sure.Size = new Size(75, 23);
            this.button_sure.TabIndex = 3;
            this.button_sure.Text = "确定";
            this.button_sure.Click += new EventHandler(this.ButtonEdit_sure_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new Point(161, 82);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(75, 23);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new EventHandler(this.ButtonEdit_cancel_Click);
            // 
            // radioButton_year
            // 
            this.radioButton_year.AutoSize = true;
            this.radioButton_year.Location = new Point(190, 29);
            this.radioButton_year.Name = "radioButton_year";
            this.radioButton_year.Size = new Size(73, 18);
            this.radioButton_year.TabIndex = 5;
            this.radioButton_year.TabStop = true;
            this.radioButton_year.Text = "标定计划";
            this.radioButton_year.UseVisualStyleBackColor = true;
            this.radioButton_year.CheckedChanged += new EventHandler(this.radioButtonEdit_Install_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Maintenance);
            this.groupBox1.Controls.Add(this.radioButton_Install);
            this.groupBox1.Controls.Add(this.radioButton_year);
            this.groupBox1.Location = new Point(29, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(292, 64);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.Text = "计划类型 ";
            // 
            // PlanTypeForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(352, 114);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_sure);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlanTypeForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "计划任务书类型";
            this.FormClosing += new FormClosingEventHandler(this.PlanTypeForm_FormClosing);
            ((ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
