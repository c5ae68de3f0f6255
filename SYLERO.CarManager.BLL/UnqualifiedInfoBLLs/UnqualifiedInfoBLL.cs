/*
 * Client-side access to unqualified-info records held on the remote service. Each method builds a
 * request carrying Session.Token, sends it through HttpClientHelper.Instance, checks the
 * envelope's result code and data, and deserializes the JSON payload with Newtonsoft.Json.
 * Exceptions are logged through LogHelper and turned into fallback values instead of being
 * rethrown. The fallbacks differ by method: the keyword page and the lookup by id give empty
 * objects, the model-filtered page gives null, and the status change gives false. Paged calls
 * report the server's total row count through the out parameter, which is set to 0 on every
 * failure path.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;

namespace SYLERO.CarManager.BLL.UnqualifiedInfoBLLs
{
    public class UnqualifiedInfoBLL
    {
        /// <summary>
        /// Keyword search sent as a GET query string; the keyword is URL-escaped and null becomes
        /// an empty string, so the key parameter is always present.
        /// </summary>
        public List<UnqualifiedInfo> GetUnqualifiedInfosByPage(int pageIndex, int pageSize, string keyWord,out int total)
        {
            try
            {
                string url = string.Format("UnqualifiedInfo/GetUnqualifiedInfoByPages?pageIndex={0}&pageSize={1}&key={2}&token={3}",
                    pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), Session.Token);
                var httpResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // The empty-list fallback is taken only when the code is not 1 and data is also
                // null; a non-1 result that still carries data goes on to be deserialized.
                if (httpResult.result!=1 && httpResult.data==null)
                {
                    total = 0;
                    return new List<UnqualifiedInfo>();
                }
                List<UnqualifiedInfo> unqualifiedInfoList = JsonConvert.DeserializeObject<List<UnqualifiedInfo>>(httpResult.data.ToString());
                // A JSON null payload deserializes to null and is turned into an empty list with
                // total 0.
                if (unqualifiedInfoList == null)
                {
                    total = 0;
                    return new List<UnqualifiedInfo>();
                }
                // Total comes from the response envelope, not from the list, so it can exceed
                // unqualifiedInfoList.Count when one page of a larger result is returned.
                total = httpResult.total;
                return unqualifiedInfoList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "统计出库历史信息异常", ex);
                total = 0;
                return new List<UnqualifiedInfo>();
            }
        }

        /// <summary>
        /// Filtered search: the whole model goes as QueryParam.Data together with the paging
        /// values, posted to the same path the GET overload uses. Callers must handle a null return
        /// on any failure.
        /// </summary>
        public List<UnqualifiedInfo> GetUnqualifiedInfosByPage(int pageIndex, int pageSize, UnqualifiedInfo model, out int total)
        {
            try
            {
                var queryParam = new QueryParam()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Data = model,
                    Token = Session.Token
                };
                var httpResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("UnqualifiedInfo/GetUnqualifiedInfoByPages",
                    queryParam);
                // Here either a non-1 code or missing data ends the call.
                if (httpResult.result != 1 || httpResult.data == null)
                {
                    total = 0;
                    return null;
                }
                // There is no null check after deserializing, so a JSON null payload gives a null
                // list while total is still taken from the response.
                List<UnqualifiedInfo> report = JsonConvert.DeserializeObject<List<UnqualifiedInfo>>(httpResult.data.ToString());
                total = httpResult.total;
                return report;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-查询项目异常", ex);
                total = 0;
                return null;
            }
        }

        public UnqualifiedInfo GetUnqualifiedInfoById(int id)
        {
            try
            {
                string url = string.Format("UnqualifiedInfo/GetUnqualifiedInfoById?id={0}&token={1}", id,
                    Session.Token);;
                var httpResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (httpResult.result != 1 || httpResult.data == null)
                {
                    // An empty instance rather than null is returned on failure, so callers cannot
                    // tell "not found" from an error by checking for null.
                    return new UnqualifiedInfo();
                }
                UnqualifiedInfo unqualifiedInfoList = JsonConvert.DeserializeObject<UnqualifiedInfo>(httpResult.data.ToString());
                if (unqualifiedInfoList==null)
                {
                    return new UnqualifiedInfo();
                }
                return unqualifiedInfoList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "统计出库历史信息异常", ex);
                return new UnqualifiedInfo();
            }
        }

        public bool ChangeUnqualifiedInfoStatus(UnqualifiedInfo param)
        {
            try
            {
                var queryParam = new QueryParam()
                {
                    Data = param,
                    Token = Session.Token
                };
                var httpResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("UnqualifiedInfo/ChangUnqualifiedInfoStatus",
                    queryParam);
                if (httpResult.result != 1 || httpResult.data == null)
                {
                    return false;
                }
                // The data field is cast straight to bool; if that cast throws, the catch below
                // logs it and the method returns false.
                bool  result = (bool)httpResult.data;
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-查询项目异常", ex);
                return false;
            }
        }
    }
}
