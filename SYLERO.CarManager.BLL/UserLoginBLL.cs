/*
 * Logs users in against the remote service and keeps a local record of past logins. Longin
 * encrypts the password, posts it with a time-based token, and on success fills the static Session
 * with the user, the staff details and the FTP host info, then optionally calls SetUserInfo.
 * SetUserInfo writes LogionInfo.xml in the config directory as logionInfos/users/user elements,
 * whose PassWord attribute holds Md5Helper output for the GetMacAddressByAdapter value followed by
 * the password. GetLoginUserInfos reads that file back and keeps a password only when the
 * decrypted text contains the current adapter address. GetServiceInfos reads endpoints from
 * ServiceInfos.xml, and GetVersionInfo asks the server for the newest version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;

namespace SYLERO.CarManager.BLL
{
    public class UserLoginBLL
    {
        /// <summary>
        /// Used after a successful login to load the staff record linked to the user.
        /// </summary>
        private StaffListFormBLL _staffListFormBll;
        /// <summary>
        /// md5键值(登录信息)
        /// </summary>
        private const string LogionPasswordMD5 = "STOREKEY";

        public UserLoginBLL()
        {
            _staffListFormBll = new StaffListFormBLL();
        }

        /// <summary>
        /// Returns the server result code (1) on success and -1 on any failure. ischange decides
        /// whether the login is recorded in LogionInfo.xml, and isRemenber decides whether the
        /// password is stored with it.
        /// </summary>
        public int Longin(string username, string password, bool isRemenber, bool ischange)
        {
            try
            {
                // The server receives the password only as Md5Helper output under its own key; the
                // request also carries the client IP, CorporationId 0, and a token from
                // CreateLogionToken.
                string passwordMd5 = Md5Helper.Instance.EncryptString(password, "PWDKEY00");
                var queryParam = new QueryParam()
                {
                    Data = new
                    {
                        UserName = username,
                        Password = passwordMd5,
                        Ip = CommonHelper.Instance.GetAddressIP(),
                        CorporationId =0
                    },
                    Token = CreateLogionToken()
                };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("User/Login", queryParam);
                // A null response counts as failure without any message; a non-1 code shows the
                // server's msg in a message box first.
                if (result == null) return -1;
                if (result.result != 1)
                {
                    XtraMessageBox.Show(result.msg);
                    return -1;
                }
                Session.LoginUser = JsonConvert.DeserializeObject<UserInfo>(result.data.ToString());
                // The plain password from the form is kept on the session user, because
                // SetUserInfo later writes it, prefixed with the adapter address, into the login
                // file.
                Session.LoginUser.PassWord = password;
                Session.LoginUser.LoginTime = DateTime.Now;
                // Staff details are fetched only for a positive StaffId; the line after the FTP
                // call then ensures StaffInfo is non-null, so later code can read it without a
                // check.
                if (Session.LoginUser.StaffId>0) Session.LoginUser.StaffInfo=_staffListFormBll.GetStaffInfoById(Session.LoginUser.StaffId);
                // Falls back to the typed user name when the server reply omits it.
                if (Session.LoginUser.UserName==null)Session.LoginUser.UserName =username;
                Session.FTPHostInfo = FTPClientHelper.Instance.GetFTPHostInfo();
                if (Session.LoginUser.StaffInfo == null) Session.LoginUser.StaffInfo = new StaffInfo();
                 if (ischange)
                SetUserInfo(Session.LoginUser,isRemenber);
                return result.result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "登录时发生异常", ex);
                return -1;
            }
        }

        /// <summary>
        /// Returns saved logins newest first; a missing file, root, users element or user children
        /// all yield an empty list, and any absent attribute leaves that field at its default.
        /// </summary>
        public List<UserInfo> GetLoginUserInfos()
        {
            string logionFilePath = CommonHelper.Instance.GetCurrentConfigDirectory() + "LogionInfo.xml";
            if (!File.Exists(logionFilePath)) return new List<UserInfo>();
            XDocument config = XDocument.Load(logionFilePath);
            var userInfos = new List<UserInfo>();
            if (config == null)
            {
                return userInfos;
            }
            if (config.Root == null)
            {
                return userInfos;
            }
            XElement xeUsers = config.Root.Element("users");
            if (xeUsers == null)
            {
                return userInfos;
            }
            if (!xeUsers.HasElements)
            {
                return userInfos;
            }
            IEnumerable<XElement> users = xeUsers.Elements("user");
            foreach (XElement xeUserName in users)
            {
                var user = new UserInfo();
                XAttribute userNameEle = xeUserName.Attribute("UserName");
                if (userNameEle != null)
                {
                    user.UserName = userNameEle.Value;
                }
                XAttribute passwordEle = xeUserName.Attribute("PassWord");
                if (passwordEle != null)
                {
                    string passwordMd5 = Md5Helper.Instance.DecryptString(passwordEle.Value, LogionPasswordMD5);
                    string address = CommonHelper.Instance.GetMacAddressByAdapter();
                    // The decrypted text is kept only if it contains the current adapter address,
                    // which is then stripped out. For example, with address "M1", stored text
                    // "M1pass" gives "pass"; on a machine reporting "M2" it gives "".
                    user.PassWord = passwordMd5.Contains(address)?passwordMd5.Replace(address, ""):"";
                }
                var loginTimeEle = xeUserName.Attribute("LoginTime");
                if (loginTimeEle != null)
                {
                    // DateTime.Parse uses the current culture, and a value it cannot parse throws,
                    // since this method has no catch.
                    user.LoginTime = DateTime.Parse(loginTimeEle.Value);
                }
                userInfos.Add(user);
            }
            return userInfos.OrderByDescending(u => u.LoginTime).ToList();
        }

        /// <summary>
        /// 获取最近版本
        /// </summary>
        /// <returns></returns>
        public VersionInfo GetVersionInfo()
        {
            string url = "User/GetNewVersionInfo?type=0";
            var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // Null is returned when the response carries no data or the data deserializes to null.
            if (result.data==null) return null;
            VersionInfo versionInfo = JsonConvert.DeserializeObject<VersionInfo>(result.data.ToString());
            if (versionInfo == null) return null;
            return versionInfo;
        }
        private string CreateLogionToken()
        {
            // The token is Md5Helper output of "SYLERO." plus the timestamp from GetTimSpan, so
            // its value depends on the time of each call.
            long timstamp = HttpClientHelper.Instance.GetTimSpan();
            return Md5Helper.Instance.EncryptString($"SYLERO.{timstamp}", "TOKKEY00");
        }

        /// <summary>
        /// 设置登录用户信息
        /// </summary>
        /// <param name="user"></param>
        /// <param name="isRemenber"></param>
        /// <returns></returns>
        public bool SetUserInfo(UserInfo user, bool isRemenber)
                {
                    // A missing file is first created with a declaration and an empty logionInfos
                    // root, so the Load below has something to read.
                    string logionFilePath = CommonHelper.Instance.GetCurrentConfigDirectory() + "LogionInfo.xml";
            if (!File.Exists(logionFilePath))
            {
                XmlDocument xmlLogionDoc = new XmlDocument();
                XmlDeclaration dec = xmlLogionDoc.CreateXmlDeclaration("1.0", "utf-8", "yes");
                xmlLogionDoc.AppendChild(dec);
                XmlElement proNode = xmlLogionDoc.CreateElement("logionInfos");
                xmlLogionDoc.AppendChild(proNode);
                xmlLogionDoc.Save(logionFilePath);
            }
            XDocument config = XDocument.Load(logionFilePath);
            if (config == null)
            {
                return false;
            }
            if (config.Root == null)
            {
                config.Add(new XElement("logionInfos"));
            }
            // The users container is created on demand under the root.
            XElement xeUsers = config.Root.Element("users");
            if (xeUsers == null)
            {
                xeUsers = new XElement("users");
                config.Root.Add(xeUsers);
            }
            IEnumerable<XElement> users = xeUsers.Elements("user");
            // Entries are matched on the UserName attribute text; if there are duplicates, the
            // first one is updated.
            XElement xeUser = users.FirstOrDefault(o => o.Attribute("UserName").Value == user.UserName);
            //不存在这个用户信息，需要新建
            if (xeUser == null)
            {
                xeUser = new XElement("user");
                // For a new user with Right 0, nothing is added unless isRemenber is set. For any
                // other Right, the entry is always added, with the password only when isRemenber
                // is set.
                if (Session.LoginUser.Right==0)
                {
                    if (isRemenber)
                    {
                        xeUser.SetAttributeValue("UserName", user.UserName);
                        xeUser.SetAttributeValue("LoginTime", user.LoginTime);
                        xeUser.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString(
                            $"{CommonHelper.Instance.GetMacAddressByAdapter()}{user.PassWord}",
                            LogionPasswordMD5));
                        xeUsers.Add(xeUser);
                    }
                }
                else
                {
                    xeUser.SetAttributeValue("UserName", user.UserName);
                    xeUser.SetAttributeValue("LoginTime", user.LoginTime);
                    if (isRemenber) xeUser.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString(
                        $"{CommonHelper.Instance.GetMacAddressByAdapter()}{user.PassWord}",
                        LogionPasswordMD5));
                    xeUsers.Add(xeUser);
                }
            }
            else//存在这个用户信息，需要覆盖
            {
                xeUser.SetAttributeValue("UserName", user.UserName);
                xeUser.SetAttributeValue("LoginTime", user.LoginTime);
                // For an existing entry, PassWord is first reset to the output for an empty string
                // and overwritten only when remembering. Unticking remember therefore clears the
                // saved password, which reads back as "".
                xeUser.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString(
                    "",
                    LogionPasswordMD5));
                if (isRemenber) xeUser.SetAttributeValue("PassWord", Md5Helper.Instance.EncryptString(
                    $"{CommonHelper.Instance.GetMacAddressByAdapter()}{user.PassWord}",
                    LogionPasswordMD5));

            }
            // The return value is true whenever the file is saved; the null-document check above
            // is the only false path.
            config.Save(logionFilePath, SaveOptions.None);
            return true;
        }
        /// <summary>
        /// 获取服务配置信息
        /// </summary>
        /// <returns></returns>
        public List<ServiceInfo> GetServiceInfos()
        {
            // Each Service element yields its Name attribute and the text of its ServiceAddress,
            // TcpIp and Port child elements; any missing part stays at its default, and a missing
            // file or structure yields an empty list.
            string logionFilePath = CommonHelper.Instance.GetCurrentConfigDirectory() + "ServiceInfos.xml";
            if (!File.Exists(logionFilePath)) return new List<ServiceInfo>();
            XDocument config = XDocument.Load(logionFilePath);
            var serviceInfos = new List<ServiceInfo>();
            if (config == null)
            {
                return serviceInfos;
            }
            if (config.Root == null)
            {
                return serviceInfos;
            }
            XElement xeServices = config.Root.Element("Services");
            if (xeServices == null)
            {
                return serviceInfos;
            }
            if (!xeServices.HasElements)
            {
                return serviceInfos;
            }
            IEnumerable<XElement> users = xeServices.Elements("Service");
            foreach (XElement xeService in users)
            {
                var serviceInfo = new ServiceInfo();
                XAttribute serviceNameEle = xeService.Attribute("Name");
                if (serviceNameEle != null)
                {
                    serviceInfo.Name = serviceNameEle.Value;
                }
                XElement serviceAddressEle = xeService.Element("ServiceAddress");
                if (serviceAddressEle != null)
                {
                    serviceInfo.ServiceAddress = serviceAddressEle.Value;
                }
                XElement TcpIp = xeService.Element("TcpIp");
                if (TcpIp != null)
                {
                    serviceInfo.TcpIp = TcpIp.Value;
                }
                XElement Port = xeService.Element("Port");
                if (Port != null)
                {
                    serviceInfo.Port = Port.Value;
                }

                serviceInfos.Add(serviceInfo);
            }
            return serviceInfos;
        }
    }
}
