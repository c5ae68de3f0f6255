/*
 * Lets the logged-in user change their password. The OK handler checks three things in order: the
 * old entry against Recv, the two new entries against each other, and the new length. Only then
 * does it call Reset. Reset passes the new password through Md5Helper.EncryptString and saves it
 * with UserListFormBLL.ResetPwd under the session's user name. On success it starts a new copy of
 * the client and kills the current process. The opener must set Recv before the user presses OK.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.BLL.UserBLLS;
using System;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client
{
    public partial class ResetPasswordForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The old-password box must equal this value exactly, with no trimming, for the change to
        /// go ahead.
        /// </summary>
        public string Recv { get; set; }
        public ResetPasswordForm()
        {
            InitializeComponent();
        }

        private void simpleButton_Ok_Click(object sender, EventArgs e)
        {
            //标记,确认操作
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            //当原始密码匹配成功时，进入重置操作
            if (!Compare(textEdit_Src.Text, Recv)) {
                // On a wrong old password, only that box is cleared and refocused; the
                // new-password boxes keep their text.
                XtraMessageBox.Show("原密码输入错误,请重试.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textEdit_Src.Text = "";
                textEdit_Src.Focus();
            } else if (!Compare(textEdit_Dst.Text.Trim(), textEdit_Really.Text.Trim())) {
                //当重复的密码匹配不一致时
                XtraMessageBox.Show("两次输入的密码不一样,请确认后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The new entries are compared after Trim, so "abcd " and "abcd" count as equal.
                textEdit_Dst.Text = "";
                textEdit_Really.Text = "";
                textEdit_Dst.Focus();
            } else if (textEdit_Dst.Text.Length < 4) {
                //如果长度不足，则提示再输入，操作无匹配
                XtraMessageBox.Show("请输入长度至少为4位的密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Length is measured on the untrimmed text, so "abc " has length 4 and passes;
                // Reset also receives the untrimmed text.
                textEdit_Dst.Text = "";
                textEdit_Really.Text = "";
                textEdit_Dst.Focus();
            } else Reset(textEdit_Dst.Text);
        }

        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            //标记，确认退出
            if (XtraMessageBox.Show("确认退出当前窗口吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;            
            this.Close();
        }

        /// <summary>
        /// 密码匹配
        /// </summary>
        /// <param name="old">A处空间值</param>
        /// <param name="target">A处对象值</param>
        /// <returns></returns>
        private bool Compare(string old, string target)
        {
            // Plain string equality: ordinal and case-sensitive, and null equals only null.
            return old == target ? true : false;
        }

        /// <summary>
        /// 密码重置，并启动登陆窗口，自关闭
        /// </summary>
        /// <param name="password"></param>
        private void Reset(string password)
        {
            UserInfo user = new UserInfo();
            user.UserName = SYLERO.CarManager.Common.Session.LoginUser.UserName;
            // ResetPwd never receives the typed text, only the EncryptString result computed with
            // this key.
            password = Md5Helper.Instance.EncryptString(password, "YOUR_PASSWORD_KEY");
            user.PassWord = password;
            UserListFormBLL ulbll = new UserListFormBLL();
            if (ulbll.ResetPwd(user))
                XtraMessageBox.Show("修改密码成功,请重新登录.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                XtraMessageBox.Show("修改密码失败,请重试.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the form stays open so the user can retry.
                return;
            }
            // Restarting through a fresh process and killing this one returns the user to the
            // login form with an empty session.
            System.Diagnostics.Process cp = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process.Start(CommonHelper.Instance.GetCurrentDirectory() + "SYLERO.CarManager.Client.exe");
            cp.Kill();
        }
    }
}
