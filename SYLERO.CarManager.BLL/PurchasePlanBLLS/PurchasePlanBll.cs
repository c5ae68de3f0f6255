/*
 * Wraps the purchase-plan web API for the client: each method builds a request from a model or
 * query values plus Session.Token, sends it through the HttpClientHelper singleton, and turns the
 * CustomResult reply (result code, data, msg, total) into a model, a list or a flag. Bodies go out
 * as a QueryParam by POST, while keyword, id and date lookups go as GET query strings with the
 * keyword URL-escaped and null sent as empty. Calls that build UserId or loginId read
 * Session.LoginUser, so they depend on a logged-in session. Most methods log failures and return
 * null, false, an empty list or DateTime.MinValue, while the three device-status write methods
 * print the exception to the console and rethrow it.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarManager.BLL.PurchasePlanBLLS
{
    /// <summary>
    /// Holds no state of its own; the token and the user are read from Session on each call.
    /// </summary>
    public class PurchasePlanBll
    {
        #region 采购计划

        /// <summary>
        /// Returns the plan the server sends back in data, not the model passed in. Only data is
        /// read, so missing data makes ToString throw, and the catch logs it and returns null.
        /// </summary>
        public PurchasePlanInfo AddPurchasePlanInfo(PurchasePlanInfo model)
        {
            try
            {
                var arg = new QueryParam { Data = model,Token=Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/AddPurchasePlanInfo", arg);
                var json = result.data.ToString();
                var pids = JsonConvert.DeserializeObject<PurchasePlanInfo>(json);
                return pids;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加采购计划时报错", e);
                return null;
                
            }
            
        }

       

        public bool ModifyPurchasePlanInfo(PurchasePlanInfo model)
        {
            try
            {
                // Unlike the add call, this one also sends the logged-in user's Id.
                var arg = new QueryParam { Data = model,Token=Session.Token, UserId = Session.LoginUser.Id };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/ModifyPurchasePlanInfo", arg);

                // Any code other than 1 shows the server's msg in a message box before returning
                // false, so the user has already seen the reason.
                if (result.result != 1)
                {
                    MessageBox.Show(result.msg);
                    return false;
                }
                // Success is the boolean the server returns in data; if the cast fails, the catch
                // logs it and returns false.
                var isSucceed = (bool)result.data;
                return isSucceed;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改采购计划时报错", e);
                return false;
            }


        }

        public bool DeletePurchasePlanInfos(List<PurchasePlanInfo> models)
        {
            try
            {
                // UserId is -1 when the login user's Right is 0, otherwise the user's own Id; e.g.
                // Right 0 sends -1, Right 2 with Id 15 sends 15. The list queries below send
                // StaffInfo.Id instead.
                var arg = new QueryParam { Data = models, Token = Session.Token, UserId = Session.LoginUser.Right == 0 ? -1 : Session.LoginUser.Id};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/DeletePurchasePlanInfos", arg);
                var isSucceed = (bool)result.data;
                return isSucceed;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除采购计划时报错", e);
                return false;
            }

        }

        public bool ChangePurchasePlanInfoStatus(PurchasePlanInfo model)
        {
            try
            {
                var arg = new QueryParam { Data = model,Token=Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/ChangePurchasePlanInfoStatus", arg);
                var isSucceed = (bool)result.data;
                return isSucceed;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改采购计划状态时报错", e);
                return false;
            }
        }

        /// <summary>
        /// Advanced query: the model's fields are posted as the filter together with the paging
        /// values.
        /// </summary>
        public List<PurchasePlanInfo> GetPurchasePlanInfosByPage(int pageIndex,int pageSize, PurchasePlanInfo model, out int total)
        {
            
            try
            {
                var arg = new QueryParam {  Data = model,Token=Session.Token
                    ,PageIndex=pageIndex,PageSize=pageSize};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/GetPurchasePlanInfosByPage", arg);
                // total is set before any check, so it holds the server's count even when an empty
                // list is returned; after an exception it is 0.
                total = result.total;
                // A missing data field or a non-1 code yields an empty list rather than null, so
                // callers can bind the result directly.
                if (result.data == null|| result.result!=1)
                {
                    return  new List<PurchasePlanInfo>();
                }
                var pummodels = JsonConvert.DeserializeObject<List<PurchasePlanInfo>>(result.data.ToString());
                if (pummodels == null) return new List<PurchasePlanInfo>();
                return pummodels;
            }
            catch (Exception e)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "采购计划高级查询错误", e);
                return new List<PurchasePlanInfo>();
            }
        }

        /// <summary>
        /// Keyword overload sent by GET. loginId is -1 when Right is 0, otherwise the staff Id
        /// rather than the user Id.
        /// </summary>
        public List<PurchasePlanInfo> GetPurchasePlanInfosByPage(int pageIndex, int pageSize,string keyWorld, out int total)
        {

            try
            {
                var url = $"PurchasePlan/GetPurchasePlanInfosByPage?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyWorld ?? string.Empty)}&loginId={(Session.LoginUser.Right == 0 ? -1 : Session.LoginUser.StaffInfo.Id) }&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                total = result.total;
                if (result.data == null&&result.result!=1)
                {
                    return new List<PurchasePlanInfo>();
                }
                var pummodels = JsonConvert.DeserializeObject<List<PurchasePlanInfo>>(result.data.ToString());
                if (pummodels == null) return new List<PurchasePlanInfo>();
                return pummodels;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "模糊查询采购计划列表错误", e);
                // On exception total is -1, not 0 as in the advanced query, which lets a caller
                // tell a failed call from an empty result.
                total = -1;
                return new List<PurchasePlanInfo>();
            }
        }

        /// <summary>
        /// Fetches one plan by id and returns the deserialized plan; a failed request or parse is
        /// logged and gives null.
        /// </summary>
        public PurchasePlanInfo GetPurchasePlanInfosbyPlanId(int id)
        {

            try
            {
                var url =
                    $"PurchasePlan/GetPurchasePlanInfosbyPlanId?id={id}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null&&result.result!=1)
                {
                    return null;
                }
                var pummodel = JsonConvert.DeserializeObject<PurchasePlanInfo>(result.data.ToString());
                
                return pummodel;
            }
            catch (Exception e)
            {
               
                LogHelper.WriteLog(LogLevelEnum.Error, "模糊查询采购计划列表错误", e);
                return null;
            }
        }

        #endregion



        #region 采购计划设备明细


        /// <summary>
        /// Device-detail advanced query with the same paging, total and empty-list rules as the
        /// plan query; UserId is -1 for Right 0 and the staff Id otherwise.
        /// </summary>
        public List<PurchasePlanDeviceInfo> GetPurchasePlanDeviceInfos(int pageIndex, int pageSize, PurchasePlanDeviceInfo model, out int total)
        {
            try
            {
                var arg = new QueryParam { Data = model,Token=Session.Token,PageIndex=pageIndex,PageSize=pageSize
                ,UserId=Session.LoginUser.Right==0?-1:Session.LoginUser.StaffInfo.Id };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/GetPurchasePlanDeviceInfos", arg);
                total = result.total;
                if (result.data == null||result.result!=1)
                {
                    return new List<PurchasePlanDeviceInfo>();
                }
                var pummodels = JsonConvert.DeserializeObject<List<PurchasePlanDeviceInfo>>(result.data.ToString());
                if (pummodels == null) return  new List<PurchasePlanDeviceInfo>();
                return pummodels;
            }
            catch (Exception e)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "采购计划高级查询错误", e);
                return new List<PurchasePlanDeviceInfo>();
            }
        }

        /// <summary>
        /// Keyword search for device details; like the plan keyword search, total becomes -1 on
        /// exception.
        /// </summary>
        public List<PurchasePlanDeviceInfo> GetPurchasePlanDeviceInfos(int pageIndex, int pageSize, string keyWorld, out int total)
        {

            try
            {
                var url =
                    $"PurchasePlan/GetPurchasePlanDeviceInfos?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyWorld ?? string.Empty)}&loginId={(Session.LoginUser.Right == 0 ? -1 : Session.LoginUser.StaffInfo.Id) }&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                total = result.total;
                if (result.data == null || result.result != 1)
                {
                    return new List<PurchasePlanDeviceInfo>();
                }
                var pummodels = JsonConvert.DeserializeObject<List<PurchasePlanDeviceInfo>>(result.data.ToString());
                if (pummodels == null) return new List<PurchasePlanDeviceInfo>();
                return pummodels;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "模糊查询采购计划列表错误", e);
                total = -1;
                return new List<PurchasePlanDeviceInfo>();
            }
        }
     
        /// <summary>
        /// Posts the device with paging values and returns the server's boolean; total is copied
        /// from the reply, or 0 after an exception.
        /// </summary>
        public bool ChangePurchasePlanDeviceStatus(int pageIndex, int pageSize, PurchasePlanDeviceInfo model, out int total)
        {
            try
            {
                var arg = new QueryParam { Data = model,Token=Session.Token ,PageIndex=pageIndex,PageSize=pageSize};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/ChangePurchasePlanDeviceStatus", arg);
                total = result.total;
                if (result.data == null||result.result!=1)
                {
                    return false;
                }
                var isSucceed = (bool)result.data;
                return isSucceed;
            }
            catch (Exception e)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "修改采购计划状态错误", e);
                return false;
            }
        }

        public bool ModifyPurchasePlanDeviceInfo(PurchasePlanDeviceInfo model)
        {
            try
            {
                var arg = new QueryParam { Data = model,Token=Session.Token};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/ModifyPurchasePlanDeviceInfo", arg);
                // Missing data or a non-1 code gives false; otherwise the boolean in data is the
                // answer.
                if (result.data == null|| result.result!=1)
                {
                    return false;
                }
                return (bool)result.data;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改采购计划内容错误", e);
                return false;
            }


        }

        public bool SetPurchaseDeviceScope(DateTime startDate)
        {
            try
            {
                // The date is put into the query in the current culture's default DateTime text.
                // Success is judged only by a result code of 1.
                var url = $"PurchasePlan/SetPurchaseDeviceScope?StartDate={startDate}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                
                    return result.result ==1;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "模糊查询采购计划列表错误", e);
                return false;
            }
        }

        public DateTime GetPurchaseDeviceScope()
        {
            try
            {
                var url = $"PurchasePlan/GetPurchaseDeviceScope?token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // The data text is parsed with DateTime.Parse under the current culture; missing
                // data or unparsable text ends in the catch and returns DateTime.MinValue.
                var time = result.data.ToString();
                return DateTime.Parse(time);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "模糊查询采购计划列表错误", e);
                return DateTime.MinValue;
            }
        }

        #endregion

        #region 采购审批状态管理

        /// <summary>
        /// This method has no try/catch, so any exception from the request or deserialization
        /// reaches the caller. A non-1 code returns null, not an empty list.
        /// </summary>
        public List<PurchasePlanDeviceStatu> QueryPurchasePlanDeviceState(string key)
        {
            var url = $"PurchasePlan/QueryPurchasePlanDeviceStatu?key={Uri.EscapeDataString(key ?? string.Empty)}&token={Session.Token}";
            var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != 1)
            {
                return null;
            }
            var pummodels = JsonConvert.DeserializeObject<List<PurchasePlanDeviceStatu>>(result.data.ToString());
            return pummodels;
        }

        public bool AddPurchasePlanDeviceStatu(PurchasePlanDeviceStatu arg)
        {
            try
            {

                var param = new QueryParam { Data = arg,Token=Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/AddPurchasePlanDeviceStatu", param);

                // Success is read from data as an int: a negative value shows msg and returns
                // false, zero or above returns true; e.g. "-1" gives false, "3" gives true.
                var isSucceed = JsonConvert.DeserializeObject<int>(result.data.ToString());
                if (isSucceed < 0)
                {
                    MessageBox.Show(result.msg);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Unlike the plan methods above, the error is printed and rethrown rather than
                // logged and swallowed.
                Console.WriteLine(e);
                throw;
            }
        }

        public bool ModifyPurchasePlanDeviceStatu(PurchasePlanDeviceStatu arg)
        {
            try
            {
                var model = new QueryParam { Data = arg,Token=Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/ModifyPurchasePlanDeviceStatu", model);
                // Judged by the result code alone; a non-1 code shows msg and returns false.
                if (result.result != 1)
                {
                    MessageBox.Show(result.msg);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
            
        }

        public bool DeletePurchasePlanDeviceStatu(PurchasePlanDeviceStatu arg)
        {
            try
            {
                var model = new QueryParam { Data = arg,Token=Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("PurchasePlan/DeletePurchasePlanDeviceStatu", model);

                // Same int check as the add method, but a negative value returns false without
                // showing a message.
                var isSucceed = JsonConvert.DeserializeObject<int>(result.data.ToString());
                 if (isSucceed<0) return false;
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
           
        }

        #endregion
        
        /// <summary>
        /// Combines keyword, staff and date-range filters; staffId defaults to 0, and both dates go
        /// into the query as current-culture text.
        /// </summary>
        public List<PurchasePlanDeviceInfo> MultiQuery(string keyword, DateTime minDt, DateTime maxDt, int staffId=0)
        {
          

            try
            {
                var url = $"PurchasePlan/MultiQuery?keyword={Uri.EscapeDataString(keyword ?? string.Empty)}&staffId={staffId}&minDt={minDt}&maxDt={maxDt}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Returns null rather than an empty list on a non-1 code or an exception, so
                // callers must check for null.
                if (result.result != 1)
                {
                    return null;
                }
                var oper = JsonConvert.DeserializeObject<List<PurchasePlanDeviceInfo>>(result.data.ToString());
                return oper;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }
    }
}
