/*
 * Login dialog that fills the user-name combo from UserLoginBLL.GetLoginUserInfos. Choosing a name
 * fills in that user's stored password and ticks "remember" when one exists. The login button
 * passes name, password and the remember flag to UserLoginBLL.Longin. The form sets
 * DialogResult.OK only when Longin does not return -1; the cancel button returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Model;

namespace SYLERO.CarProductAndRepair.Client
{
    /// <summary>
    /// 登录窗体（经由系统的登录类UserLoginBLL登录）
    /// </summary>
    public class LoginForm : XtraForm
    {
        private readonly UserLoginBLL loginBll = new UserLoginBLL();
        private readonly List<UserInfo> loginUsers;

        public LoginForm()
        {
            InitializeComponent();
            // Loaded before index 0 is selected, because that selection fires
            // SelectedIndexChanged, which looks the user up in this list.
            loginUsers = loginBll.GetLoginUserInfos();
            loginUsers.ForEach(u => comboBox_userName.Items.Add(u.UserName));
            if (loginUsers.Count > 0)
                comboBox_userName.SelectedIndex = 0;
        }

        private void comboBox_userName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches by the combo's Text; an unknown name clears the password and unticks
            // remember.
            UserInfo user = loginUsers.FirstOrDefault(u => u.UserName == comboBox_userName.Text);
            textBox_password.Text = user == null ? "" : user.PassWord;
            checkBox_remember.Checked = !string.IsNullOrEmpty(textBox_password.Text);
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            if (comboBox_userName.Text == "" || textBox_password.Text == "")
            {
                XtraMessageBox.Show("用户名或密码不能为空", "登录提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // -1 means the login failed: the password is cleared for another try and the dialog
            // stays open.
            if (loginBll.Longin(comboBox_userName.Text, textBox_password.Text, checkBox_remember.Checked, true) == -1)
            {
                textBox_password.Text = "";
                textBox_password.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBox_userName = new System.Windows.Forms.ComboBox();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.checkBox_remember = new System.Windows.Forms.CheckBox();
            this.button_login = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label { Text = "用户名", Location = new System.Drawing.Point(20, 23), AutoSize = true });
            this.Controls.Add(new System.Windows.Forms.Label { Text = "密码", Location = new System.Drawing.Point(20, 58), AutoSize = true });
            this.comboBox_userName.SetBounds(80, 20, 180, 22);
            this.comboBox_userName.SelectedIndexChanged += new System.EventHandler(this.comboBox_userName_SelectedIndexChanged);
            this.textBox_password.SetBounds(80, 55, 180, 22);
            this.textBox_password.UseSystemPasswordChar = true;
            this.checkBox_remember.SetBounds(80, 86, 120, 22);
            this.checkBox_remember.Text = "记住密码";
            this.button_login.SetBounds(80, 118, 85, 26);
            this.button_login.Text = "登录";
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            this.button_cancel.SetBounds(175, 118, 85, 26);
            this.button_cancel.Text = "取消";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.button_login;
            this.CancelButton = this.button_cancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.comboBox_userName, this.textBox_password, this.checkBox_remember, this.button_login, this.button_cancel });
            this.ClientSize = new System.Drawing.Size(290, 162);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产管理系统登录";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_userName;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.CheckBox checkBox_remember;
        private DevExpress.XtraEditors.SimpleButton button_login;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
    }
}
