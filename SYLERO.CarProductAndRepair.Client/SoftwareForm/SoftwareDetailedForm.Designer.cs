namespace SYLERO.CarProductAndRepair.Client.SoftwareForm
{
    partial class SoftwareDetailedForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareDetailedForm));
            this.comboBox_SoftType = new System.Windows.Forms.ComboBox();
            this.comboBox_Maintenancer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.label7 = new System.Windows.Forms.Label();
            this.button_OK = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_TelPhone = new DevExpress.XtraEditors.TextEdit();
            this.textBox_MobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Version = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label_Tip = new System.Windows.Forms.Label();
            this.textBox_SoftwareName = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.richTextBox_Describe = new System.Windows.Forms.RichTextBox();
            this.button_download = new DevExpress.XtraEditors.SimpleButton();
            this.button_upload = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.textBox_path = new DevExpress.XtraEditors.TextEdit();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_TelPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_MobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_SoftwareName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_path.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_SoftType
            // 
            this.comboBox_SoftType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_SoftType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_SoftType.Enabled = false;
            this.comboBox_SoftType.FormattingEnabled = true;
            this.comboBox_SoftType.Location = new System.Drawing.Point(324, 30);
            this.comboBox_SoftType.Name = "comboBox_SoftType";
            this.comboBox_SoftType.Size = new System.Drawing.Size(121, 20);
            this.comboBox_SoftType.TabIndex = 2;
            // 
            // comboBox_Maintenancer
            // 
            this.comboBox_Maintenancer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Maintenancer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Maintenancer.FormattingEnabled = true;
            this.comboBox_Maintenancer.Location = new System.Drawing.Point(71, 117);
            this.comboBox_Maintenancer.Name = "comboBox_Maintenancer";
            this.comboBox_Maintenancer.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Maintenancer.TabIndex = 4;
            this.comboBox_Maintenancer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Maintenancer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "*软件名称";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(259, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "软件类型";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "*维护人";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "*联系方式";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "固话";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(-25, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(588, 10);
            this.groupBox1.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "('*' 标记为必填选项)";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(117, 402);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "确认";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(261, 402);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(117, 402);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(75, 23);
            this.button_Edit.TabIndex = 4;
            this.button_Edit.Text = "编辑";
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // textBox_TelPhone
            // 
            this.textBox_TelPhone.Location = new System.Drawing.Point(71, 155);
            this.textBox_TelPhone.Name = "textBox_TelPhone";
            this.textBox_TelPhone.Size = new System.Drawing.Size(121, 20);
            this.textBox_TelPhone.TabIndex = 9;
            this.textBox_TelPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MobilePhone_KeyPress);
            // 
            // textBox_MobilePhone
            // 
            this.textBox_MobilePhone.Location = new System.Drawing.Point(318, 117);
            this.textBox_MobilePhone.Name = "textBox_MobilePhone";
            this.textBox_MobilePhone.Size = new System.Drawing.Size(121, 20);
            this.textBox_MobilePhone.TabIndex = 9;
            // 
            // comboBox_Version
            // 
            this.comboBox_Version.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Version.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Version.FormattingEnabled = true;
            this.comboBox_Version.Items.AddRange(new object[] {
            "",
            "测试版",
            "正式版",
            "试用版"});
            this.comboBox_Version.Location = new System.Drawing.Point(71, 67);
            this.comboBox_Version.Name = "comboBox_Version";
            this.comboBox_Version.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Version.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "软件版本";
            // 
            // label_Tip
            // 
            this.label_Tip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Tip.AutoSize = true;
            this.label_Tip.Location = new System.Drawing.Point(12, 9);
            this.label_Tip.Name = "label_Tip";
            this.label_Tip.Size = new System.Drawing.Size(41, 12);
            this.label_Tip.TabIndex = 10;
            this.label_Tip.Text = "label9";
            // 
            // textBox_SoftwareName
            // 
            this.textBox_SoftwareName.Location = new System.Drawing.Point(71, 29);
            this.textBox_SoftwareName.Name = "textBox_SoftwareName";
            this.textBox_SoftwareName.Size = new System.Drawing.Size(121, 20);
            this.textBox_SoftwareName.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.richTextBox_Describe);
            this.groupBox2.Controls.Add(this.button_download);
            this.groupBox2.Controls.Add(this.button_upload);
            this.groupBox2.Controls.Add(this.progressBar);
            this.groupBox2.Controls.Add(this.textBox_path);
            this.groupBox2.Location = new System.Drawing.Point(14, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(425, 178);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.Text = "软件信息";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(10, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 14);
            this.label10.TabIndex = 5;
            this.label10.Text = " ";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "软件描述";
            // 
            // richTextBox_Describe
            // 
            this.richTextBox_Describe.Location = new System.Drawing.Point(6, 109);
            this.richTextBox_Describe.Name = "richTextBox_Describe";
            this.richTextBox_Describe.Size = new System.Drawing.Size(413, 63);
            this.richTextBox_Describe.TabIndex = 2;
            this.richTextBox_Describe.Text = "";
            // 
            // button_download
            // 
            this.button_download.Location = new System.Drawing.Point(87, 20);
            this.button_download.Name = "button_download";
            this.button_download.Size = new System.Drawing.Size(75, 23);
            this.button_download.TabIndex = 1;
            this.button_download.Text = "下载";
            this.button_download.Click += new System.EventHandler(this.button_download_Click);
            // 
            // button_upload
            // 
            this.button_upload.Location = new System.Drawing.Point(6, 20);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(75, 23);
            this.button_upload.TabIndex = 1;
            this.button_upload.Text = "上传";
            this.button_upload.Click += new System.EventHandler(this.button_upload_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(6, 61);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(413, 23);
            this.progressBar.TabIndex = 4;
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(6, 62);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(413, 20);
            this.textBox_path.TabIndex = 0;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // SoftwareDetailedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 437);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBox_SoftwareName);
            this.Controls.Add(this.label_Tip);
            this.Controls.Add(this.textBox_MobilePhone);
            this.Controls.Add(this.textBox_TelPhone);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_Maintenancer);
            this.Controls.Add(this.comboBox_Version);
            this.Controls.Add(this.comboBox_SoftType);
            this.Controls.Add(this.button_Edit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareDetailedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件信息";
            this.Load += new System.EventHandler(this.SoftwareDetailedForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_TelPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_MobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_SoftwareName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_path.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_SoftType;
        private System.Windows.Forms.ComboBox comboBox_Maintenancer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton button_OK;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
        private DevExpress.XtraEditors.SimpleButton button_Edit;
        private DevExpress.XtraEditors.TextEdit textBox_TelPhone;
        private DevExpress.XtraEditors.TextEdit textBox_MobilePhone;
        private System.Windows.Forms.ComboBox comboBox_Version;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_Tip;
        private DevExpress.XtraEditors.TextEdit textBox_SoftwareName;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RichTextBox richTextBox_Describe;
        private DevExpress.XtraEditors.SimpleButton button_download;
        private DevExpress.XtraEditors.SimpleButton button_upload;
        private DevExpress.XtraEditors.TextEdit textBox_path;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
