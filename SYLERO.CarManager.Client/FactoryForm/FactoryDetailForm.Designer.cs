namespace SYLERO.CarManager.Client.FactoryForm {
    partial class FactoryDetailForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactoryDetailForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FactoryNo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FactoryName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FactoryAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Contacts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_WeiXin = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.numberTextBox_Email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.numberTextBox_QQ = new SYLERO.CarManager.Client.PublicCtl.NumberTextBox();
            this.phoneFormat_Tel = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.phoneFormat_CellPhone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_FactoryType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WeiXin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextBox_Email.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEdit_FactoryNo
            // 
            resources.ApplyResources(this.textEdit_FactoryNo, "textEdit_FactoryNo");
            this.textEdit_FactoryNo.Name = "textEdit_FactoryNo";
            this.textEdit_FactoryNo.Properties.MaxLength = 20;
            this.textEdit_FactoryNo.Properties.NullValuePrompt = resources.GetString("textEdit_FactoryNo.Properties.NullValuePrompt");
            this.textEdit_FactoryNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit_FactoryNo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // textEdit_FactoryName
            // 
            resources.ApplyResources(this.textEdit_FactoryName, "textEdit_FactoryName");
            this.textEdit_FactoryName.Name = "textEdit_FactoryName";
            this.textEdit_FactoryName.Properties.MaxLength = 20;
            this.textEdit_FactoryName.Properties.NullValuePrompt = resources.GetString("textEdit_FactoryName.Properties.NullValuePrompt");
            this.textEdit_FactoryName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit_FactoryName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // textEdit_FactoryAddress
            // 
            resources.ApplyResources(this.textEdit_FactoryAddress, "textEdit_FactoryAddress");
            this.textEdit_FactoryAddress.Name = "textEdit_FactoryAddress";
            this.textEdit_FactoryAddress.Properties.MaxLength = 50;
            // 
            // textEdit_Contacts
            // 
            resources.ApplyResources(this.textEdit_Contacts, "textEdit_Contacts");
            this.textEdit_Contacts.Name = "textEdit_Contacts";
            this.textEdit_Contacts.Properties.MaxLength = 20;
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // textEdit_WeiXin
            // 
            resources.ApplyResources(this.textEdit_WeiXin, "textEdit_WeiXin");
            this.textEdit_WeiXin.Name = "textEdit_WeiXin";
            this.textEdit_WeiXin.Properties.MaxLength = 20;
            // 
            // memoEdit_Remark
            // 
            resources.ApplyResources(this.memoEdit_Remark, "memoEdit_Remark");
            this.memoEdit_Remark.Name = "memoEdit_Remark";
            this.memoEdit_Remark.Properties.MaxLength = 100;
            // 
            // simpleButton_Save
            // 
            resources.ApplyResources(this.simpleButton_Save, "simpleButton_Save");
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // simpleButton_Cancel
            // 
            resources.ApplyResources(this.simpleButton_Cancel, "simpleButton_Cancel");
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // simpleButton_Edit
            // 
            resources.ApplyResources(this.simpleButton_Edit, "simpleButton_Edit");
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // numberTextBox_Email
            // 
            resources.ApplyResources(this.numberTextBox_Email, "numberTextBox_Email");
            this.numberTextBox_Email.Name = "numberTextBox_Email";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // numberTextBox_QQ
            // 
            resources.ApplyResources(this.numberTextBox_QQ, "numberTextBox_QQ");
            this.numberTextBox_QQ.Name = "numberTextBox_QQ";
            // 
            // phoneFormat_Tel
            // 
            resources.ApplyResources(this.phoneFormat_Tel, "phoneFormat_Tel");
            this.phoneFormat_Tel.Name = "phoneFormat_Tel";
            this.phoneFormat_Tel.ReadOnly = false;
            // 
            // phoneFormat_CellPhone
            // 
            resources.ApplyResources(this.phoneFormat_CellPhone, "phoneFormat_CellPhone");
            this.phoneFormat_CellPhone.Name = "phoneFormat_CellPhone";
            this.phoneFormat_CellPhone.ReadOnly = false;
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // comboBoxEdit_FactoryType
            // 
            this.comboBoxEdit_FactoryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_FactoryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_FactoryType.FormattingEnabled = true;
            this.comboBoxEdit_FactoryType.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_FactoryType.Items"),
            resources.GetString("comboBoxEdit_FactoryType.Items1"),
            resources.GetString("comboBoxEdit_FactoryType.Items2"),
            resources.GetString("comboBoxEdit_FactoryType.Items3"),
            resources.GetString("comboBoxEdit_FactoryType.Items4"),
            resources.GetString("comboBoxEdit_FactoryType.Items5"),
            resources.GetString("comboBoxEdit_FactoryType.Items6"),
            resources.GetString("comboBoxEdit_FactoryType.Items7")});
            resources.ApplyResources(this.comboBoxEdit_FactoryType, "comboBoxEdit_FactoryType");
            this.comboBoxEdit_FactoryType.Name = "comboBoxEdit_FactoryType";
            // 
            // FactoryDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEdit_FactoryType);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.phoneFormat_CellPhone);
            this.Controls.Add(this.phoneFormat_Tel);
            this.Controls.Add(this.numberTextBox_Email);
            this.Controls.Add(this.numberTextBox_QQ);
            this.Controls.Add(this.simpleButton_Cancel);
            this.Controls.Add(this.memoEdit_Remark);
            this.Controls.Add(this.textEdit_WeiXin);
            this.Controls.Add(this.textEdit_Contacts);
            this.Controls.Add(this.textEdit_FactoryAddress);
            this.Controls.Add(this.textEdit_FactoryName);
            this.Controls.Add(this.textEdit_FactoryNo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.simpleButton_Edit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FactoryDetailForm";
            this.Load += new System.EventHandler(this.FactoryDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WeiXin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextBox_Email.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_FactoryNo;
        private DevExpress.XtraEditors.TextEdit textEdit_FactoryName;
        private DevExpress.XtraEditors.TextEdit textEdit_FactoryAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_Contacts;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_WeiXin;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Remark;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private SYLERO.CarManager.Client.PublicCtl.NumberTextBox numberTextBox_QQ;
        private DevExpress.XtraEditors.TextEdit numberTextBox_Email;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Tel;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_CellPhone;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.ComboBox comboBoxEdit_FactoryType;
    }
}
