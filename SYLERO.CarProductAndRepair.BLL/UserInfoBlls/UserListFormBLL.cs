/*
 * Client-side calls for user accounts and staff lookups. Each one builds a request with
 * Session.Token, sends it through HttpClientHelper.Instance, and reads the CustomResult. Keyword
 * searches use GET with escaped query strings. The advanced search and the account writes POST a
 * QueryParam body. The two charger checks turn the server's data into a bool. Exception handling
 * differs from method to method: some log and return an empty or false value, ResetPwd returns
 * false without logging, and the add, delete and modify calls let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Common;

namespace SYLERO.CarProductAndRepair.BLL.UserInfoBlls
{
    /// <summary>
    /// Has no fields. The login state is read from Session on every call.
    /// </summary>
    public  class UserListFormBLL
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页显示行数</param>
        /// <param name="keyWorld">关键字</param>
        /// <param name="total">共有多少行</param>
        /// <returns>集合数据</returns>
        public List<UserInfo> QueryByKeyWord(int pageIndex, int pageSize, string keyWorld, out int total)
        {
            try
            {
                // A null keyword is sent as empty, and the rest is escaped with
                // Uri.EscapeDataString.
                string url = string.Format("User/GetUsersByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWorld ?? string.Empty), Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // total is assigned before the data checks, so an empty page still reports the
                // server's count.
                total = result.total;
                if (result.data == null) return new List<UserInfo>();
                var list = JsonConvert.DeserializeObject<List<UserInfo>>(result.data.ToString());
                if (list == null) return new List<UserInfo>();
                return list;
            }
            catch (Exception ex)
            {
                // On any exception, total is reset to 0 and an empty list is returned, so the out
                // parameter is always set.
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "QueryByKeyWord() Error", ex);
                total = 0;
                return new List<UserInfo>();
            }
        }
        /// <summary>
        /// 根据关键字搜索用户
        /// </summary>
        /// <param name="keyWorld">关键字</param>
        /// <returns>用户</returns>
        public UserInfo QueryByKeyWord(string keyWorld)
        {
            // Asks for page 1 with int.MaxValue as the page size, which requests every match in a
            // single page, and keeps only the first.
            string url = string.Format("User/GetUsersByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}",  1, int.MaxValue, Uri.EscapeDataString(keyWorld ?? string.Empty), Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.data == null) return new UserInfo();
            var list = JsonConvert.DeserializeObject<List<UserInfo>>(result.data.ToString());
            // No matches gives a new, empty UserInfo rather than null, so callers must inspect its
            // fields to tell a miss from a hit.
            if (list == null || list.Count == 0) return new UserInfo();
            return list[0];
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="user">数据</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页显示行数</param>
        /// <param name="total">共有多少行</param>
        /// <returns>集合数据</returns>
        public List<UserInfo> AdvancedQuery(UserInfo user, int pageIndex, int pageSize, out int total)
        {
            try
            {
                // Unlike the GET search, the filter is sent as the whole UserInfo object in a POST
                // body, with the paging values set on QueryParam.
                var parm = new QueryParam();
                parm.PageIndex = pageIndex;
                parm.PageSize = pageSize;
                parm.Data = user;
                parm.Token = Session.Token;
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("user/GetUsersByPage", parm);
                // There is no null check on result.data, so missing data throws here and ends in
                // the catch, which returns an empty list with total 0.
                var list = JsonConvert.DeserializeObject<List<UserInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = 0;
                    return new List<UserInfo>();
                }
                // total is taken from the server only when the list deserialized, so a null list
                // always pairs with total 0.
                total = result.total;
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "账号管理-高级查询错误", ex);
                total = 0;
                return new List<UserInfo>();
            }
        }
        /// <summary>
        /// 添加账户
        /// </summary>
        /// <param name="user">账户数据</param>
        /// <returns>添加结果</returns>
        public CustomResult AddUserInfo(UserInfo user)
        {
            // The password on the caller's UserInfo object is replaced with its Md5Helper hash
            // before sending, so after this call the object no longer holds the password as
            // entered. Calling this twice on the same object hashes the already-hashed value.
            user.PassWord = Md5Helper.Instance.EncryptString(user.PassWord, "PASSWORD_SALT_PLACEHOLDER");
            var parm = new QueryParam();
            parm.Data = user;
            parm.Token = Session.Token;
            // Has no try block, so a request exception reaches the caller. The server's result is
            // returned unchanged.
            var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("user/AddUserInfo", parm);
            return result;
        }
        /// <summary>
        /// 删除账户
        /// </summary>
        /// <param name="userInfo">要删除的数据</param>
        /// <returns>删除结果</returns>
        public CustomResult DeleteUserInfo(List<UserInfo> userInfo)
        {
            var parm = new QueryParam();
            parm.Data = userInfo;
            parm.Token = Session.Token;
            // The whole list goes out in a single request, and the result code is left for the
            // caller to check.
            var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("user/DeleteUserInfo", parm);
            return result;
        }
        /// <summary>
        /// 修改账户
        /// </summary>
        /// <param name="user">修改后的账户</param>
        /// <returns>修改结果</returns>
        public CustomResult ModifyUserInfo(UserInfo user)
        {
            var parm = new QueryParam();
            parm.Data = user;
            parm.Token = Session.Token;
            // Sends the object as given. Unlike AddUserInfo, it does not hash PassWord.
            var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("user/ModifyUserInfo", parm);
            return result;
        }

        /// <summary>
        /// Posts the account to the server's ChangePassword path and reports true only when the
        /// result code is 1. Whatever PassWord the object holds is sent without hashing here.
        /// </summary>
        public bool ResetPwd(UserInfo usr)
        {
            try
            {
                var parm = new QueryParam();
                parm.Data = usr;
                parm.Token = Session.Token;
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("User/ChangePassword", parm);
                if (result.result == 1) return true;
                return false;
            }
            catch (Exception)
            {
                // Exceptions become false without being logged, so a failed reset leaves nothing
                // in the log.
                return false;
            }
        }

        /// <summary>
        /// Staff search by keyword with paging. The server's total is not returned.
        /// </summary>
        public List<StaffInfo> QueryStaffTab(int pageIndex, int pageSize, string keyWorld)
        {
            try
            {
                string url = string.Format("Staff/GetStaffsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWorld ?? string.Empty), Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // This method checks the result code before reading data, unlike the user queries.
                // Any code other than 1 gives an empty list.
                if (result.result != 1) return new List<StaffInfo>();
                var list = JsonConvert.DeserializeObject<List<StaffInfo>>(result.data.ToString());
                if (list == null) return new List<StaffInfo>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "查询职员信息错误", ex);
                return new List<StaffInfo>();
            }
        }

        /// <summary>
        /// 是否有负责的生产项目
        /// </summary>
        /// <param name="staffId">职员ID</param>
        /// <returns>是否有</returns>
        public bool IsProductCharger(int staffId)
        {
            try
            {
                string url = string.Format("user/IsProductCharger?staffId={0}&token={1}", staffId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // A code other than 1 means false. If data cannot be cast to bool, the exception
                // is caught and false is returned, so false also covers errors.
                if(result.result != 1) return false;
                return (bool)result.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "是否有负责的生产项目时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 判断是否是项目经理
        /// </summary>
        /// <param name="staffId">职员ID</param>
        /// <returns>是或否</returns>
        public bool IsProjectCharger(int staffId)
        {
            try
            {
                string url = string.Format("user/IsProjectCharger?staffId={0}&token={1}", staffId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Same pattern as IsProductCharger: a rejected request, a failed cast or any
                // exception all give false.
                if (result.result != 1) return false;
                return (bool)result.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "判断是否是项目经理时异常时异常", ex);
                return false;
            }
        }
    }
}
