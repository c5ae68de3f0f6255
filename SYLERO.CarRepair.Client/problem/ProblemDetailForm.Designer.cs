using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarRepair.Client.Problem
{
    partial class ProblemDetailForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要与代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProblemDetailForm));
            this.button_close = new DevExpress.XtraEditors.SimpleButton();
            this.button_submit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_downLoad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_upload = new DevExpress.XtraEditors.LabelControl();
            this.richTextBox_content = new System.Windows.Forms.RichTextBox();
            this.textEdit_title = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.button_save = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_carConfig = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SYLERO.CarRepair.Client.RepairService.Report.WaitForm1), true, true);
            this.Solution_button = new DevExpress.XtraEditors.SimpleButton();
            this.Solution_richTextBox = new System.Windows.Forms.RichTextBox();
            this.Solution_labelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_title.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close.Location = new System.Drawing.Point(548, 320);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 23);
            this.button_close.TabIndex = 10;
            this.button_close.Text = "取消";
            this.button_close.Click += new System.EventHandler(this.ButtonEdit_close_Click);
            // 
            // button_submit
            // 
            this.button_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_submit.Location = new System.Drawing.Point(467, 320);
            this.button_submit.Name = "button_submit";
            this.button_submit.Size = new System.Drawing.Size(75, 23);
            this.button_submit.TabIndex = 11;
            this.button_submit.Text = "提交";
            this.button_submit.Click += new System.EventHandler(this.ButtonEdit_submit_Click);
            // 
            // labelControl_downLoad
            // 
            this.labelControl_downLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_downLoad.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_downLoad.Appearance.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelControl_downLoad.Location = new System.Drawing.Point(177, 265);
            this.labelControl_downLoad.Name = "labelControl_downLoad";
            this.labelControl_downLoad.Size = new System.Drawing.Size(88, 14);
            this.labelControl_downLoad.TabIndex = 7;
            this.labelControl_downLoad.Text = "有附件 点此下载";
            this.labelControl_downLoad.Click += new System.EventHandler(this.labelControl_downLoad_Click);
            // 
            // labelControl_upload
            // 
            this.labelControl_upload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_upload.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_upload.Appearance.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelControl_upload.Location = new System.Drawing.Point(83, 265);
            this.labelControl_upload.Name = "labelControl_upload";
            this.labelControl_upload.Size = new System.Drawing.Size(72, 14);
            this.labelControl_upload.TabIndex = 8;
            this.labelControl_upload.Text = "点此上传附件";
            this.labelControl_upload.Click += new System.EventHandler(this.labelControl_upload_Click);
            // 
            // richTextBox_content
            // 
            this.richTextBox_content.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_content.Location = new System.Drawing.Point(83, 40);
            this.richTextBox_content.MaxLength = 255;
            this.richTextBox_content.Name = "richTextBox_content";
            this.richTextBox_content.Size = new System.Drawing.Size(540, 219);
            this.richTextBox_content.TabIndex = 9;
            this.richTextBox_content.Text = "";
            // 
            // textEdit_title
            // 
            this.textEdit_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_title.Location = new System.Drawing.Point(83, 12);
            this.textEdit_title.Name = "textEdit_title";
            this.textEdit_title.Size = new System.Drawing.Size(240, 20);
            this.textEdit_title.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(29, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "问题描述";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(36, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "*主题";
            // 
            // button_save
            // 
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save.Location = new System.Drawing.Point(386, 320);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 11;
            this.button_save.Text = "保存";
            this.button_save.Click += new System.EventHandler(this.ButtonEdit_save_Click);
            // 
            // comboBox_carConfig
            // 
            this.comboBox_carConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_carConfig.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_carConfig.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_carConfig.FormattingEnabled = true;
            this.comboBox_carConfig.Location = new System.Drawing.Point(383, 12);
            this.comboBox_carConfig.Name = "comboBox_carConfig";
            this.comboBox_carConfig.Size = new System.Drawing.Size(240, 20);
            this.comboBox_carConfig.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(353, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "车号";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // Solution_button
            // 
            this.Solution_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Solution_button.Location = new System.Drawing.Point(467, 291);
            this.Solution_button.Name = "Solution_button";
            this.Solution_button.Size = new System.Drawing.Size(75, 23);
            this.Solution_button.TabIndex = 13;
            this.Solution_button.Text = "解决问题";
            this.Solution_button.Visible = false;
            this.Solution_button.Click += new System.EventHandler(this.Solution_ButtonEdit_Click);
            // 
            // Solution_richTextBox
            // 
            this.Solution_richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Solution_richTextBox.Location = new System.Drawing.Point(83, 285);
            this.Solution_richTextBox.Name = "Solution_richTextBox";
            this.Solution_richTextBox.Size = new System.Drawing.Size(182, 29);
            this.Solution_richTextBox.TabIndex = 14;
            this.Solution_richTextBox.Text = "";
            this.Solution_richTextBox.Visible = false;
            // 
            // Solution_labelControl
            // 
            this.Solution_labelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Solution_labelControl.Location = new System.Drawing.Point(29, 286);
            this.Solution_labelControl.Name = "Solution_labelControl";
            this.Solution_labelControl.Size = new System.Drawing.Size(48, 14);
            this.Solution_labelControl.TabIndex = 4;
            this.Solution_labelControl.Text = "解决方案";
            this.Solution_labelControl.Visible = false;
            // 
            // ProblemDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(655, 349);
            this.Controls.Add(this.Solution_richTextBox);
            this.Controls.Add(this.Solution_button);
            this.Controls.Add(this.comboBox_carConfig);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_submit);
            this.Controls.Add(this.labelControl_downLoad);
            this.Controls.Add(this.labelControl_upload);
            this.Controls.Add(this.richTextBox_content);
            this.Controls.Add(this.textEdit_title);
            this.Controls.Add(this.Solution_labelControl);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProblemDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "问题详细";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProblemDetailForm_FormClosing);
            this.Load += new System.EventHandler(this.ProblemDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_title.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private SimpleButton button_close;
        private SimpleButton button_submit;
        private LabelControl labelControl_downLoad;
        private LabelControl labelControl_upload;
        private RichTextBox richTextBox_content;
        private TextEdit textEdit_title;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton button_save;
        private ComboBox comboBox_carConfig;
        private LabelControl labelControl3;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private SimpleButton Solution_button;
        private RichTextBox Solution_richTextBox;
        private LabelControl Solution_labelControl;



    }
}
