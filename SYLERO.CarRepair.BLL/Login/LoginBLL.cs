/*
 * Client sign-in: reads the newest version record, posts encrypted credentials, and fills the
 * shared Session with the signed-in user, staff details and FTP host. It can also record the user
 * in a local XML file. Longin is the entry point. It encrypts the password with Md5Helper, signs
 * the request with a token built from HttpClientHelper's time span, and fills Session.LoginUser
 * only after a reply with result 1. SetUserInfo then reads that user's plain password to write the
 * remember-me entry. Failures are shown in a MessageBox or logged, and reported as -1.
 */
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace SYLERO.CarRepair.BLL.Login
{
    /// <summary>
    /// 登录业务类
    /// </summary>
    public class LoginBLL
    {
        /// <summary>
        /// Key given to EncryptString when a remembered password is stored in the local XML file.
        /// It is separate from the keys used for the server request.
        /// </summary>
        private const string LogionPasswordMD5 = "loginpsd";

        /// <summary>
        /// 获取最终版本信息
        /// </summary>
        /// <returns>返回最终版本信息对象</returns>
        public VersionInfo GetVersionInfo()
        {
            try
            {
                // type=2 is fixed in the URL, and no token is attached, so this call does not read
                // Session.
                string urlPath = string.Format("User/GetNewVersionInfo?type=2");
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(urlPath);
                // Missing data or a JSON null gives null. Exceptions are logged with the same
                // message as login failures and also give null.
                if (result.data == null)
                    return null;
                VersionInfo vInfo = JsonConvert.DeserializeObject<VersionInfo>(result.data.ToString());
                if (vInfo == null)
                    return null;
                return vInfo;
            }
            catch (Exception ex)
            {

                LogHelper.WriteLog(LogLevelEnum.Error, "登录时发生异常", ex);
                return null;
            }
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="isRemenber"></param>
        /// <returns></returns>
        public int Longin(string username, string password, bool isRemenber, bool ischange)
        {
            try
            {
                // Only the encrypted password goes to the server. The plain password is kept on
                // Session.LoginUser below, and SetUserInfo re-encrypts it for the remember-me
                // entry.
                string md5Password = Md5Helper.Instance.EncryptString(password, "<login-md5-key>");
                // Credentials travel with the client IP and Mode 2. The token comes from
                // CreateLogionToken rather than Session.Token.
                QueryParam param = new QueryParam
                {
                    Data = new
                    {
                        UserName = username,
                        PassWord = md5Password,
                        IP = CommonHelper.Instance.GetAddressIP(),
                        Mode = 2
                    },
                    Token = CreateLogionToken()
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("User/Login",param);
                if (result.result != 1)
                {
                    // The server's message is shown as it is and -1 returned; Session is not
                    // touched on this path.
                    MessageBox.Show(result.msg);
                    return -1;
                }
                // Session.LoginUser is replaced by the server's user, then given the plain
                // password, the local login time and the staff record fetched by its StaffId.
                Session.LoginUser = JsonConvert.DeserializeObject<UserInfo>(result.data.ToString());
                Session.LoginUser.PassWord = password;
                Session.LoginUser.LoginTime = System.DateTime.Now;
                Session.LoginUser.StaffInfo = new StaffListFormBLL().GetStaffInfoById(Session.LoginUser.StaffId);
                // Fetched after LoginUser is set; it is null when the reply carries no data.
                Session.FTPHostInfo = GetFTPHostInfo();//获取FTP服务器的IP地址
                 
                //权限验证
                if (Session.LoginUser.RepairRight == string.Empty && Session.LoginUser.Right != 0)
                {
                    // Reached only when RepairRight is exactly the empty string and Right is not
                    // 0. For example, RepairRight "" with Right 0 passes, and a null RepairRight
                    // also passes because null is not equal to string.Empty.
                    MessageBox.Show("该用户在本系统暂无登录权限，请联系管理员分配权限后进行登录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -1;
                }
                // A missing staff record is replaced with an empty StaffInfo, so StaffInfo is
                // non-null after a successful login.
                if (Session.LoginUser.StaffInfo == null)
                    Session.LoginUser.StaffInfo = new StaffInfo();
                // The local XML record is written only when ischange is true; isRemenber then
                // decides whether a password is stored.
                if (ischange)
                    SetUserInfo(Session.LoginUser, isRemenber);
                // result.result is 1 on this path, so success returns 1.
                return result.result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "登录时发生异常", ex);
                return -1;
            }
        }

        /// <summary>
        /// 生成登录Token
        /// </summary>
        /// <returns></returns>
        private string CreateLogionToken()
        {
            // The token is the text "SYLERO." followed by the helper's time span, encrypted with a
            // fixed key. For example, a span of 12345 encrypts "SYLERO.12345".
            long dateTime = HttpClientHelper.Instance.GetTimSpan();
            return Md5Helper.Instance.EncryptString(string.Format("SYLERO.{0}",dateTime.ToString()), "<login-token-key>");
        }

        /// <summary>
        /// 获取FTP配置信息
        /// </summary>
        /// <returns></returns>
        public static FTPHostInfo GetFTPHostInfo()
        {
            string urlPath = string.Format("User/GetFTPHostInfo?token={0}", Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(urlPath);
            if (result.data == null)
                return null;
            FTPHostInfo ftpHostInfo = JsonConvert.DeserializeObject<FTPHostInfo>(result.data.ToString());
            if (ftpHostInfo == null)
                return null;
            // Trailing slashes are removed from Directory, so "/files/" becomes "/files".
            ftpHostInfo.Directory = ftpHostInfo.Directory.TrimEnd('/');
            return ftpHostInfo;
        }

        /// <summary>
        /// 存储用户登录信息
        /// </summary>
        /// <param name="user"></param>
        /// <param name="isRemenber"></param>
        /// <returns></returns>
        public bool SetUserInfo(UserInfo user, bool isRemenber)
        {
            // The file name is appended to the config directory by plain string concatenation,
            // with no separator added.
            string xmlPath = CommonHelper.Instance.GetCurrentConfigDirectory() + @"LogionInfo.xml";
            // A missing file is first created with an empty logionInfos root and then loaded like
            // an existing one.
            if (!File.Exists(xmlPath))
                new XDocument(new XElement("logionInfos")).Save(xmlPath);
            XDocument doc = XDocument.Load(xmlPath);
            if (doc == null)
            {
                return false;
            }
            XElement root = doc.Root;
            if (root == null)
            {
                root = new XElement("logionInfos");
                doc.Add(root);
            }
            // The layout is logionInfos/users/user. Missing levels are created here, so the first
            // save builds the whole tree.
            XElement usersNode = root.Element("users");
            if (usersNode == null)
            {
                usersNode = new XElement("users");
                root.Add(usersNode);
            }
            IEnumerable<XElement> eles = usersNode.Elements("user");
            // Users are matched on the UserName attribute, and the first match is used.
            XElement userNode = eles.FirstOrDefault(o => o.Attribute("UserName").Value == user.UserName);
            if (userNode == null)
            {
                userNode = new XElement("user");
                userNode.SetAttributeValue("UserName", user.UserName);
                userNode.SetAttributeValue("LoginTime", user.LoginTime);
                // For a new user, PassWord is written only when remembering. The stored value
                // encrypts the network adapter's MAC text followed by the plain password.
                if (isRemenber) userNode.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString(string.Format("{0}{1}", CommonHelper.Instance.GetMacAddressByAdapter(), user.PassWord), LogionPasswordMD5));
                usersNode.Add(userNode);
            }
            else
            {
                userNode.SetAttributeValue("UserName", user.UserName);
                userNode.SetAttributeValue("LoginTime", user.LoginTime);
                // For an existing user, the password is first overwritten with an encrypted empty
                // string and replaced only when remembering. Unticking remember therefore drops
                // the stored password.
                userNode.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString(string.Empty, LogionPasswordMD5));
                if (isRemenber)
                    userNode.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString(string.Format("{0}{1}", CommonHelper.Instance.GetMacAddressByAdapter(), user.PassWord), LogionPasswordMD5));
            }
            // SaveOptions.None writes indented XML. The method returns true once the file is
            // saved.
            doc.Save(xmlPath, SaveOptions.None);
            return true;
        }
    }
}
