namespace SYLERO.CarManager.Client
{
    partial class ResetPasswordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResetPasswordForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Src = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Dst = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Really = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Src.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Dst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Really.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "原密码";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "新密码";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "再次确认";
            // 
            // textEdit_Src
            // 
            this.textEdit_Src.Location = new System.Drawing.Point(66, 20);
            this.textEdit_Src.Name = "textEdit_Src";
            this.textEdit_Src.Properties.NullValuePrompt = "[请输入原密码]";
            this.textEdit_Src.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Src.Properties.PasswordChar = '*';
            this.textEdit_Src.Size = new System.Drawing.Size(156, 20);
            this.textEdit_Src.TabIndex = 1;
            // 
            // textEdit_Dst
            // 
            this.textEdit_Dst.Location = new System.Drawing.Point(66, 55);
            this.textEdit_Dst.Name = "textEdit_Dst";
            this.textEdit_Dst.Properties.NullValuePrompt = "[请输入长度至少为4位的密码]";
            this.textEdit_Dst.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Dst.Properties.PasswordChar = '*';
            this.textEdit_Dst.Size = new System.Drawing.Size(156, 20);
            this.textEdit_Dst.TabIndex = 2;
            // 
            // textEdit_Really
            // 
            this.textEdit_Really.Location = new System.Drawing.Point(66, 90);
            this.textEdit_Really.Name = "textEdit_Really";
            this.textEdit_Really.Properties.NullValuePrompt = "[请再次输入]";
            this.textEdit_Really.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Really.Properties.PasswordChar = '*';
            this.textEdit_Really.Size = new System.Drawing.Size(156, 20);
            this.textEdit_Really.TabIndex = 3;
            // 
            // simpleButton_Ok
            // 
            this.simpleButton_Ok.Location = new System.Drawing.Point(31, 130);
            this.simpleButton_Ok.Name = "simpleButton_Ok";
            this.simpleButton_Ok.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Ok.TabIndex = 4;
            this.simpleButton_Ok.Text = "确认";
            this.simpleButton_Ok.Click += new System.EventHandler(this.simpleButton_Ok_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(134, 130);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Cancel.TabIndex = 7;
            this.simpleButton_Cancel.Text = "取消";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // ResetPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 165);
            this.Controls.Add(this.simpleButton_Cancel);
            this.Controls.Add(this.simpleButton_Ok);
            this.Controls.Add(this.textEdit_Really);
            this.Controls.Add(this.textEdit_Dst);
            this.Controls.Add(this.textEdit_Src);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResetPasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重置密码";
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Src.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Dst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Really.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Src;
        private DevExpress.XtraEditors.TextEdit textEdit_Dst;
        private DevExpress.XtraEditors.TextEdit textEdit_Really;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
    }
}
