/*
 * Fetches repair-order statistics from the web service's Statistics endpoints and turns the JSON
 * payload into typed lists. Each public method builds a GET URL from its filters plus the current
 * session token, sends it through the shared HttpClientHelper instance, and deserializes
 * result.data when the status is Success. The three report methods pass their action name to the
 * generic GetStatic, which holds the URL layout, the request and the error handling for them.
 * Every method returns null both for a non-success status and for any exception, so a caller
 * cannot tell the two apart without the log.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common;
using Newtonsoft.Json;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarRepair.Model;


namespace SYLERO.CarRepair.BLL.StaticRepair
{
    /// <summary>
    /// Holds no fields; each call reads Session.Token at call time, so results follow whatever
    /// session is active when the method runs.
    /// </summary>
    public class StaticRepairBll
    {
        public List<StaticRepairInfo> GetRepairOrderStaticByProjectId(DateTime sterDateTime, DateTime endDateTime, bool isWarranty, int projectId)
        {
            try
            {
                // string.Format uses the current culture here, so DateTime values go out in that
                // culture's default text form and booleans as "True" or "False"; the server has to
                // parse them in that form.
                string url = string.Format("Statistics/GetRepairOrderStaticByProjectId?startDateTime={0}&enDateTime={1}&isWarranty={2}&projectId={3}&token={4}", sterDateTime, endDateTime, isWarranty, projectId,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                // A JSON payload that cannot be read as this list, or a null data value, throws
                // here and lands in the catch below instead of reaching the caller.
                List<StaticRepairInfo> list = JsonConvert.DeserializeObject<List<StaticRepairInfo>>(result.data.ToString());
                return list;
            }
            catch (Exception ex)
            {
                // Prefers the inner exception's text for the message when one exists; the outer
                // exception object is still passed as the third argument either way.
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }

        public List<StaticRepairInfo> GetRepairOrderStaticBySystemId(int projectId,int systemId, DateTime sterDateTime, DateTime endDateTime, bool isWarranty)
        {
            try
            {
                // Same request shape as the project query, with systemId added and the parameter
                // order of the URL changed to match.
                string url = string.Format("Statistics/GetRepairOrderStaticBySystemId?projectId={0}&systemId={1}&startDateTime={2}&enDateTime={3}&isWarranty={4}&token={5}", projectId,systemId,sterDateTime, endDateTime, isWarranty,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                List<StaticRepairInfo> list = JsonConvert.DeserializeObject<List<StaticRepairInfo>>(result.data.ToString());
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }

        /// <summary>
        /// Same filters as the system query plus a keyword, which is escaped before it is placed
        /// in the URL.
        /// </summary>
        public List<StaticRepairInfo> GetRepairOrderStaticBySystemRecode(int projectId,int systemId, DateTime sterDateTime, DateTime endDateTime, bool isWarranty, string keyword)
        {
            try
            {
                // A null keyword becomes an empty string before escaping, so keyword= is always
                // present; for example "a b&c" is sent as "a%20b%26c", which keeps the ampersand
                // from starting a new query parameter.
                string url = string.Format("Statistics/GetRepairOrderStaticBySystemRecode?projectId={0}&systemId={1}&startDateTime={2}&enDateTime={3}&isWarranty={4}&keyword={5}&token={6}", projectId,systemId,sterDateTime, endDateTime, isWarranty, Uri.EscapeDataString(keyword ?? string.Empty),Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                List<StaticRepairInfo> list = JsonConvert.DeserializeObject<List<StaticRepairInfo>>(result.data.ToString());
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }

        public List<StaticRepairInfo> GetRepairOrderStaticBySystemRecodeOfYears(int projectId, int systemId, bool isWarranty)
        {
            try
            {
                // Has no date range; only the project, the system and the warranty flag narrow
                // this query.
                string url = string.Format("Statistics/GetRepairOrderStaticBySystemRecodeOfYears?projectId={0}&systemId={1}&isWarranty={2}&token={3}", projectId, systemId, isWarranty, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                List<StaticRepairInfo> list = JsonConvert.DeserializeObject<List<StaticRepairInfo>>(result.data.ToString());
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }

        /// <summary>
        /// 返修记录统计
        /// </summary>
        public List<StaticReportModel> RepairRecordStatic(string year, string month, int? projectId, int? systemId, List<int> systemFigureIds)
        {
            // The string is used verbatim as the Statistics action segment of the URL, so it must
            // match the server route exactly.
            return GetStatic<StaticReportModel>("RepairRecordStatic", year, month, projectId, systemId, systemFigureIds);
        }

        /// <summary>
        /// 软件变更统计
        /// </summary>
        public List<StaticReportModel> RepairSoftwareRecordStatic(string year, string month, int? projectId, int? systemId, List<int> systemFigureIds)
        {
            return GetStatic<StaticReportModel>("RepairSoftwareRecordStatic", year, month, projectId, systemId, systemFigureIds);
        }

        /// <summary>
        /// 储备统计
        /// </summary>
        public List<Storabilityinfo> CarStockpile(string year, string month, int? projectId, int? systemId, List<int> systemFigureIds)
        {
            // Same URL and filters as the two repair reports, but the rows are deserialized as
            // Storabilityinfo.
            return GetStatic<Storabilityinfo>("CarStockpile", year, month, projectId, systemId, systemFigureIds);
        }

        /// <summary>
        /// Statistics of one year (and month); an empty project or system id is sent as nothing.
        /// </summary>
        private List<T> GetStatic<T>(string action, string year, string month, int? projectId, int? systemId, List<int> systemFigureIds)
        {
            try
            {
                // With projectId null, systemId 3 and systemFigureIds [4, 7] this yields
                // projectId=&systemId=3&systemFigureIds=4,7, and an empty list yields
                // systemFigureIds=. A null list makes string.Join throw, which the catch turns
                // into a logged null result.
                string url = string.Format("Statistics/{0}?year={1}&month={2}&projectId={3}&systemId={4}&systemFigureIds={5}&token={6}", action, year, month, projectId, systemId, string.Join(",", systemFigureIds), Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                // T lets one request path serve every row type; a payload that cannot be read as a
                // list of T throws and ends in the catch.
                return JsonConvert.DeserializeObject<List<T>>(result.data.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }
    }
}
