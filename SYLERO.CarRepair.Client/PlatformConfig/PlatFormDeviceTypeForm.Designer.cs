namespace SYLERO.CarRepair.Client.PlatformConfig
{
    partial class PlatFormDeviceTypeForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatFormDeviceTypeForm));
            this.radioButton_device = new System.Windows.Forms.RadioButton();
            this.radioButton_docment = new System.Windows.Forms.RadioButton();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.textBox1 = new DevExpress.XtraEditors.TextEdit();
            this.radioButton_argument = new System.Windows.Forms.RadioButton();
            this.radioButton_software = new System.Windows.Forms.RadioButton();
            this.radioButton_Task = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton_device
            // 
            this.radioButton_device.AutoSize = true;
            this.radioButton_device.Location = new System.Drawing.Point(12, 12);
            this.radioButton_device.Name = "radioButton_device";
            this.radioButton_device.Size = new System.Drawing.Size(71, 16);
            this.radioButton_device.TabIndex = 0;
            this.radioButton_device.TabStop = true;
            this.radioButton_device.Text = "设备分组";
            this.radioButton_device.UseVisualStyleBackColor = true;
            // 
            // radioButton_docment
            // 
            this.radioButton_docment.AutoSize = true;
            this.radioButton_docment.Location = new System.Drawing.Point(89, 12);
            this.radioButton_docment.Name = "radioButton_docment";
            this.radioButton_docment.Size = new System.Drawing.Size(71, 16);
            this.radioButton_docment.TabIndex = 1;
            this.radioButton_docment.TabStop = true;
            this.radioButton_docment.Text = "文档分组";
            this.radioButton_docment.UseVisualStyleBackColor = true;
            // 
            // button_sure
            // 
            this.button_sure.Location = new System.Drawing.Point(148, 73);
            this.button_sure.Name = "button_sure";
            this.button_sure.Size = new System.Drawing.Size(75, 23);
            this.button_sure.TabIndex = 2;
            this.button_sure.Text = "确定";
            this.button_sure.Click += new System.EventHandler(this.ButtonEdit_sure_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(247, 73);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.ButtonEdit_cancel_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(379, 20);
            this.textBox1.TabIndex = 4;
            // 
            // radioButton_argument
            // 
            this.radioButton_argument.AutoSize = true;
            this.radioButton_argument.Location = new System.Drawing.Point(166, 12);
            this.radioButton_argument.Name = "radioButton_argument";
            this.radioButton_argument.Size = new System.Drawing.Size(71, 16);
            this.radioButton_argument.TabIndex = 1;
            this.radioButton_argument.TabStop = true;
            this.radioButton_argument.Text = "参数分组";
            this.radioButton_argument.UseVisualStyleBackColor = true;
            // 
            // radioButton_software
            // 
            this.radioButton_software.AutoSize = true;
            this.radioButton_software.Location = new System.Drawing.Point(243, 12);
            this.radioButton_software.Name = "radioButton_software";
            this.radioButton_software.Size = new System.Drawing.Size(71, 16);
            this.radioButton_software.TabIndex = 1;
            this.radioButton_software.TabStop = true;
            this.radioButton_software.Text = "软件分组";
            this.radioButton_software.UseVisualStyleBackColor = true;
            // 
            // radioButton_Task
            // 
            this.radioButton_Task.AutoSize = true;
            this.radioButton_Task.Location = new System.Drawing.Point(320, 12);
            this.radioButton_Task.Name = "radioButton_Task";
            this.radioButton_Task.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Task.TabIndex = 5;
            this.radioButton_Task.TabStop = true;
            this.radioButton_Task.Text = "任务分组";
            this.radioButton_Task.UseVisualStyleBackColor = true;
            // 
            // PlatFormDeviceTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 108);
            this.Controls.Add(this.radioButton_Task);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_sure);
            this.Controls.Add(this.radioButton_software);
            this.Controls.Add(this.radioButton_argument);
            this.Controls.Add(this.radioButton_docment);
            this.Controls.Add(this.radioButton_device);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlatFormDeviceTypeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分组类别";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlatFormDeviceTypeForm_FormClosing);
            this.Load += new System.EventHandler(this.PlatFormDeviceTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_device;
        private System.Windows.Forms.RadioButton radioButton_docment;
        private DevExpress.XtraEditors.SimpleButton button_sure;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
        private DevExpress.XtraEditors.TextEdit textBox1;
        private System.Windows.Forms.RadioButton radioButton_argument;
        private System.Windows.Forms.RadioButton radioButton_software;
        private System.Windows.Forms.RadioButton radioButton_Task;
    }
}
