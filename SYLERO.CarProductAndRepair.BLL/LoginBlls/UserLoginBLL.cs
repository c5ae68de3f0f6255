/*
 * Logs a user in against the HTTP service, keeps a local XML list of past logins, and fetches
 * version and FTP host details. Longin hashes the entered password and posts it with a
 * timestamp-based token from CreateLogionToken. On success it fills the shared Session with the
 * returned user, the staff record from StaffListFormBLL and the FTP host from GetFTPHostInfo. When
 * asked, it then calls SetUserInfo to write the user into LogionInfo.xml in the config directory,
 * which GetLoginUserInfos reads back newest first. A remembered password is stored combined with
 * this machine's adapter MAC address and is only returned where that MAC is found again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs;
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace SYLERO.CarProductAndRepair.BLL.LoginBlls
{
    public class UserLoginBLL
    {

        /// <summary>
        /// 生成MD5时使用的密钥
        /// </summary>
        private const string LogionPasswordMD5 = "<LOGIN_PASSWORD_KEY>";

        /// <summary>
        /// 创建登录Token
        /// </summary>
        /// <returns></returns>
        private string CreateLogionToken()
        {
             // The token is the keyed hash of "SYLERO." followed by this timestamp, so it changes
             // whenever the timestamp does.
             long timespan = HttpClientHelper.Instance.GetTimSpan();//获取时间戳
             return Md5Helper.Instance.EncryptString(string.Format("SYLERO.{0}", timespan.ToString()), "<LOGIN_TOKEN_KEY>");
        }

        /// <summary>
        /// Used only to load the staff record of the user who has just logged in.
        /// </summary>
        private StaffListFormBLL _staffListFormBll;

        public UserLoginBLL()
        { 
          _staffListFormBll = new StaffListFormBLL();
        }

        /// <summary>
        /// 登录方法
        /// </summary>
        /// <returns>1:登录成功 -1登录异常</returns>
        public int Longin(string username, string password,bool isRemenber,bool ischange)
        {
            try
            {
                // Only this salted hash goes to the server; the plain password is kept in
                // Session.LoginUser further down because SetUserInfo needs it for the
                // remembered-password attribute.
                string dbPassword = Md5Helper.Instance.EncryptString(password,"<PASSWORD_SALT>");
                var userInfo = new
                {
                    userName = username,
                    passWord = dbPassword,
                    ip = CommonHelper.Instance.GetAddressIP(),
                    logwhere =1
                };
                var queryRole = new QueryParam()
                {
                    Data = userInfo,
                    Token = CreateLogionToken()
                };

                // A null response or any result other than Success ends the login with -1 before
                // Session is touched.
                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("User/Login", queryRole);
                if (results == null)
                    return -1;
                if (results.result != (int) ResultCodes.Success)
                {
                      return -1;
                }
                 // Session is filled before the permission check, so a user rejected below still
                 // has Session.LoginUser and Session.FTPHostInfo set when -1 is returned.
                 Session.LoginUser = JsonConvert.DeserializeObject<UserInfo>(results.data.ToString());
                Session.LoginUser.PassWord = password;
                Session.LoginUser.LoginTime = DateTime.Now;
                Session.LoginUser.StaffInfo = _staffListFormBll.GetStaffInfoById(Session.LoginUser.StaffId);
                // GetFTPHostInfo has no catch of its own; a failure there lands in the catch below
                // and the whole login returns -1.
                Session.FTPHostInfo = GetFTPHostInfo();
                // Anyone but a SuperAdmin needs a non-empty ProductRight; a null ProductRight does
                // not equal "" and so passes this check.
                if (Session.LoginUser.Right != (int)LoginPowers.SuperAdmin && Session.LoginUser.ProductRight == "")
                {
                    MessageBox.Show("该用户在本系统暂无登录权限，请联系管理员分配权限后进行登录。", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return -1;
                }


                // An empty record replaces a missing one so later readers such as
                // ManufactureBll.GetProblem can use StaffInfo.Id without a null check.
                if(Session.LoginUser.StaffInfo == null) Session.LoginUser.StaffInfo = new StaffInfo();  
                // ischange decides whether the login file is written at all; isRemenber only
                // decides whether the stored password attribute holds the real password.
                if(ischange)
                    SetUserInfo(Session.LoginUser,isRemenber);
               
                // At this point result equals ResultCodes.Success, so this returns the success
                // code.
                return results.result; 
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "登录时发生异常", ex);
                return -1;
            }
        }


        /// <summary>
        /// Creates the file, the logionInfos root and the users element as needed, then adds or
        /// updates one user element matched by UserName. Load and save errors are not caught here;
        /// called from Longin they end in its catch and a -1 result.
        /// </summary>
        public bool SetUserInfo(UserInfo user,bool isRemenber)
        {

            string filePath = CommonHelper.Instance.GetCurrentConfigDirectory() + "LogionInfo.xml";
            XDocument xDoc = File.Exists(filePath) ? XDocument.Load(filePath) : new XDocument();
            if (xDoc == null)
                return false;
            XElement root = xDoc.Root;
            if (root == null)
            {
                root = new XElement("logionInfos");
                xDoc.Add(root);
            }

            XElement usersEle = root.Element("users");
            if (usersEle == null)
            {
                usersEle = new XElement("users");
                root.Add(usersEle);
            }

            IEnumerable<XElement> eles = usersEle.Elements("user");
            // Every existing user element is expected to carry a UserName attribute, because its
            // Value is read without a null check.
            XElement userEle = eles.FirstOrDefault(o => o.Attribute("UserName").Value == user.UserName);
            if (userEle == null)
            {
                userEle = new XElement("user");
                userEle.SetAttributeValue("UserName", user.UserName);
                userEle.SetAttributeValue("LoginTime", user.LoginTime);
                // A new user who did not tick remember gets no PassWord attribute at all.
                if (isRemenber)
                    userEle.SetAttributeValue("PassWord",
                        Md5Helper.Instance.EncryptString(string.Format("{0}{1}", CommonHelper.Instance.GetMacAddressByAdapter(), user.PassWord), LogionPasswordMD5));
                usersEle.Add(userEle);
            }
            else
            {
                userEle.SetAttributeValue("UserName", user.UserName);
                userEle.SetAttributeValue("LoginTime", user.LoginTime);
                // An existing entry first gets the keyed value of the empty string, so logging in
                // without remember overwrites a remembered password; GetLoginUserInfos then finds
                // no MAC in it and returns an empty password.
                userEle.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString("", LogionPasswordMD5));
                if (isRemenber)
                    userEle.SetAttributeValue("PassWord",
                        Md5Helper.Instance.EncryptString(string.Format("{0}{1}", CommonHelper.Instance.GetMacAddressByAdapter(), user.PassWord), LogionPasswordMD5));
            }
            xDoc.Save(filePath);
            return true;
        }


        /// <summary>
        /// 读取登录过的用户信息
        /// </summary>
        /// <returns></returns>
        public List<CarManager.Model.UserInfo> GetLoginUserInfos()
        {
            string filePath = CommonHelper.Instance.GetCurrentConfigDirectory() + "LogionInfo.xml";
            // Gives an empty list when the file, its root, the users element or any child element
            // is missing.
            if (!File.Exists(filePath)) return new List<UserInfo>();
            XDocument xDoc = XDocument.Load(filePath);
            var users = new List<CarManager.Model.UserInfo>();
            if (xDoc == null)
                return users;
            XElement root = xDoc.Root;
            if (root == null)
                return users;
            XElement usersEle = root.Element("users");
            if (usersEle == null)
                return users;
            if (!usersEle.HasElements)
                return users;
            IEnumerable<XElement> eles = usersEle.Elements("user");
            foreach (XElement userEle in eles)
            {
                var user = new CarManager.Model.UserInfo();
                XAttribute userNameAttr = userEle.Attribute("UserName");
                if (userNameAttr != null)
                {
                    user.UserName = userNameAttr.Value;
                }
                XAttribute passWordAttr = userEle.Attribute("PassWord");
                if (passWordAttr != null)
                {
                    // Example: with MAC text M and password p the stored value came from "Mp";
                    // decrypting gives "Mp", which contains M, and removing M leaves p. On a
                    // machine with another MAC the check fails and the password is empty. Replace
                    // removes every occurrence of M, not only the leading one.
                    string enPsd = Md5Helper.Instance.DecryptString(passWordAttr.Value, LogionPasswordMD5);
                    string macAddress = CommonHelper.Instance.GetMacAddressByAdapter();
                    user.PassWord = enPsd.Contains(macAddress) ? enPsd.Replace(macAddress, "") : "";
                }
                XAttribute logintTimeAttr = userEle.Attribute("LoginTime");
                if (logintTimeAttr != null)
                {
                    // A missing LoginTime keeps the default value, which sorts after every parsed
                    // time in the descending order below.
                    user.LoginTime = DateTime.Parse(logintTimeAttr.Value);
                }
                users.Add(user);
            }
            return users.OrderByDescending(u => u.LoginTime).ToList();
        }


        /// <summary>
        /// 获取最新版本信息
        /// </summary>
        /// <returns></returns>
        public VersionInfo GetVersionInfo()
        {
            try
            {
                // No token is sent and the result code is not checked; a missing data field or any
                // exception gives null without logging.
                string commandStr = "User/GetNewVersionInfo?type=1";
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandStr);
                if (results.data == null)
                    return null;
                var versionInfo = JsonConvert.DeserializeObject<VersionInfo>(results.data.ToString());
                if (versionInfo == null)
                    return null;
                return versionInfo;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 获取FTP上传地址
        /// </summary>
        /// <returns></returns>
        public FTPHostInfo GetFTPHostInfo()
        {
            // Sends whatever Session.Token holds at call time. Unlike the other requests here it
            // has no try block, so errors reach the caller.
            string commandStr = string.Format("User/GetFTPHostInfo?token={0}", Session.Token);
            CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandStr);
            if (results.data == null)
                return null;
            var ftpHostInfo = JsonConvert.DeserializeObject<FTPHostInfo>(results.data.ToString());
            if (ftpHostInfo == null)
                return null;
            // Trailing slashes are removed, e.g. "/upload/" becomes "/upload".
            ftpHostInfo.Directory = ftpHostInfo.Directory.TrimEnd('/');
            return ftpHostInfo;
        }

    }
}
