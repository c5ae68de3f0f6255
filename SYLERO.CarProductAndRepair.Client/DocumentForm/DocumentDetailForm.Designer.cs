namespace SYLERO.CarProductAndRepair.Client.DocumentForm
{
    partial class DocumentDetailForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentDetailForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.textBox_path = new DevExpress.XtraEditors.TextEdit();
            this.button_downLoad = new DevExpress.XtraEditors.SimpleButton();
            this.richTextBox_remark = new System.Windows.Forms.RichTextBox();
            this.button_upload = new DevExpress.XtraEditors.SimpleButton();
            this.label_remark = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textEdit_typeName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_documentName = new DevExpress.XtraEditors.TextEdit();
            this.button_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_OK = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_typeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_documentName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl);
            this.splitContainerControl1.Panel1.Controls.Add(this.progressBar);
            this.splitContainerControl1.Panel1.Controls.Add(this.textBox_path);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_downLoad);
            this.splitContainerControl1.Panel1.Controls.Add(this.richTextBox_remark);
            this.splitContainerControl1.Panel1.Controls.Add(this.button_upload);
            this.splitContainerControl1.Panel1.Controls.Add(this.label_remark);
            this.splitContainerControl1.Panel1.Controls.Add(this.label2);
            this.splitContainerControl1.Panel1.Controls.Add(this.label1);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_typeName);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_documentName);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.button_Edit);
            this.splitContainerControl1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.button_OK);
            this.splitContainerControl1.Panel2.MinSize = 50;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(708, 358);
            this.splitContainerControl1.SplitterPosition = 50;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // labelControl
            // 
            this.labelControl.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl.Location = new System.Drawing.Point(45, 251);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(4, 14);
            this.labelControl.TabIndex = 11;
            this.labelControl.Text = " ";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(42, 268);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(591, 23);
            this.progressBar.TabIndex = 10;
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(42, 268);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(591, 20);
            this.textBox_path.TabIndex = 9;
            // 
            // button_downLoad
            // 
            this.button_downLoad.Location = new System.Drawing.Point(136, 227);
            this.button_downLoad.Name = "button_downLoad";
            this.button_downLoad.Size = new System.Drawing.Size(75, 23);
            this.button_downLoad.TabIndex = 8;
            this.button_downLoad.Text = "下载";
            this.button_downLoad.Click += new System.EventHandler(this.button_downLoad_Click);
            // 
            // richTextBox_remark
            // 
            this.richTextBox_remark.Location = new System.Drawing.Point(42, 120);
            this.richTextBox_remark.MaxLength = 200;
            this.richTextBox_remark.Name = "richTextBox_remark";
            this.richTextBox_remark.Size = new System.Drawing.Size(591, 100);
            this.richTextBox_remark.TabIndex = 6;
            this.richTextBox_remark.Text = "";
            // 
            // button_upload
            // 
            this.button_upload.Location = new System.Drawing.Point(42, 227);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(75, 23);
            this.button_upload.TabIndex = 4;
            this.button_upload.Text = "浏览文件";
            this.button_upload.Click += new System.EventHandler(this.button_upload_Click);
            // 
            // label_remark
            // 
            this.label_remark.AutoSize = true;
            this.label_remark.Location = new System.Drawing.Point(39, 93);
            this.label_remark.Name = "label_remark";
            this.label_remark.Size = new System.Drawing.Size(31, 14);
            this.label_remark.TabIndex = 2;
            this.label_remark.Text = "备注";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(372, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "文档类型";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(39, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "文档名称";
            // 
            // textEdit_typeName
            // 
            this.textEdit_typeName.Location = new System.Drawing.Point(433, 42);
            this.textEdit_typeName.Name = "textEdit_typeName";
            this.textEdit_typeName.Size = new System.Drawing.Size(200, 20);
            this.textEdit_typeName.TabIndex = 0;
            // 
            // textEdit_documentName
            // 
            this.textEdit_documentName.Location = new System.Drawing.Point(100, 42);
            this.textEdit_documentName.Name = "textEdit_documentName";
            this.textEdit_documentName.Size = new System.Drawing.Size(200, 20);
            this.textEdit_documentName.TabIndex = 0;
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(212, 12);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(75, 23);
            this.button_Edit.TabIndex = 8;
            this.button_Edit.Text = "编辑";
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(416, 12);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 0;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(212, 12);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "确认";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // DocumentDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 358);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文档管理";
            this.Load += new System.EventHandler(this.DocumentDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_typeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_documentName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_documentName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEdit_typeName;
        private System.Windows.Forms.Label label_remark;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
        private DevExpress.XtraEditors.SimpleButton button_OK;
        private DevExpress.XtraEditors.SimpleButton button_upload;
        private System.Windows.Forms.RichTextBox richTextBox_remark;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.SimpleButton button_downLoad;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.TextEdit textBox_path;
        private DevExpress.XtraEditors.LabelControl labelControl;
        private System.Windows.Forms.ProgressBar progressBar;
        private DevExpress.XtraEditors.SimpleButton button_Edit;
    }
}
