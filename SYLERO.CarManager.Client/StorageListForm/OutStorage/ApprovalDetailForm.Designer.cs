namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    partial class ApprovalDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApprovalDetailForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.outStorageDetailControl = new SYLERO.CarManager.Client.StorageListForm.OutStorage.OutStorageDetailControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Txt = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Print = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_Reback = new DevExpress.XtraEditors.MemoEdit();
            this.radioButton_Reback = new System.Windows.Forms.RadioButton();
            this.radioButton_Pass = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Reback.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.outStorageDetailControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton1);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl_Txt);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_Print);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_Export);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_Cancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_OK);
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit_Reback);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_Reback);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_Pass);
            this.splitContainerControl1.Panel2.MinSize = 70;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(915, 681);
            this.splitContainerControl1.SplitterPosition = 50;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // outStorageDetailControl
            // 
            this.outStorageDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outStorageDetailControl.Location = new System.Drawing.Point(0, 0);
            this.outStorageDetailControl.Name = "outStorageDetailControl";
            this.outStorageDetailControl.Size = new System.Drawing.Size(915, 606);
            this.outStorageDetailControl.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(666, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 29;
            this.simpleButton1.Text = "配送单";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl_Txt
            // 
            this.labelControl_Txt.Location = new System.Drawing.Point(37, 1);
            this.labelControl_Txt.Name = "labelControl_Txt";
            this.labelControl_Txt.Size = new System.Drawing.Size(0, 14);
            this.labelControl_Txt.TabIndex = 6;
            this.labelControl_Txt.Visible = false;
            // 
            // simpleButton_Print
            // 
            this.simpleButton_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Print.Location = new System.Drawing.Point(828, 8);
            this.simpleButton_Print.Name = "simpleButton_Print";
            this.simpleButton_Print.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Print.TabIndex = 5;
            this.simpleButton_Print.Text = "打印(&P)";
            this.simpleButton_Print.Click += new System.EventHandler(this.simpleButton_Print_Click);
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Export.Location = new System.Drawing.Point(747, 8);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Export.TabIndex = 4;
            this.simpleButton_Export.Text = "导出(&E)";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Cancel.Location = new System.Drawing.Point(828, 38);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Cancel.TabIndex = 2;
            this.simpleButton_Cancel.Text = "关闭(&C)";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_OK.Location = new System.Drawing.Point(747, 38);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_OK.TabIndex = 3;
            this.simpleButton_OK.Text = "确认(&S)";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // memoEdit_Reback
            // 
            this.memoEdit_Reback.Location = new System.Drawing.Point(90, 10);
            this.memoEdit_Reback.Name = "memoEdit_Reback";
            this.memoEdit_Reback.Properties.MaxLength = 500;
            this.memoEdit_Reback.Properties.NullValuePrompt = "[请在此输入打回理由]";
            this.memoEdit_Reback.Properties.NullValuePromptShowForEmptyValue = true;
            this.memoEdit_Reback.Size = new System.Drawing.Size(430, 50);
            this.memoEdit_Reback.TabIndex = 1;
            // 
            // radioButton_Reback
            // 
            this.radioButton_Reback.AutoSize = true;
            this.radioButton_Reback.Location = new System.Drawing.Point(12, 40);
            this.radioButton_Reback.Name = "radioButton_Reback";
            this.radioButton_Reback.Size = new System.Drawing.Size(73, 18);
            this.radioButton_Reback.TabIndex = 0;
            this.radioButton_Reback.Text = "打回修改";
            this.radioButton_Reback.UseVisualStyleBackColor = true;
            this.radioButton_Reback.CheckedChanged += new System.EventHandler(this.radioButton_Reback_CheckedChanged);
            // 
            // radioButton_Pass
            // 
            this.radioButton_Pass.AutoSize = true;
            this.radioButton_Pass.Location = new System.Drawing.Point(12, 10);
            this.radioButton_Pass.Name = "radioButton_Pass";
            this.radioButton_Pass.Size = new System.Drawing.Size(49, 18);
            this.radioButton_Pass.TabIndex = 0;
            this.radioButton_Pass.Text = "通过";
            this.radioButton_Pass.UseVisualStyleBackColor = true;
            this.radioButton_Pass.CheckedChanged += new System.EventHandler(this.radioButton_Pass_CheckedChanged);
            // 
            // ApprovalDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 681);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApprovalDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "审核出库详细";
            this.Load += new System.EventHandler(this.ApprovalDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Reback.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private OutStorageDetailControl outStorageDetailControl;
        private System.Windows.Forms.RadioButton radioButton_Reback;
        private System.Windows.Forms.RadioButton radioButton_Pass;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Reback;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Print;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.LabelControl labelControl_Txt;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
