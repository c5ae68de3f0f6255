namespace SYLERO.CarManager.Client
{
    partial class UserLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLogin));
            this.button_UserLogin = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_Password = new DevExpress.XtraEditors.TextEdit();
            this.checkBox_SaveUserName = new System.Windows.Forms.CheckBox();
            this.AssemblyVersion = new System.Windows.Forms.Label();
            this.comboBox_userName = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Password.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button_UserLogin
            // 
            this.button_UserLogin.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.button_UserLogin.Appearance.Options.UseForeColor = true;
            this.button_UserLogin.BackgroundImage = global::SYLERO.CarManager.Client.Properties.Resources.button;
            this.button_UserLogin.Location = new System.Drawing.Point(87, 262);
            this.button_UserLogin.Name = "button_UserLogin";
            this.button_UserLogin.Size = new System.Drawing.Size(100, 23);
            this.button_UserLogin.TabIndex = 4;
            this.button_UserLogin.Text = "登录";
            this.button_UserLogin.Click += new System.EventHandler(this.button_UserLogin_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.button_Cancel.Appearance.Options.UseForeColor = true;
            this.button_Cancel.BackgroundImage = global::SYLERO.CarManager.Client.Properties.Resources.button;
            this.button_Cancel.Location = new System.Drawing.Point(215, 262);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 23);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(116, 180);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Properties.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(191, 20);
            this.textBox_Password.TabIndex = 2;
            this.textBox_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserLogin_KeyDown);
            this.textBox_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Password_KeyPress);
            // 
            // checkBox_SaveUserName
            // 
            this.checkBox_SaveUserName.AutoSize = true;
            this.checkBox_SaveUserName.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_SaveUserName.ForeColor = System.Drawing.Color.Teal;
            this.checkBox_SaveUserName.Location = new System.Drawing.Point(77, 216);
            this.checkBox_SaveUserName.Name = "checkBox_SaveUserName";
            this.checkBox_SaveUserName.Size = new System.Drawing.Size(72, 16);
            this.checkBox_SaveUserName.TabIndex = 3;
            this.checkBox_SaveUserName.Text = "记住密码";
            this.checkBox_SaveUserName.UseVisualStyleBackColor = false;
            this.checkBox_SaveUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserLogin_KeyDown);
            // 
            // AssemblyVersion
            // 
            this.AssemblyVersion.AutoSize = true;
            this.AssemblyVersion.BackColor = System.Drawing.Color.Transparent;
            this.AssemblyVersion.ForeColor = System.Drawing.Color.Teal;
            this.AssemblyVersion.Location = new System.Drawing.Point(300, 109);
            this.AssemblyVersion.Name = "AssemblyVersion";
            this.AssemblyVersion.Size = new System.Drawing.Size(71, 12);
            this.AssemblyVersion.TabIndex = 5;
            this.AssemblyVersion.Text = "版本: 1.0.5";
            // 
            // comboBox_userName
            // 
            this.comboBox_userName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_userName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_userName.FormattingEnabled = true;
            this.comboBox_userName.Location = new System.Drawing.Point(116, 154);
            this.comboBox_userName.Name = "comboBox_userName";
            this.comboBox_userName.Size = new System.Drawing.Size(191, 20);
            this.comboBox_userName.TabIndex = 1;
            this.comboBox_userName.TextChanged += new System.EventHandler(this.comboBox_userName_TextChanged);
            // 
            // UserLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BackgroundImage = global::SYLERO.CarManager.Client.Properties.Resources.lgo_1;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.comboBox_userName);
            this.Controls.Add(this.AssemblyVersion);
            this.Controls.Add(this.checkBox_SaveUserName);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_UserLogin);
            this.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserLogin";
            this.Text = " ";
            this.Load += new System.EventHandler(this.UserLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserLogin_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserLogin_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Password.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton button_UserLogin;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
        private DevExpress.XtraEditors.TextEdit textBox_Password;
        private System.Windows.Forms.CheckBox checkBox_SaveUserName;
        private System.Windows.Forms.Label AssemblyVersion;
        private System.Windows.Forms.ComboBox comboBox_userName;
    }
}
