namespace SYLERO.CarManager.Client.MaterialStorageForm
{
    partial class MaterialStorageDetailForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialStorageDetailForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.inStorageDetailControl = new SYLERO.CarManager.Client.StorageListForm.InStorage.InStorageDetailControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_export = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Reback = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.radioButton_Reback = new System.Windows.Forms.RadioButton();
            this.radioButton_Pass = new System.Windows.Forms.RadioButton();
            this.labelControl_Txt = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reback.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.inStorageDetailControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton1);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_export);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEdit_Reback);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_Exit);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton2);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_OK);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_Reback);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_Pass);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl_Txt);
            this.splitContainerControl1.Panel2.MinSize = 70;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1059, 727);
            this.splitContainerControl1.SplitterPosition = 75;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // inStorageDetailControl
            // 
            this.inStorageDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inStorageDetailControl.Location = new System.Drawing.Point(0, 0);
            this.inStorageDetailControl.Name = "inStorageDetailControl";
            this.inStorageDetailControl.Size = new System.Drawing.Size(1059, 647);
            this.inStorageDetailControl.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(890, 15);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "打印(&P)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton_export
            // 
            this.simpleButton_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_export.Location = new System.Drawing.Point(972, 15);
            this.simpleButton_export.Name = "simpleButton_export";
            this.simpleButton_export.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_export.TabIndex = 4;
            this.simpleButton_export.Text = "导出(&E)";
            this.simpleButton_export.Click += new System.EventHandler(this.simpleButton_export_Click);
            // 
            // textEdit_Reback
            // 
            this.textEdit_Reback.Location = new System.Drawing.Point(113, 6);
            this.textEdit_Reback.Name = "textEdit_Reback";
            this.textEdit_Reback.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.textEdit_Reback.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Reback.Properties.AutoHeight = false;
            this.textEdit_Reback.Properties.NullValuePrompt = "此处填写\"打回\"原因";
            this.textEdit_Reback.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Reback.Size = new System.Drawing.Size(498, 61);
            this.textEdit_Reback.TabIndex = 2;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Exit.Location = new System.Drawing.Point(972, 49);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 1;
            this.simpleButton_Exit.Text = "退出(&C)";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(890, 49);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "确认";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_OK.Location = new System.Drawing.Point(890, 49);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_OK.TabIndex = 1;
            this.simpleButton_OK.Text = "确定(&S)";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // radioButton_Reback
            // 
            this.radioButton_Reback.AutoSize = true;
            this.radioButton_Reback.Location = new System.Drawing.Point(34, 40);
            this.radioButton_Reback.Name = "radioButton_Reback";
            this.radioButton_Reback.Size = new System.Drawing.Size(73, 18);
            this.radioButton_Reback.TabIndex = 0;
            this.radioButton_Reback.Text = "打回修改";
            this.radioButton_Reback.UseVisualStyleBackColor = true;
            this.radioButton_Reback.Click += new System.EventHandler(this.radioButton_Reback_Click);
            // 
            // radioButton_Pass
            // 
            this.radioButton_Pass.AutoSize = true;
            this.radioButton_Pass.Location = new System.Drawing.Point(34, 18);
            this.radioButton_Pass.Name = "radioButton_Pass";
            this.radioButton_Pass.Size = new System.Drawing.Size(73, 18);
            this.radioButton_Pass.TabIndex = 0;
            this.radioButton_Pass.Text = "确认入库";
            this.radioButton_Pass.UseVisualStyleBackColor = true;
            this.radioButton_Pass.Click += new System.EventHandler(this.radioButton_Pass_Click);
            // 
            // labelControl_Txt
            // 
            this.labelControl_Txt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl_Txt.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.labelControl_Txt.Location = new System.Drawing.Point(12, 3);
            this.labelControl_Txt.Name = "labelControl_Txt";
            this.labelControl_Txt.Size = new System.Drawing.Size(78, 19);
            this.labelControl_Txt.TabIndex = 3;
            this.labelControl_Txt.Text = "拒绝作废TXT";
            this.labelControl_Txt.Visible = false;
            // 
            // MaterialStorageDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 727);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "MaterialStorageDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "审核入库";
            this.Load += new System.EventHandler(this.MaterialStorageDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reback.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private SYLERO.CarManager.Client.StorageListForm.InStorage.InStorageDetailControl inStorageDetailControl;
        private DevExpress.XtraEditors.TextEdit textEdit_Reback;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private System.Windows.Forms.RadioButton radioButton_Reback;
        private System.Windows.Forms.RadioButton radioButton_Pass;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_export;
        private DevExpress.XtraEditors.LabelControl labelControl_Txt;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
