namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    partial class TypeEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeEditForm));
            this.label_type = new System.Windows.Forms.Label();
            this.textBox_TypeName = new DevExpress.XtraEditors.TextEdit();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.label_Tip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_TypeName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label_type
            // 
            this.label_type.AutoSize = true;
            this.label_type.Location = new System.Drawing.Point(12, 43);
            this.label_type.Name = "label_type";
            this.label_type.Size = new System.Drawing.Size(35, 12);
            this.label_type.TabIndex = 0;
            this.label_type.Text = "label";
            // 
            // textBox_TypeName
            // 
            this.textBox_TypeName.Location = new System.Drawing.Point(12, 58);
            this.textBox_TypeName.Name = "textBox_TypeName";
            this.textBox_TypeName.Size = new System.Drawing.Size(368, 20);
            this.textBox_TypeName.TabIndex = 1;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(67, 91);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "确定(&S)";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(247, 91);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "取消(&C)";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // label_Tip
            // 
            this.label_Tip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label_Tip.AutoSize = true;
            this.label_Tip.BackColor = System.Drawing.SystemColors.Control;
            this.label_Tip.Location = new System.Drawing.Point(12, 18);
            this.label_Tip.Name = "label_Tip";
            this.label_Tip.Size = new System.Drawing.Size(41, 12);
            this.label_Tip.TabIndex = 4;
            this.label_Tip.Text = "label1";
            // 
            // TypeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 139);
            this.Controls.Add(this.label_Tip);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.textBox_TypeName);
            this.Controls.Add(this.label_type);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TypeEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddSystemTypeForm";
            this.Load += new System.EventHandler(this.TypeEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_TypeName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_type;
        private DevExpress.XtraEditors.TextEdit textBox_TypeName;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
        private System.Windows.Forms.Label label_Tip;
    }
}
