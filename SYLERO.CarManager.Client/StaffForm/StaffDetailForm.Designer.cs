namespace SYLERO.CarManager.Client.StaffForm
{
    partial class StaffDetailForm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Age = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_WeChat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_QQ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.numberTextBox_Email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Birthday = new System.Windows.Forms.DateTimePicker();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.phoneFormat_Telphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.phoneFormat_CellPhone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.comboBoxEdit_NativePlace = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Position = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Department = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Branch = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Gender = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Age.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WeChat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_QQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextBox_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(31, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "人员编号";
            // 
            // textEdit_No
            // 
            this.textEdit_No.Location = new System.Drawing.Point(85, 13);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Properties.NullValuePrompt = "[必填项]";
            this.textEdit_No.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_No.Size = new System.Drawing.Size(185, 20);
            this.textEdit_No.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(55, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 100;
            this.labelControl2.Text = "姓名";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(85, 39);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Properties.NullValuePrompt = "[必填项]";
            this.textEdit_Name.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Name.Size = new System.Drawing.Size(185, 20);
            this.textEdit_Name.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(38, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 100;
            this.labelControl4.Text = "所/公司";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(337, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 100;
            this.labelControl3.Text = "年龄";
            // 
            // textEdit_Age
            // 
            this.textEdit_Age.Location = new System.Drawing.Point(367, 39);
            this.textEdit_Age.Name = "textEdit_Age";
            this.textEdit_Age.Properties.Mask.BeepOnError = true;
            this.textEdit_Age.Properties.Mask.EditMask = "d";
            this.textEdit_Age.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Age.Properties.Mask.PlaceHolder = ' ';
            this.textEdit_Age.Properties.Mask.SaveLiteral = false;
            this.textEdit_Age.Properties.MaxLength = 3;
            this.textEdit_Age.Size = new System.Drawing.Size(185, 20);
            this.textEdit_Age.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(313, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 100;
            this.labelControl5.Text = "出生日期";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(55, 147);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 100;
            this.labelControl6.Text = "岗位";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(55, 121);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 100;
            this.labelControl7.Text = "部门";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(55, 69);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 100;
            this.labelControl8.Text = "性别";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(337, 95);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 13);
            this.labelControl9.TabIndex = 100;
            this.labelControl9.Text = "座机";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(337, 122);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 13);
            this.labelControl10.TabIndex = 100;
            this.labelControl10.Text = "手机";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(337, 69);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 13);
            this.labelControl11.TabIndex = 100;
            this.labelControl11.Text = "籍贯";
            // 
            // textEdit_WeChat
            // 
            this.textEdit_WeChat.Location = new System.Drawing.Point(367, 144);
            this.textEdit_WeChat.Name = "textEdit_WeChat";
            this.textEdit_WeChat.Properties.MaxLength = 20;
            this.textEdit_WeChat.Size = new System.Drawing.Size(185, 20);
            this.textEdit_WeChat.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(337, 147);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 13);
            this.labelControl12.TabIndex = 100;
            this.labelControl12.Text = "微信";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(313, 173);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 13);
            this.labelControl13.TabIndex = 100;
            this.labelControl13.Text = "电子邮箱";
            // 
            // textEdit_QQ
            // 
            this.textEdit_QQ.Location = new System.Drawing.Point(85, 170);
            this.textEdit_QQ.Name = "textEdit_QQ";
            this.textEdit_QQ.Properties.Mask.EditMask = "f0";
            this.textEdit_QQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_QQ.Properties.Mask.PlaceHolder = ' ';
            this.textEdit_QQ.Size = new System.Drawing.Size(185, 20);
            this.textEdit_QQ.TabIndex = 7;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(61, 173);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(16, 13);
            this.labelControl14.TabIndex = 100;
            this.labelControl14.Text = "QQ";
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Location = new System.Drawing.Point(159, 281);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_Save.TabIndex = 15;
            this.simpleButton_Save.Text = "保存(&S)";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(297, 281);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_Cancel.TabIndex = 16;
            this.simpleButton_Cancel.Text = "取消(&C)";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.Location = new System.Drawing.Point(159, 281);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_Edit.TabIndex = 102;
            this.simpleButton_Edit.Text = "编辑";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // numberTextBox_Email
            // 
            this.numberTextBox_Email.Location = new System.Drawing.Point(367, 170);
            this.numberTextBox_Email.Name = "numberTextBox_Email";
            this.numberTextBox_Email.Size = new System.Drawing.Size(185, 20);
            this.numberTextBox_Email.TabIndex = 14;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Location = new System.Drawing.Point(45, 42);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 103;
            this.labelControl15.Text = "*";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Location = new System.Drawing.Point(46, 147);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 103;
            this.labelControl16.Text = "*";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Location = new System.Drawing.Point(45, 121);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 103;
            this.labelControl17.Text = "*";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Location = new System.Drawing.Point(21, 16);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(7, 14);
            this.labelControl18.TabIndex = 103;
            this.labelControl18.Text = "*";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Location = new System.Drawing.Point(328, 122);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(7, 14);
            this.labelControl19.TabIndex = 103;
            this.labelControl19.Text = "*";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Location = new System.Drawing.Point(21, 239);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(170, 20);
            this.labelControl20.TabIndex = 104;
            this.labelControl20.Text = "(带有*号标识的为必填项目)";
            // 
            // dateEdit_Birthday
            // 
            this.dateEdit_Birthday.Location = new System.Drawing.Point(367, 10);
            this.dateEdit_Birthday.Name = "dateEdit_Birthday";
            this.dateEdit_Birthday.Size = new System.Drawing.Size(185, 22);
            this.dateEdit_Birthday.TabIndex = 105;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(31, 208);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 13);
            this.labelControl21.TabIndex = 107;
            this.labelControl21.Text = "电子签名";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(198, 203);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 108;
            this.button1.Text = "选择";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(279, 203);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 109;
            this.button2.Text = "录入";
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(85, 196);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(97, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 110;
            this.pictureBox1.TabStop = false;
            // 
            // phoneFormat_Telphone
            // 
            this.phoneFormat_Telphone.Location = new System.Drawing.Point(367, 92);
            this.phoneFormat_Telphone.Name = "phoneFormat_Telphone";
            this.phoneFormat_Telphone.ReadOnly = false;
            this.phoneFormat_Telphone.Size = new System.Drawing.Size(185, 20);
            this.phoneFormat_Telphone.TabIndex = 11;
            // 
            // phoneFormat_CellPhone
            // 
            this.phoneFormat_CellPhone.Location = new System.Drawing.Point(367, 118);
            this.phoneFormat_CellPhone.Name = "phoneFormat_CellPhone";
            this.phoneFormat_CellPhone.ReadOnly = false;
            this.phoneFormat_CellPhone.Size = new System.Drawing.Size(185, 20);
            this.phoneFormat_CellPhone.TabIndex = 12;
            // 
            // comboBoxEdit_NativePlace
            // 
            this.comboBoxEdit_NativePlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_NativePlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_NativePlace.FormattingEnabled = true;
            this.comboBoxEdit_NativePlace.Items.AddRange(new object[] {
            "北京（京）",
            "天津（津）",
            "上海（沪）",
            "重庆（渝）",
            "河北省（冀）",
            "山西省（晋）",
            "辽宁省（辽）",
            "吉林省（吉）",
            "黑龙江省（黑）",
            "江苏省（苏）",
            "浙江省（浙）",
            "安徽省（皖) ",
            "福建省（闽）",
            "江西省（赣）",
            "山东省（鲁）",
            "河南省（豫）",
            "湖北省（鄂）",
            "湖南省（湘）",
            "广东省（粤）",
            "海南省（琼）",
            "四川省（川）",
            "贵州省（贵）",
            "云南省（云）",
            "陕西省（陕）",
            "甘肃省（甘）",
            "青海省（青）",
            "新疆维吾尔族自治区（新）",
            "广西壮族自治区（桂）",
            "宁夏回族自治区（宁）",
            "内蒙古自治区（蒙）",
            "西藏自治区（藏）",
            "港澳台地区"});
            this.comboBoxEdit_NativePlace.Location = new System.Drawing.Point(367, 64);
            this.comboBoxEdit_NativePlace.Name = "comboBoxEdit_NativePlace";
            this.comboBoxEdit_NativePlace.Size = new System.Drawing.Size(185, 22);
            this.comboBoxEdit_NativePlace.TabIndex = 111;
            // 
            // comboBoxEdit_Position
            // 
            this.comboBoxEdit_Position.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Position.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Position.FormattingEnabled = true;
            this.comboBoxEdit_Position.Items.AddRange(new object[] {
            "维修员",
            "库房人员",
            "生产员",
            "研发员",
            "负责人",
            "采购员",
            "质检员",
            "库管员"});
            this.comboBoxEdit_Position.Location = new System.Drawing.Point(84, 142);
            this.comboBoxEdit_Position.Name = "comboBoxEdit_Position";
            this.comboBoxEdit_Position.Size = new System.Drawing.Size(185, 22);
            this.comboBoxEdit_Position.TabIndex = 111;
            // 
            // comboBoxEdit_Department
            // 
            this.comboBoxEdit_Department.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Department.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Department.FormattingEnabled = true;
            this.comboBoxEdit_Department.Items.AddRange(new object[] {
            "技术服务中心",
            "生产中心",
            "市场中心",
            "研发中心",
            "科技管理部",
            "财务部"});
            this.comboBoxEdit_Department.Location = new System.Drawing.Point(84, 116);
            this.comboBoxEdit_Department.Name = "comboBoxEdit_Department";
            this.comboBoxEdit_Department.Size = new System.Drawing.Size(185, 22);
            this.comboBoxEdit_Department.TabIndex = 111;
            // 
            // comboBoxEdit_Branch
            // 
            this.comboBoxEdit_Branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Branch.FormattingEnabled = true;
            this.comboBoxEdit_Branch.Items.AddRange(new object[] {
            "示例企业甲"});
            this.comboBoxEdit_Branch.Location = new System.Drawing.Point(84, 90);
            this.comboBoxEdit_Branch.Name = "comboBoxEdit_Branch";
            this.comboBoxEdit_Branch.Size = new System.Drawing.Size(185, 22);
            this.comboBoxEdit_Branch.TabIndex = 111;
            // 
            // comboBoxEdit_Gender
            // 
            this.comboBoxEdit_Gender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Gender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Gender.FormattingEnabled = true;
            this.comboBoxEdit_Gender.Items.AddRange(new object[] {
            "女",
            "男"});
            this.comboBoxEdit_Gender.Location = new System.Drawing.Point(84, 64);
            this.comboBoxEdit_Gender.Name = "comboBoxEdit_Gender";
            this.comboBoxEdit_Gender.Size = new System.Drawing.Size(185, 22);
            this.comboBoxEdit_Gender.TabIndex = 111;
            // 
            // StaffDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 335);
            this.Controls.Add(this.comboBoxEdit_Gender);
            this.Controls.Add(this.comboBoxEdit_Branch);
            this.Controls.Add(this.comboBoxEdit_Department);
            this.Controls.Add(this.comboBoxEdit_Position);
            this.Controls.Add(this.comboBoxEdit_NativePlace);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.dateEdit_Birthday);
            this.Controls.Add(this.phoneFormat_Telphone);
            this.Controls.Add(this.phoneFormat_CellPhone);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.numberTextBox_Email);
            this.Controls.Add(this.simpleButton_Cancel);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEdit_QQ);
            this.Controls.Add(this.textEdit_WeChat);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_Age);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_No);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.simpleButton_Edit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StaffDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员信息";
            this.Load += new System.EventHandler(this.StaffDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Age.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WeChat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_QQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextBox_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_No;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Age;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_WeChat;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit_QQ;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraEditors.TextEdit numberTextBox_Email;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_CellPhone;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Telphone;
        private System.Windows.Forms.DateTimePicker dateEdit_Birthday;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox comboBoxEdit_NativePlace;
        private System.Windows.Forms.ComboBox comboBoxEdit_Position;
        private System.Windows.Forms.ComboBox comboBoxEdit_Department;
        private System.Windows.Forms.ComboBox comboBoxEdit_Branch;
        private System.Windows.Forms.ComboBox comboBoxEdit_Gender;
    }
}
