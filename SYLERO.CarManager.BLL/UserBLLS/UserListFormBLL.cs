/*
 * Wraps the user-account web API: each method sends Session.Token with the request through the
 * HttpClientHelper singleton and returns either the raw CustomResult or a list deserialized from
 * its data. Keyword paging uses GET with an escaped keyword, while advanced query, add, delete,
 * modify and password change POST a QueryParam. Only AdvancedQuery and ResetPwd catch exceptions;
 * the other methods let them reach the caller.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.BLL.UserBLLS
{
    public  class UserListFormBLL
    {
        public List<UserInfo> QueryByKeyWord(int pageIndex, int pageSize, string keyWorld, out int total)
        {
            
            string url = $"User/GetUsersByPage?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyWorld ?? string.Empty)}&token={Session.Token}";
            var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // total is taken from the reply even when data is null and an empty list is returned.
            total = result.total;
            if (result.data == null) return new List<UserInfo>();
            var list = JsonConvert.DeserializeObject<List<UserInfo>>(result.data.ToString());
            if (list == null) return new List<UserInfo>();
            return list;
        }
        

        public  CustomResult AddUserInfo(UserInfo user)
        {
            // Overwrites user.PassWord on the caller's own object with the output of
            // Md5Helper.EncryptString; calling again with the same object encrypts the
            // already-encrypted value.
            user.PassWord= Md5Helper.Instance.EncryptString(user.PassWord, "<PASSWORD_SALT>");
            var arg = new QueryParam { Data = user,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("user/AddUserInfo", arg);
            return result;

        }

        public CustomResult DeleteUserInfo(List<UserInfo> userInfo)
        {
            var arg = new QueryParam { Data = userInfo,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("user/DeleteUserInfo", arg);
            return result;
        }
        public List<UserInfo> AdvancedQuery(UserInfo user, int pageIndex, int pageSize, out int total)
        {
            
            try
            {
                var arg = new QueryParam { PageIndex=pageIndex, PageSize=pageSize, Data = user,Token=Session.Token};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("user/GetUsersByPage", arg);
                // Null data makes ToString throw, and the catch returns an empty list with total
                // 0; a null list also sets total to 0, and only a parsed list takes the server's
                // total.
                List<UserInfo> list = JsonConvert.DeserializeObject<List<UserInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = 0;
                    return new List<UserInfo>();
                }
                total = result.total;
                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "账号管理-高级查询错误", e);
                total = 0;
                return new List<UserInfo>();
            }
        }

        public CustomResult ModifyUserInfo(UserInfo user)
        {
            var arg = new QueryParam { Data = user,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("user/ModifyUserInfo", arg);
            return result;
        }

        public bool ResetPwd(UserInfo usr)
        {
            try
            {
                // usr is sent unchanged. The method returns true only for result code 1, and any
                // exception gives false.
                var arg = new QueryParam { Data = usr,Token=Session.Token};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("User/ChangePassword", arg);
                if(result.result==1) return true;
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
