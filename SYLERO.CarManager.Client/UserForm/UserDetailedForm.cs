/*
 * Creates or edits one user account in a dialog whose mode comes from BtnFunc: Add starts from a
 * blank UserInfo with every input enabled, while Edit shows the UserInfo the caller supplied
 * read-only until the edit button is pressed. Saving asks for confirmation, runs the field checks
 * in ContentIsNull, then AddNew or Modify copies control values into UserInfo and passes it to
 * UserListFormBLL, where a result code of 1 means success. Choosing a staff member in
 * staffNameText fills staff number, phones, age, birthday and gender, and one position locks the
 * right and type boxes. The type box switches between an internal-staff layout and a customer
 * layout, and the customer layout fixes the right selection. Combo indexes map to stored values:
 * Type and Gender by index, Right by index plus one.
 */
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common.Helpers;
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.UserForm
{
    /// <summary>
    /// Dialog for one account; for Edit mode the caller must set BtnFunc and UserInfo before the
    /// form loads, because Load reads both.
    /// </summary>
    public class UserDetailedForm : DevExpress.XtraEditors.XtraForm
    {
        #region 变量声明

        /// <summary>
        /// 操作类型
        /// </summary>
        public BtnFunctionType BtnFunc { get; set; }
        /// <summary>
        /// Raised with null sender and null arguments after a successful add, and only when the
        /// user chooses to keep adding; when the user declines, the form closes without raising it.
        /// </summary>
        public event EventHandler RefeshDevice;
        /// <summary>
        /// Sends added and modified accounts to the business layer and returns a CustomResult.
        /// </summary>
        private UserListFormBLL UserListBll = new UserListFormBLL();
        /// <summary>
        /// Used only by SetItemText to fetch the full staff record for the account being shown.
        /// </summary>
        private StaffListFormBLL _staffListFormBLL = new StaffListFormBLL();
        /// <summary>
        /// 当前编辑的账号信息
        /// </summary>
        public UserInfo UserInfo { get; set; }
        /// <summary>
        /// Set to true only by the cancel button, so a caller can tell a cancelled close from a
        /// close after saving.
        /// </summary>
        public bool IsCancel { get; set; }
        #endregion

        #region 窗口、控件事件

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserDetailedForm()
        {
            InitializeComponent();
            // Gives handlers that read UserInfo an object to work on before the caller assigns
            // one; a caller that assigns UserInfo replaces this instance.
            this.UserInfo = new UserInfo();
            this.staffNameText.SelecteItemChanged += new StaffNameText.SelecteItemEventHandler(StaffNameText_SelecteItemChanged1);
            IsCancel = false;
        }
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void DetailedForm_Load(object sender, EventArgs e)
        {
            // Setting index 0 raises the type-changed handler, which reads UserInfo.StaffInfo, so
            // UserInfo.StaffInfo must already be non-null at load time.
            comboBoxEdit_Type.SelectedIndex = 0;
            this.simpleButton_Cancle.Focus();
            // In Add mode EnableControl() runs later and enables the staff number box again; this
            // line has lasting effect only in Edit mode.
            this.textEdit_StaffNo.Enabled = false;
            phoneFormat_Cellphone.Watermark = "[必填项]";
            this.staffNameText.Watermark = "[必填项]";
            try
            {
                base.Focus();
                if (this.BtnFunc == BtnFunctionType.Add)
                {
                    this.simpleButton_Modify.Hide();
                    this.simpleButton_OK.Show();
                    // Clearup swaps in a fresh UserInfo and blanks the controls before
                    // EnableControl unlocks them.
                    Clearup();
                    EnableControl();
                }

                if (this.BtnFunc == BtnFunctionType.Edit)
                {
                    this.simpleButton_Modify.Show();
                    this.simpleButton_OK.Hide();
                    SetItemText();
                    // Edit mode starts read-only; simpleButton_Modify_Click unlocks the fields and
                    // swaps the edit button for the save button.
                    EnableControl(false);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "初始化异常", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);         
            }

 
        }

        /// <summary>
        /// 确定按钮鼠标释放时
        /// </summary>
        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            // Choosing No returns before any validation or saving takes place.
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            try
            {
                if (this.BtnFunc == BtnFunctionType.Add)//添加
                {
                    // ContentIsNull returns true when every check passes, so saving goes ahead
                    // only on true.
                    if (ContentIsNull())
                    {
                        if (AddNew())
                        {
                            string rightstring = this.comboBoxEdit_Right.Text.ToString();

                            // The summary shows the password as typed, read from the box before
                            // Clearup empties it.
                            var content = string.Format("账号添加成功!\n\n    用户名:{0}\n    密码:{1}\n    用户权限:{2}\n    用户姓名:{3}\n\n是否继续添加账号?", this.textEdit_Username.Text, this.textEdit_Password.Text, rightstring, this.staffNameText.Text);
                            DialogResult result = XtraMessageBox.Show(content,
                                "账号添加", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (result == DialogResult.Yes)
                            {
                                // Continuing keeps the dialog open with a new blank UserInfo and
                                // then tells listeners to refresh.
                                Clearup();
                                if (RefeshDevice != null)
                                {
                                    RefeshDevice(null, null);
                                }
                                return;
                            }
                            this.Close();
                        }
                    }
                }

                if (this.BtnFunc == BtnFunctionType.Edit)//修改
                {
                    if (ContentIsNull())
                    {
                        if (Modify())
                        {
                            // Stays null when Right matches none of the three types, and
                            // string.Format then prints an empty name.
                            string rightNmae=null;
                            if (UserInfo.Right == (int)RightType.CommonAdmin )
                            { rightNmae = "管理员"; }
                            if (UserInfo.Right == (int)RightType.User)
                            { rightNmae = "普通用户"; }
                            if (UserInfo.Right == (int)RightType.Visitor)
                            { rightNmae = "游客"; }
                            // The message masks the password, and after the decrypt and re-encrypt
                            // with the same key UserInfo.PassWord is again in its encrypted form.
                            UserInfo.PassWord = Md5Helper.Instance.DecryptString(UserInfo.PassWord, "<PASSWORD_KEY>");
                            var content = string.Format("账号修改成功!\n\n    用户名:{0}\n    密码:******\n    用户权限:{1}\n    用户姓名:{2}", UserInfo.UserName, rightNmae, UserInfo.PersonName);
                            UserInfo.PassWord = Md5Helper.Instance.EncryptString(UserInfo.PassWord, "<PASSWORD_KEY>");
                            XtraMessageBox.Show(content,"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // When the edited account belongs to the logged-in user's staff
                            // record, the whole application exits after the message.
                            if (Session.LoginUser.StaffId == UserInfo.StaffId)
                                Application.Exit();
                            this.Close();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "保存异常", ex);
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                
            }

        }

        /// <summary>
        /// 修改用户
        /// </summary>    
        private bool Modify()
        {
            try
            {

                int age;
                // TryParse gives 0 for empty or non-numeric text, so "35" sets the age to 35 while
                // an empty box keeps the old age because of the age > 0 test.
                Int32.TryParse(this.textEdit_Age.Text.Trim(), out age);
                if (UserInfo.Age != age && age > 0)
                    UserInfo.Age = age;

                if (UserInfo.BirthDay != this.dateEdit_Birthday.Value)
                    UserInfo.BirthDay = this.dateEdit_Birthday.Value;
                if (UserInfo.Email != this.numberTextBox_Email.Text)
                    UserInfo.Email = this.numberTextBox_Email.Text;
                if (UserInfo.UserName != this.textEdit_Username.Text)
                    UserInfo.UserName = this.textEdit_Username.Text;

                // Read without a null check, so staffNameText.Staffer must hold a staff object at
                // this point.
                UserInfo.StaffId = this.staffNameText.Staffer.Id;

                if (UserInfo.Phone != this.phoneFormat_Telphone.Text)
                    UserInfo.Phone = this.phoneFormat_Telphone.Text;
                if (UserInfo.PersonName != this.staffNameText.Text)
                    UserInfo.PersonName = this.staffNameText.Text;
                if (UserInfo.MobilePhone != this.phoneFormat_Cellphone.Text)
                    UserInfo.MobilePhone = this.phoneFormat_Cellphone.Text;
                // In Edit mode the box holds the value SetItemText loaded from UserInfo, so an
                // untouched box matches and is not encrypted again; only new text is
                // length-checked and encrypted.
                if (UserInfo.PassWord != this.textEdit_Password.Text)
                {
                    // A password such as "abc" (length 3) is rejected; the box is cleared and
                    // focused, and Modify returns false without saving.
                    if (this.textEdit_Password.Text.Length < 4)
                    {
                        XtraMessageBox.Show("请输入长度至少为4位的密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.textEdit_Password.Text = "";
                        this.textEdit_Password.Focus();
                        return false;
                    }
                    UserInfo.PassWord = Md5Helper.Instance.EncryptString(this.textEdit_Password.Text, "<PASSWORD_KEY>");
                }
                // The gender index is the enum value, so item 0 "女" maps to value 0 and item 1 "男"
                // to value 1.
                if (UserInfo.Gender != (int)(GenderEnum)this.comboBoxEdit_Gender.SelectedIndex)
                    UserInfo.Gender = (int)(GenderEnum)Enum.Parse(typeof(GenderEnum), this.comboBoxEdit_Gender.SelectedIndex.ToString());
   
                // Right items are offset by one: index 0 "管理员" gives 1, index 1 "普通用户" gives 2,
                // index 2 "游客" gives 3.
                if (UserInfo.Right != (int)(RightType)Enum.Parse(typeof(RightType), (comboBoxEdit_Right.SelectedIndex+1).ToString()))
                    UserInfo.Right = (int)(RightType)Enum.Parse(typeof(RightType), (comboBoxEdit_Right.SelectedIndex+1).ToString());
                if (UserInfo.Type != (int)(UserType)Enum.Parse(typeof(UserType), comboBoxEdit_Type.SelectedIndex.ToString()))
                    UserInfo.Type = (int)(UserType)Enum.Parse(typeof(UserType), comboBoxEdit_Type.SelectedIndex.ToString());

                CustomResult result = UserListBll.ModifyUserInfo(UserInfo);
                // Any result code other than 1 shows the layer's message and keeps the dialog
                // open.
                if (result.result != 1)
                {
                    XtraMessageBox.Show(result.msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported to the caller as false, so the save handler
                // shows no success message.
                LogHelper.WriteLog(LogLevelEnum.Fatal, "修改异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void simpleButton_Cancle_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认退出当前窗口吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Set before Close so the flag is already true when the owner reacts to the form
            // closing.
            this.IsCancel = true;
            this.Close();
        }
        #endregion

        #region 事件方法
        /// <summary>
        /// 添加新的
        /// </summary>
        private bool AddNew()
        {
            try
            {
                UserInfo.PersonName = this.staffNameText.Text;
                // The length check runs after PersonName is assigned, so a rejected password
                // leaves that assignment in UserInfo.
                if (this.textEdit_Password.Text.Length < 4)
                {
                    XtraMessageBox.Show("请输入一个至少4位长度的密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.textEdit_Password.Text = "";
                    this.textEdit_Password.Focus();
                    return false;
                }
                UserInfo.PassWord = this.textEdit_Password.Text;
                UserInfo.Gender = (int)(GenderEnum)Enum.Parse(typeof(GenderEnum), this.comboBoxEdit_Gender.SelectedIndex.ToString());
                UserInfo.BirthDay = this.dateEdit_Birthday.Value;
                UserInfo.Type = (int)(UserType)Enum.Parse(typeof(UserType), this.comboBoxEdit_Type.SelectedIndex.ToString());

                // Same index-plus-one mapping as in Modify, so the first item is stored as 1.
                UserInfo.Right = (int)(RightType)Enum.Parse(typeof(RightType), (this.comboBoxEdit_Right.SelectedIndex + 1).ToString());

                UserInfo.MobilePhone = this.phoneFormat_Cellphone.Text;
                UserInfo.Phone = this.phoneFormat_Telphone.Text;
                UserInfo.Email = this.numberTextBox_Email.Text;
                // The user name is trimmed before it is stored.
                UserInfo.UserName = this.textEdit_Username.Text.Trim();
                UserInfo.StaffId = this.staffNameText.Staffer.Id;
                CustomResult result = UserListBll.AddUserInfo(UserInfo);
                if (result.result != 1)
                {
                    // A non-1 result code shows the layer's message as an error and keeps the form
                    // open for correction.
                    XtraMessageBox.Show(result.msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false; ;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "添加信息异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 内容是否为空
        /// </summary>
        /// <returns></returns>
        private bool ContentIsNull()
        {
            // Runs only for the internal type (index 0); customer accounts may be saved without a
            // matching staff record.
            if (staffNameText.IsEmptyStaff() && this.comboBoxEdit_Type.SelectedIndex == 0)
            {
                XtraMessageBox.Show("该职员不存在，请在【人员管理】中添加后再创建账号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Checks run in form order and stop at the first failure, which shows a message,
            // focuses the field and returns false.
            if (this.textEdit_Username.Text == "")
            {
                XtraMessageBox.Show("用户名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textEdit_Username.Focus();
                return false;
            }
            if (this.textEdit_Password.Text == "")
            {
                XtraMessageBox.Show("密码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textEdit_Password.Focus();
                return false;
            }
            if (this.staffNameText.Text == "")
            {
                XtraMessageBox.Show("姓名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.staffNameText.Focus();
                return false;
            }


            if (this.comboBoxEdit_Right.Text == "")
            {
                XtraMessageBox.Show("请选择权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.comboBoxEdit_Right.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.phoneFormat_Cellphone.Text.Trim()))
            {
                XtraMessageBox.Show("请填写手机号码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.phoneFormat_Cellphone.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.comboBoxEdit_Type.Text))
            {
                XtraMessageBox.Show("请选择用户类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.comboBoxEdit_Type.Focus();
                return false;
            }

            return true;

        }
        #endregion

        /// <summary>
        /// Switches between the internal layout (index 0) and the customer layout (index 1) and
        /// relies on UserInfo.StaffInfo being non-null, since it reads Position and No without a
        /// check.
        /// </summary>
        private void comboBoxEdit_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxEdit_Type.SelectedIndex == 0)
            {
                this.label_StaffNo.Text = "员工编号";
                // For internal accounts the right box stays locked when the linked staff holds the
                // StaffDustman position.
                this.comboBoxEdit_Right.Enabled = this.UserInfo.StaffInfo.Position == (int)PositionType.StaffDustman ? false : true;
                this.textEdit_StaffNo.Enabled = false;
                this.staffNameText.IsSearch = false;



            }

            if (this.comboBoxEdit_Type.SelectedIndex == 1)
            {
                this.label_StaffNo.Text = "用户机构";
                // Customer accounts are fixed to the third right item, "游客" (stored as 3), and
                // cannot change it.
                this.comboBoxEdit_Right.SelectedIndex = 2;
                this.comboBoxEdit_Right.Enabled = false ;
                // Clears the number only when it still shows the linked staff's number, so text
                // the user typed for the organisation is kept.
                this.textEdit_StaffNo.Text = this.textEdit_StaffNo.Text.Equals(UserInfo.StaffInfo.No) ? "" : this.textEdit_StaffNo.Text;
                this.textEdit_StaffNo.Enabled = true;
                this.staffNameText.IsSearch = true;



            }
        }

        private void simpleButton_Modify_Click(object sender, EventArgs e)
        {
            this.simpleButton_Modify.Hide();
            this.simpleButton_OK.Show();
            this.textEdit_Age.Enabled = true;
            this.numberTextBox_Email.Enabled = true;
            this.phoneFormat_Cellphone.Enabled = true;
            this.staffNameText.Enabled = true;
            this.textEdit_Password.Enabled = true;
            this.phoneFormat_Telphone.Enabled = true;
            this.textEdit_Username.Enabled = true;
            this.comboBoxEdit_Gender.Enabled = true;
            // The type box is enabled here whatever the type, so the following check changes only
            // the right box.
            this.comboBoxEdit_Type.Enabled = true;
                
            this.dateEdit_Birthday.Enabled = true;
            // Customer accounts (index 1) keep the right box locked at the value set by the type
            // handler.
            if (this.comboBoxEdit_Type.SelectedIndex != 1)
            {
                this.comboBoxEdit_Type.Enabled = true;
                this.comboBoxEdit_Right.Enabled = true;
            }
        }


        /// <summary>
        /// 设置账号信息到界面
        /// </summary>
        private void SetItemText()
        {
            this.textEdit_Age.Text = this.UserInfo.Age.ToString();
            this.numberTextBox_Email.Text = this.UserInfo.Email;
            this.phoneFormat_Cellphone.Text = this.UserInfo.MobilePhone;
            this.staffNameText.Text = this.UserInfo.PersonName;
            // In Edit mode this loads the stored form of the password, which Modify later compares
            // against to detect a change.
            this.textEdit_Password.Text = this.UserInfo.PassWord;
            this.phoneFormat_Telphone.Text = this.UserInfo.Phone;
            this.textEdit_StaffNo.Text = this.UserInfo.StaffInfo.No;
            // Looks up the staff record by id so that Modify can read staffNameText.Staffer.Id
            // later.
            this.staffNameText.Staffer = _staffListFormBLL.GetStaffInfoById(this.UserInfo.StaffInfo.Id);
            this.textEdit_Username.Text = UserInfo.UserName;
            // Setting the type index raises comboBoxEdit_Type_SelectedIndexChanged, which may lock
            // or reset the right box before the right index is set below.
            this.comboBoxEdit_Type.SelectedIndex = (int)this.UserInfo.Type;
            this.comboBoxEdit_Gender.SelectedIndex = (int)this.UserInfo.Gender;
            // Reverses the index-plus-one mapping: Right 3 selects index 2, while Right 0 gives -1
            // and selects nothing.
            this.comboBoxEdit_Right.SelectedIndex = (int)this.UserInfo.Right - 1 > -1 ? (int)this.UserInfo.Right - 1 : -1;
            // DateTime.MinValue marks an unset birthday and is shown as today; any other value is
            // shown without its time part.
            this.dateEdit_Birthday.Value = this.UserInfo.BirthDay == DateTime.MinValue ? DateTime.Now : this.UserInfo.BirthDay.Date;
            this.simpleButton_Cancle.Text = "关闭";
        }

        /// <summary>
        /// Runs when staffNameText reports a selection, unlocking the right and type boxes before
        /// deciding whether to lock them again.
        /// </summary>
        private void StaffNameText_SelecteItemChanged1(StaffInfo staff)
        {
            this.comboBoxEdit_Right.Enabled = true;
            this.comboBoxEdit_Type.Enabled = true;
            // An id of zero or below means no real staff member; the number is cleared and
            // UserInfo.StaffInfo keeps its previous value.
            if (staff.Id <= 0)
            {
                this.textEdit_StaffNo.Text = "";
                return;
            }
            this.UserInfo.StaffInfo = staff;
            this.textEdit_StaffNo.Text = staff.No;
            this.textEdit_StaffNo.Enabled = false;
            this.phoneFormat_Cellphone.Text = staff.MobilePhone;
            this.phoneFormat_Telphone.Text = staff.Phone;
            this.textEdit_Age.Text = staff.Age.ToString();
            this.dateEdit_Birthday.Value = staff.BirthDay.Date;
            // A StaffDustman staff member is locked to the second right item (stored as 2) and to
            // the internal type.
            if (staff.Position == (int)PositionType.StaffDustman)
            {
                this.comboBoxEdit_Right.SelectedIndex = 1;
                this.comboBoxEdit_Right.Enabled = false;
                this.comboBoxEdit_Type.SelectedIndex = 0;
                this.comboBoxEdit_Type.Enabled = false;
            }

            // A staff member whose gender is IsNil leaves the current gender selection unchanged.
            if (staff.Gender != (int)GenderEnum.IsNil)
                this.comboBoxEdit_Gender.SelectedIndex = (int)staff.Gender;

            // With an empty name box the lock applied above is lifted again.
            if (string.IsNullOrEmpty(this.staffNameText.Text  ))
            {
                this.comboBoxEdit_Right.Enabled = true;
                this.comboBoxEdit_Type.Enabled = true;
            }

            

        }

        /// <summary>
        /// 清除
        /// </summary>
        private void Clearup()
        {
            // Replaces UserInfo, so the caller's reference to the old object no longer matches the
            // one the form edits.
            this.UserInfo = new UserInfo();
            SetItemText();
        }

        /// <summary>
        /// Enables or disables every input together; the default true unlocks all of them,
        /// including the staff number box.
        /// </summary>
        private void EnableControl(bool isSet = true)
        {
            this.textEdit_Age.Enabled = isSet;
            this.numberTextBox_Email.Enabled = isSet;
            this.phoneFormat_Cellphone.Enabled = isSet;
            this.staffNameText.Enabled = isSet;
            this.textEdit_Password.Enabled = isSet;
            this.phoneFormat_Telphone.Enabled = isSet;
            this.textEdit_Username.Enabled = isSet;
            this.comboBoxEdit_Gender.Enabled = isSet;
            this.comboBoxEdit_Right.Enabled = isSet;
            this.comboBoxEdit_Type.Enabled = isSet;
            this.textEdit_StaffNo.Enabled = isSet;
            this.dateEdit_Birthday.Enabled = isSet;
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds designer-created components that need disposal; Dispose releases it only when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the OK and edit buttons sit almost on top of each other, and Load and
        /// the edit handler show one and hide the other.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDetailedForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lable = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Username = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Password = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Age = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Gender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.label_StaffNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Cancle = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Modify = new DevExpress.XtraEditors.SimpleButton();
            this.numberTextBox_Email = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_StaffNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Birthday = new System.Windows.Forms.DateTimePicker();
            this.phoneFormat_Telphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.phoneFormat_Cellphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.staffNameText = new SYLERO.CarManager.Client.PublicCtl.StaffNameText();
            this.comboBoxEdit_Type = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Right = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Username.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Age.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Gender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextBox_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StaffNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "用户名";
            // 
            // lable
            // 
            this.lable.Location = new System.Drawing.Point(46, 97);
            this.lable.Name = "lable";
            this.lable.Size = new System.Drawing.Size(24, 14);
            this.lable.TabIndex = 0;
            this.lable.Text = "密码";
            // 
            // textEdit_Username
            // 
            this.textEdit_Username.Location = new System.Drawing.Point(76, 56);
            this.textEdit_Username.Name = "textEdit_Username";
            this.textEdit_Username.Properties.MaxLength = 50;
            this.textEdit_Username.Properties.NullValuePrompt = "[区分大小写]";
            this.textEdit_Username.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Username.Size = new System.Drawing.Size(120, 20);
            this.textEdit_Username.TabIndex = 1;
            // 
            // textEdit_Password
            // 
            this.textEdit_Password.EditValue = "";
            this.textEdit_Password.Location = new System.Drawing.Point(76, 94);
            this.textEdit_Password.Name = "textEdit_Password";
            this.textEdit_Password.Properties.NullValuePrompt = "[请输入至少4位长度]";
            this.textEdit_Password.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Password.Properties.PasswordChar = '*';
            this.textEdit_Password.Size = new System.Drawing.Size(120, 20);
            this.textEdit_Password.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(45, 249);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "年龄";
            // 
            // textEdit_Age
            // 
            this.textEdit_Age.Location = new System.Drawing.Point(76, 246);
            this.textEdit_Age.Name = "textEdit_Age";
            this.textEdit_Age.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Age.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Age.Properties.Mask.EditMask = "[0-9]+";
            this.textEdit_Age.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_Age.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit_Age.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Age.Properties.MaxLength = 3;
            this.textEdit_Age.Size = new System.Drawing.Size(120, 20);
            this.textEdit_Age.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(46, 137);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "姓名";
            // 
            // comboBoxEdit_Gender
            // 
            this.comboBoxEdit_Gender.Location = new System.Drawing.Point(76, 208);
            this.comboBoxEdit_Gender.Name = "comboBoxEdit_Gender";
            this.comboBoxEdit_Gender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Gender.Properties.Items.AddRange(new object[] {
            "女",
            "男"});
            this.comboBoxEdit_Gender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Gender.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEdit_Gender.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(46, 211);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "性别";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(259, 173);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "手机";
            // 
            // label_StaffNo
            // 
            this.label_StaffNo.Location = new System.Drawing.Point(235, 135);
            this.label_StaffNo.Name = "label_StaffNo";
            this.label_StaffNo.Size = new System.Drawing.Size(48, 14);
            this.label_StaffNo.TabIndex = 0;
            this.label_StaffNo.Text = "员工编号";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(259, 249);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "邮箱";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(235, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "用户类型";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(259, 97);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "权限";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(259, 211);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "座机";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(22, 173);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "出生日期";
            // 
            // simpleButton_Cancle
            // 
            this.simpleButton_Cancle.Location = new System.Drawing.Point(235, 315);
            this.simpleButton_Cancle.Name = "simpleButton_Cancle";
            this.simpleButton_Cancle.Size = new System.Drawing.Size(75, 30);
            this.simpleButton_Cancle.TabIndex = 14;
            this.simpleButton_Cancle.Text = "取消(&C)";
            this.simpleButton_Cancle.Click += new System.EventHandler(this.simpleButton_Cancle_Click);
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Location = new System.Drawing.Point(121, 315);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 30);
            this.simpleButton_OK.TabIndex = 12;
            this.simpleButton_OK.Text = "保存(&S)";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // simpleButton_Modify
            // 
            this.simpleButton_Modify.Location = new System.Drawing.Point(120, 315);
            this.simpleButton_Modify.Name = "simpleButton_Modify";
            this.simpleButton_Modify.Size = new System.Drawing.Size(75, 30);
            this.simpleButton_Modify.TabIndex = 13;
            this.simpleButton_Modify.Text = "编辑(&E)";
            this.simpleButton_Modify.Click += new System.EventHandler(this.simpleButton_Modify_Click);
            // 
            // numberTextBox_Email
            // 
            this.numberTextBox_Email.Location = new System.Drawing.Point(289, 246);
            this.numberTextBox_Email.Name = "numberTextBox_Email";
            this.numberTextBox_Email.Size = new System.Drawing.Size(120, 20);
            this.numberTextBox_Email.TabIndex = 12;
            // 
            // textEdit_StaffNo
            // 
            this.textEdit_StaffNo.Location = new System.Drawing.Point(289, 134);
            this.textEdit_StaffNo.Name = "textEdit_StaffNo";
            this.textEdit_StaffNo.Size = new System.Drawing.Size(120, 20);
            this.textEdit_StaffNo.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(22, 272);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(149, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "(带有*号标识的为必填项目)";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 59);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(36, 97);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(36, 137);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "*";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(248, 97);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 22;
            this.labelControl15.Text = "*";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(250, 173);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 22;
            this.labelControl16.Text = "*";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(226, 59);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 22;
            this.labelControl17.Text = "*";
            // 
            // dateEdit_Birthday
            // 
            this.dateEdit_Birthday.Location = new System.Drawing.Point(76, 168);
            this.dateEdit_Birthday.Name = "dateEdit_Birthday";
            this.dateEdit_Birthday.Size = new System.Drawing.Size(120, 22);
            this.dateEdit_Birthday.TabIndex = 23;
            // 
            // phoneFormat_Telphone
            // 
            this.phoneFormat_Telphone.Location = new System.Drawing.Point(289, 205);
            this.phoneFormat_Telphone.Name = "phoneFormat_Telphone";
            this.phoneFormat_Telphone.ReadOnly = false;
            this.phoneFormat_Telphone.Size = new System.Drawing.Size(120, 20);
            this.phoneFormat_Telphone.TabIndex = 11;
            // 
            // phoneFormat_Cellphone
            // 
            this.phoneFormat_Cellphone.Location = new System.Drawing.Point(289, 170);
            this.phoneFormat_Cellphone.Name = "phoneFormat_Cellphone";
            this.phoneFormat_Cellphone.ReadOnly = false;
            this.phoneFormat_Cellphone.Size = new System.Drawing.Size(120, 20);
            this.phoneFormat_Cellphone.TabIndex = 10;
            // 
            // staffNameText
            // 
            this.staffNameText.IsSearch = true;
            this.staffNameText.Location = new System.Drawing.Point(76, 134);
            this.staffNameText.Name = "staffNameText";
            this.staffNameText.NullValuePrompt = "";
            this.staffNameText.ReadOnly = false;
            this.staffNameText.Size = new System.Drawing.Size(119, 20);
            this.staffNameText.Staffer = null;
            this.staffNameText.TabIndex = 3;
            // 
            // comboBoxEdit_Type
            // 
            this.comboBoxEdit_Type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Type.FormattingEnabled = true;
            this.comboBoxEdit_Type.Items.AddRange(new object[] {
            "内部人员",
            "客户人员"});
            this.comboBoxEdit_Type.Location = new System.Drawing.Point(288, 56);
            this.comboBoxEdit_Type.Name = "comboBoxEdit_Type";
            this.comboBoxEdit_Type.Size = new System.Drawing.Size(121, 22);
            this.comboBoxEdit_Type.TabIndex = 24;
            this.comboBoxEdit_Type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Type_SelectedIndexChanged);
            // 
            // comboBoxEdit_Right
            // 
            this.comboBoxEdit_Right.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Right.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Right.FormattingEnabled = true;
            this.comboBoxEdit_Right.Items.AddRange(new object[] {
            "管理员",
            "普通用户",
            "游客"});
            this.comboBoxEdit_Right.Location = new System.Drawing.Point(289, 94);
            this.comboBoxEdit_Right.Name = "comboBoxEdit_Right";
            this.comboBoxEdit_Right.Size = new System.Drawing.Size(121, 22);
            this.comboBoxEdit_Right.TabIndex = 25;
            // 
            // UserDetailedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 377);
            this.Controls.Add(this.comboBoxEdit_Right);
            this.Controls.Add(this.comboBoxEdit_Type);
            this.Controls.Add(this.dateEdit_Birthday);
            this.Controls.Add(this.phoneFormat_Telphone);
            this.Controls.Add(this.phoneFormat_Cellphone);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.staffNameText);
            this.Controls.Add(this.textEdit_StaffNo);
            this.Controls.Add(this.numberTextBox_Email);
            this.Controls.Add(this.simpleButton_Cancle);
            this.Controls.Add(this.comboBoxEdit_Gender);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.label_StaffNo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Age);
            this.Controls.Add(this.textEdit_Password);
            this.Controls.Add(this.textEdit_Username);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lable);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton_Modify);
            this.Controls.Add(this.simpleButton_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDetailedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册账号";
            this.Load += new System.EventHandler(this.DetailedForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Username.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Age.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Gender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextBox_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StaffNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lable;
        private DevExpress.XtraEditors.TextEdit textEdit_Username;
        private DevExpress.XtraEditors.TextEdit textEdit_Password;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Age;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Gender;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl label_StaffNo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancle;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Modify;
        private DevExpress.XtraEditors.TextEdit numberTextBox_Email;
        private DevExpress.XtraEditors.TextEdit textEdit_StaffNo;
        private SYLERO.CarManager.Client.PublicCtl.StaffNameText staffNameText;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Mobile number input; ContentIsNull requires it to be non-blank after trimming.
        /// </summary>
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Cellphone;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Telphone;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.DateTimePicker dateEdit_Birthday;
        /// <summary>
        /// Item order matters: index 0 "内部人员" and index 1 "客户人员" are stored directly as the account
        /// type.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxEdit_Type;
        /// <summary>
        /// Item order matters: the selected index plus one is stored as Right, so reordering the
        /// items changes the rights that get saved.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxEdit_Right;

        #endregion

    }
}
