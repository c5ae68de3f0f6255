namespace SYLERO.CarManager.Client.CustomerForm
{
    partial class CustomerDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerDetailForm));
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Contacts = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_QQ = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_WeChat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.phoneFormat_TelPhone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.phoneFormat_Cellphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_QQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WeChat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.Location = new System.Drawing.Point(140, 180);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_Edit.TabIndex = 0;
            this.simpleButton_Edit.Text = "编辑";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(246, 180);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_Cancel.TabIndex = 10;
            this.simpleButton_Cancel.Text = "取消(&C)";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Location = new System.Drawing.Point(140, 180);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_Save.TabIndex = 9;
            this.simpleButton_Save.Text = "保存(&S)";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "客户编号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "客户名称";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(45, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "地址";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(34, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "联系人";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(258, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "座机";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(258, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "手机";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(264, 95);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(18, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "QQ";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(258, 124);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "微信";
            // 
            // textEdit_No
            // 
            this.textEdit_No.Location = new System.Drawing.Point(75, 40);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Properties.MaxLength = 50;
            this.textEdit_No.Properties.NullValuePrompt = "[必填项]";
            this.textEdit_No.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_No.Size = new System.Drawing.Size(150, 20);
            this.textEdit_No.TabIndex = 1;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(75, 66);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Properties.MaxLength = 50;
            this.textEdit_Name.Properties.NullValuePrompt = "[必填项]";
            this.textEdit_Name.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Name.Size = new System.Drawing.Size(150, 20);
            this.textEdit_Name.TabIndex = 2;
            // 
            // textEdit_Contacts
            // 
            this.textEdit_Contacts.Location = new System.Drawing.Point(75, 92);
            this.textEdit_Contacts.Name = "textEdit_Contacts";
            this.textEdit_Contacts.Properties.MaxLength = 20;
            this.textEdit_Contacts.Size = new System.Drawing.Size(150, 20);
            this.textEdit_Contacts.TabIndex = 3;
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Location = new System.Drawing.Point(75, 118);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Properties.MaxLength = 50;
            this.textEdit_Address.Size = new System.Drawing.Size(150, 20);
            this.textEdit_Address.TabIndex = 4;
            // 
            // textEdit_QQ
            // 
            this.textEdit_QQ.Location = new System.Drawing.Point(288, 92);
            this.textEdit_QQ.Name = "textEdit_QQ";
            this.textEdit_QQ.Properties.Mask.BeepOnError = true;
            this.textEdit_QQ.Properties.Mask.EditMask = "[0-9]+";
            this.textEdit_QQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_QQ.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit_QQ.Properties.MaxLength = 12;
            this.textEdit_QQ.Size = new System.Drawing.Size(150, 20);
            this.textEdit_QQ.TabIndex = 7;
            // 
            // textEdit_WeChat
            // 
            this.textEdit_WeChat.Location = new System.Drawing.Point(288, 118);
            this.textEdit_WeChat.Name = "textEdit_WeChat";
            this.textEdit_WeChat.Properties.MaxLength = 20;
            this.textEdit_WeChat.Size = new System.Drawing.Size(150, 20);
            this.textEdit_WeChat.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 43);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 69);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(249, 69);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(22, 144);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(149, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "(带有*号标识的为必填项目)";
            // 
            // phoneFormat_TelPhone
            // 
            this.phoneFormat_TelPhone.Location = new System.Drawing.Point(288, 40);
            this.phoneFormat_TelPhone.Name = "phoneFormat_TelPhone";
            this.phoneFormat_TelPhone.ReadOnly = false;
            this.phoneFormat_TelPhone.Size = new System.Drawing.Size(150, 20);
            this.phoneFormat_TelPhone.TabIndex = 5;
            // 
            // phoneFormat_Cellphone
            // 
            this.phoneFormat_Cellphone.Location = new System.Drawing.Point(288, 66);
            this.phoneFormat_Cellphone.Name = "phoneFormat_Cellphone";
            this.phoneFormat_Cellphone.ReadOnly = false;
            this.phoneFormat_Cellphone.Size = new System.Drawing.Size(150, 20);
            this.phoneFormat_Cellphone.TabIndex = 6;
            // 
            // CustomerDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 241);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.phoneFormat_TelPhone);
            this.Controls.Add(this.phoneFormat_Cellphone);
            this.Controls.Add(this.textEdit_Address);
            this.Controls.Add(this.textEdit_Contacts);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.textEdit_WeChat);
            this.Controls.Add(this.textEdit_QQ);
            this.Controls.Add(this.textEdit_No);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.simpleButton_Cancel);
            this.Controls.Add(this.simpleButton_Edit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户信息";
            this.Load += new System.EventHandler(this.CustomerDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_QQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WeChat.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit_No;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Contacts;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_QQ;
        private DevExpress.XtraEditors.TextEdit textEdit_WeChat;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Cellphone;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_TelPhone;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
