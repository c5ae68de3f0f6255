namespace SYLERO.CarRepair.Client.ServicePlan.YearlyInspection
{
    partial class YearlyInspectionApproveForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YearlyInspectionApproveForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.yearlyInspectionControl1 = new SYLERO.CarRepair.Client.ServicePlan.YearlyInspection.YearlyInspectionControl();
            this.button_contrast = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.richTextBox_reason = new System.Windows.Forms.RichTextBox();
            this.radioButton_reback = new System.Windows.Forms.RadioButton();
            this.radioButton_Agree = new System.Windows.Forms.RadioButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SYLERO.CarRepair.Client.RepairService.Report.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.yearlyInspectionControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.button_contrast);
            this.splitContainerControl1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.richTextBox_reason);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_reback);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_Agree);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioGroup1);
            this.splitContainerControl1.Panel2.Controls.Add(this.button_sure);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(903, 621);
            this.splitContainerControl1.SplitterPosition = 105;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // yearlyInspectionControl1
            // 
            this.yearlyInspectionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yearlyInspectionControl1.IsReadOnly = true;
            this.yearlyInspectionControl1.Location = new System.Drawing.Point(0, 0);
            this.yearlyInspectionControl1.Name = "yearlyInspectionControl1";
            this.yearlyInspectionControl1.Size = new System.Drawing.Size(903, 511);
            this.yearlyInspectionControl1.TabIndex = 0;
            // 
            // button_contrast
            // 
            this.button_contrast.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_contrast.Enabled = false;
            this.button_contrast.Location = new System.Drawing.Point(639, 60);
            this.button_contrast.Name = "button_contrast";
            this.button_contrast.Size = new System.Drawing.Size(184, 23);
            this.button_contrast.TabIndex = 22;
            this.button_contrast.Text = "与最新版本比较";
            this.button_contrast.Click += new System.EventHandler(this.ButtonEdit_contrast_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_cancel.Location = new System.Drawing.Point(738, 29);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(85, 23);
            this.button_cancel.TabIndex = 21;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.ButtonEdit_cancel_Click);
            // 
            // richTextBox_reason
            // 
            this.richTextBox_reason.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.richTextBox_reason.Location = new System.Drawing.Point(152, 15);
            this.richTextBox_reason.Name = "richTextBox_reason";
            this.richTextBox_reason.Size = new System.Drawing.Size(407, 80);
            this.richTextBox_reason.TabIndex = 20;
            this.richTextBox_reason.Text = "";
            // 
            // radioButton_reback
            // 
            this.radioButton_reback.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioButton_reback.AutoSize = true;
            this.radioButton_reback.Location = new System.Drawing.Point(81, 65);
            this.radioButton_reback.Name = "radioButton_reback";
            this.radioButton_reback.Size = new System.Drawing.Size(73, 18);
            this.radioButton_reback.TabIndex = 19;
            this.radioButton_reback.Text = "打回修改";
            this.radioButton_reback.UseVisualStyleBackColor = true;
            // 
            // radioButton_Agree
            // 
            this.radioButton_Agree.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioButton_Agree.AutoSize = true;
            this.radioButton_Agree.Location = new System.Drawing.Point(81, 31);
            this.radioButton_Agree.Name = "radioButton_Agree";
            this.radioButton_Agree.Size = new System.Drawing.Size(49, 18);
            this.radioButton_Agree.TabIndex = 18;
            this.radioButton_Agree.Text = "通过";
            this.radioButton_Agree.UseVisualStyleBackColor = true;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioGroup1.Location = new System.Drawing.Point(72, 15);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(82, 80);
            this.radioGroup1.TabIndex = 17;
            // 
            // button_sure
            // 
            this.button_sure.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_sure.Location = new System.Drawing.Point(639, 29);
            this.button_sure.Name = "button_sure";
            this.button_sure.Size = new System.Drawing.Size(85, 23);
            this.button_sure.TabIndex = 16;
            this.button_sure.Text = "确认";
            this.button_sure.Click += new System.EventHandler(this.ButtonEdit_sure_Click);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // YearlyInspectionApproveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 621);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YearlyInspectionApproveForm";
            this.Text = "审批";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private YearlyInspectionControl yearlyInspectionControl1;
        private DevExpress.XtraEditors.SimpleButton button_contrast;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
        private System.Windows.Forms.RichTextBox richTextBox_reason;
        private System.Windows.Forms.RadioButton radioButton_reback;
        private System.Windows.Forms.RadioButton radioButton_Agree;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton button_sure;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
