/*
 * Login window for the client. The constructor applies the locale styling. Load checks for a newer
 * version, which may launch the updater and kill this process, and fills the user combo. Picking a
 * known name fills in its saved password. Login calls UserLoginBLL.Longin; on success it makes a
 * new MainForm the context's main form, sets _isloginSuccess and closes itself. Because the
 * application context has no main form until then, FormClosed kills the process whenever the login
 * form closes without that flag.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Client.Properties;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client
{
    ///<summary>
    ///用户登陆窗口
    ///</summary>
    public partial class UserLogin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used by Load for the version check and user list, and by Login for the credential check.
        /// </summary>
        private UserLoginBLL loginBll = new UserLoginBLL();
        /// <summary>
        /// 登陆状态标识符
        /// </summary>
        private bool _isloginSuccess;
        /// <summary>
        /// 可以登录用户对象列表
        /// </summary>
        private List<UserInfo> LoginUsers;


        /// <summary>
        /// Imported only for UserLogin_MouseDown; the designer sets FormBorderStyle to None, so the
        /// form has no title bar.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Values passed to SendMessage in UserLogin_MouseDown.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF012;
        public const int HTCAPTION = 0x0002;

        public UserLogin()
        {
            InitializeComponent();
            // This handler decides whether closing the form ends the whole process.
            this.FormClosed += UserLogin_FormClosed;
            //初始化列表
            LoginUsers = new List<UserInfo>();
            #region 登录本地处理

            this.AllowDrop = true;

            // Program.Main sets Session.IsLocale before this form is constructed, so the flag is
            // already loaded here.
            if (Session.IsLocale)
            {
                //读取图片
                this.BackgroundImage = Resources.lgo_Local;
                //配置字体蓝色
                System.Drawing.Color customColor = System.Drawing.Color.FromArgb(1, 71, 157);
                checkBox_SaveUserName.ForeColor = customColor;
                checkBox_SaveUserName.Font = new System.Drawing.Font(checkBox_SaveUserName.Font, System.Drawing.FontStyle.Bold);
                AssemblyVersion.ForeColor = customColor;
                button_UserLogin.ForeColor = customColor;
                button_Cancel.ForeColor = customColor;
                button_UserLogin.BackgroundImage = Resources.buttonLocation;
                button_Cancel.BackgroundImage = Resources.buttonLocation;               
            }
            #endregion
        }

        /// <summary>
        /// 如果登录未成功关闭当前窗体时,结束当前进程.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UserLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a successful Login sets the flag. Every other close, including Cancel's
            // Application.Exit, reaches the kill below, because the context's message loop would
            // otherwise keep running with no window.
            if (!_isloginSuccess)
            {
                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();

                string pName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;

                System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcessesByName(pName);

                foreach (System.Diagnostics.Process cp in p)
                {
                    // Matching on Id means other running instances with the same process name are
                    // left alone.
                    if (currentProcess.Id == cp.Id)
                        cp.Kill();
                }
            }
        }
        #region 登陆
        /// <summary>
        /// 用户登陆
        /// </summary>
        private void Login()
        {
            try
            {
                // Only empty text is rejected; whitespace-only input still goes to Longin.
                if (comboBox_userName.Text == "" || textBox_Password.Text == "")
                {
                    XtraMessageBox.Show("用户名或密码不能为空", "登录提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // A result of -1 means a rejected login, and any other value is treated as
                // success. The third argument carries the remember checkbox, and the fourth is
                // always true here.
                int result = loginBll.Longin(comboBox_userName.Text, textBox_Password.Text, checkBox_SaveUserName.Checked, true);

                #region 条件判断
                if (result == -1)
                {
                    //清空当前密码框
                    textBox_Password.Text = "";
                    textBox_Password.Focus();
                    //提示重新输入
                    XtraMessageBox.Show("用户名或密码错误，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The order matters. MainForm is assigned to the context before Close, so the loop
                // follows the new form. The flag is set before Close, so FormClosed does not kill
                // the process.
                if (result != -1)
                {
                    MainForm mainform = new MainForm();
                    Program.context.MainForm = mainform;
                    _isloginSuccess = true;
                    this.Close();
                    mainform.Show();
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "登录异常", ex);
                Exception shown = ex;
                // Shows the message two inner levels down when both levels exist; otherwise it
                // shows the outer message. The full exception is logged first either way.
                if (ex.InnerException != null && ex.InnerException.InnerException != null)
                    shown = ex.InnerException.InnerException;
                XtraMessageBox.Show(shown.Message, "异常 ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 用户名修改之后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_userName_TextChanged(object sender, EventArgs e)
        {
            // Exact, case-sensitive name match. An unknown name gets a fresh UserInfo, so the box
            // and checkbox follow that object's PassWord. LoginUsers is created empty in the
            // constructor so this lookup works before Load fills it.
            UserInfo user = LoginUsers.Find(u => u.UserName.Equals(comboBox_userName.Text));
            if (user == null) 
            {
                user = new UserInfo();
            }
            checkBox_SaveUserName.Checked = false;
            // The checkbox mirrors whether a saved password exists for the chosen name.
            if (!string.IsNullOrEmpty(user.PassWord))
            {
                checkBox_SaveUserName.Checked = true;
            }
            textBox_Password.Text = user.PassWord;
        }

        /// <summary>
        /// 登录点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_UserLogin_Click(object sender, EventArgs e)
        {
            Login();
        }

        /// <summary>
        /// 登陆窗口取消按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("是否退出程序？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Exit closes this form, so FormClosed runs with the flag unset.
                Application.Exit();
            }
        }

        /// <summary>
        /// Load()
        /// </summary>
        private void UserLogin_Load(object sender, EventArgs e)
        {
            try
            {
                VersionInfo info = loginBll.GetVersionInfo();
                // A null VersionInfo skips the check. A positive CompareTo between the two
                // GetVerSion results means the server's version is newer than this build.
                if (info != null && CommonHelper.Instance.GetVerSion(info.Version).CompareTo(CommonHelper.Instance.GetVerSion(Application.ProductVersion)) > 0)
                {
                    DialogResult dl = DevExpress.XtraEditors.XtraMessageBox.Show("有新版本，请更新", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dl == DialogResult.Yes)
                    {
                        System.Diagnostics.Process cp = System.Diagnostics.Process.GetCurrentProcess();
                        // The updater is started from the current directory, then this process is
                        // killed, so the rest of Load never runs.
                        System.Diagnostics.Process.Start(CommonHelper.Instance.GetCurrentDirectory() + "SYLERO.Update.exe");
                        cp.Kill();
                    }
                }
                button_UserLogin.Focus();
                //登陆界面版本号
                AssemblyVersion.Text = string.Format("版本：{0}", Application.ProductVersion.ToString());
                //获取可登录查询用户列表
                LoginUsers = loginBll.GetLoginUserInfos();
                // Items follow the list order. Selecting index 0 raises TextChanged, which fills
                // in the first user's saved password.
                LoginUsers.ForEach(u => comboBox_userName.Items.Add(u.UserName));

                if (comboBox_userName.Items.Count > 0)
                    comboBox_userName.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Failures are only logged; if the user list was never loaded, the combo stays
                // empty and LoginUsers stays the empty list.
                LogHelper.WriteLog(LogLevelEnum.Fatal, "UserLogin_Load()", ex);
            }
        }

        /// <summary>
        /// 密码输入窗口回车登陆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that the Enter key produces.
            if (e.KeyChar == (char)13)
            {
                Login();
            }
        }


        private void UserLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared KeyDown handler for the form, the password box and the checkbox; Enter
            // toggles the checkbox while it has focus.
            if(checkBox_SaveUserName.Focused)
            {  
                if (e.KeyCode == Keys.Enter)
                    checkBox_SaveUserName.Checked = !checkBox_SaveUserName.Checked ;
            }

            if (textBox_Password.Focused && e.KeyCode == Keys.Enter)
                Login();
        }

        private void UserLogin_MouseDown(object sender, MouseEventArgs e)
        {            
            UserLogin.ReleaseCapture();
            // Releases the mouse capture first, then sends WM_SYSCOMMAND with wParam SC_MOVE +
            // HTCAPTION to the form's own handle when the user presses the mouse on it.
            UserLogin.SendMessage(Handle, UserLogin.WM_SYSCOMMAND, UserLogin.SC_MOVE + UserLogin.HTCAPTION, 0);
        }
        #endregion
    }


}
