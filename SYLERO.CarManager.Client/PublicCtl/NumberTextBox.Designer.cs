namespace SYLERO.CarManager.Client.PublicCtl
{
    partial class NumberTextBox
    {
        private System.ComponentModel.IContainer components = null;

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
            this.textEdit_PhoneFormat = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PhoneFormat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_PhoneFormat
            // 
            this.textEdit_PhoneFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_PhoneFormat.Location = new System.Drawing.Point(0, 0);
            this.textEdit_PhoneFormat.Name = "textEdit_PhoneFormat";
            this.textEdit_PhoneFormat.Properties.MaxLength = 11;
            this.textEdit_PhoneFormat.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_PhoneFormat.Size = new System.Drawing.Size(120, 20);
            this.textEdit_PhoneFormat.TabIndex = 0;
            this.textEdit_PhoneFormat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PhoneFormat_KeyPress);
            // 
            // NumberTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEdit_PhoneFormat);
            this.Name = "NumberTextBox";
            this.Size = new System.Drawing.Size(120, 20);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PhoneFormat.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit textEdit_PhoneFormat;
    }
}
