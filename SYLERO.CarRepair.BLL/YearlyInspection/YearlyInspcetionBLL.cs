/*
 * Reads and changes yearly-inspection acceptance templates and their history records through the
 * web service's YearlySpectionOfTemplate endpoints. One shared instance, created by the static
 * constructor, sends GET requests for single lookups and keyword paging. It sends POST requests,
 * wrapping the argument in a QueryParam with the session token, for saves, deletes, status changes
 * and model-based paging. Each method checks only the CustomResult status and reports failure as
 * null, false, -1 or a zero total. No method here catches exceptions, so network, session or JSON
 * errors reach the caller.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using System.Collections.Generic;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.BLL.YearlyInspection
{
    public class YearlyInspcetionBLL
    {
        /// <summary>
        /// Assigned once by the static constructor before the first use of the class; the public
        /// setter also lets other code replace the shared instance.
        /// </summary>
        public static YearlyInspcetionBLL Instance { get; set; }
        static YearlyInspcetionBLL()
        {
            Instance = new YearlyInspcetionBLL();
        }

        /// <summary>
        /// 添加验收模板
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public int Save(YearlySpectionOfTemplateInfo argument)
        {
            // Callers get the same -1 for a null argument and for a failed request.
            if (argument == null) return -1;
            QueryParam postParam = new QueryParam()
            {
                Data = argument,
                Token = Session.Token,
            };

            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("YearlySpectionOfTemplate/SaveYearlySpectionOfTemplateInfo", postParam);
            if (result.result != CustomResultStatus.Success) return -1;
            // The service sends the new record's identity in data; a payload that does not parse
            // as an int throws to the caller.
            int identity = JsonConvert.DeserializeObject<int>(result.data.ToString());
            return identity;
        }

        /// <summary>
        ///  查询验收模板列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="systemId"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public List<YearlySpectionOfTemplateInfo> Query(int pageIndex, int pageSize, int systemId, string keyword, out int total)
        {
            // The keyword goes into the query string URL-encoded, and the
            // logged-in staff id is sent so the service can scope the list to that user.
            string url = string.Format("YearlySpectionOfTemplate/GetYearlySpectionOfTemplateInfosByPage?pageIndex={0}&pageSize={1}&systemId={2}&staffId={3}&key={4}&token={5}", pageIndex, pageSize, systemId, Session.LoginUser.StaffInfo.Id, System.Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != CustomResultStatus.Success)
            {
                // The out parameter must be set on every return path; 0 here marks a failed
                // request, not an empty page.
                total = 0;
                return null;
            }
            // total is read from the response envelope rather than counted from the list, so it
            // can differ from list.Count.
            total = result.total;
            List<YearlySpectionOfTemplateInfo> list = JsonConvert.DeserializeObject<List<YearlySpectionOfTemplateInfo>>(result.data.ToString());
            return list;
        }

        /// <summary>
        /// POST variant of the paged query: the filters travel in the model body instead of the
        /// query string.
        /// </summary>
        public List<YearlySpectionOfTemplateInfo> Query(int pageIndex, int pageSize, YearlySpectionOfTemplateInfo model, out int total)
        {
            // Set first so that the early null return below still assigns the out parameter.
            total = 0;
            if (model == null) return null;

            // Writes the logged-in staff id into the caller's own object, so the model passed in
            // is changed by this call; this throws if Session.LoginUser or its StaffInfo is null.
            model.LoginStaffId = Session.LoginUser.StaffInfo.Id;

            QueryParam pamam = new QueryParam()
            {
                Data = model,
                Token = Session.Token,
                PageIndex = pageIndex,
                PageSize = pageSize
            };

            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("YearlySpectionOfTemplate/GetYearlySpectionOfTemplateInfosByPage", pamam);
            if (result.result != CustomResultStatus.Success) return null;
            total = result.total;
            List<YearlySpectionOfTemplateInfo> list = JsonConvert.DeserializeObject<List<YearlySpectionOfTemplateInfo>>(result.data.ToString());
            return list;
        }

        public YearlySpectionOfTemplateInfo Query(int Id)
        {
            // Looks up a single current template by id; a non-success status yields null.
            string url = string.Format("YearlySpectionOfTemplate/GetYearlySpectionOfTemplateInfoById?id={0}&token={1}", Id, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != CustomResultStatus.Success) return null;
            var item = JsonConvert.DeserializeObject<YearlySpectionOfTemplateInfo>(result.data.ToString());
            return item;
        }

        public bool Delete(YearlySpectionOfTemplateInfo argument)
        {
            if (argument == null) return false;

            QueryParam pamam = new QueryParam()
            {
                Data = argument,
                Token = Session.Token,
            };

            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("YearlySpectionOfTemplate/DeleteYearlySpectionOfTemplateInfo", pamam);
            // Only the status is read, and any data the delete returns is ignored.
            if (result.result == CustomResultStatus.Success) return true; else return false;
        }

        public bool ChangeStatus(YearlySpectionOfTemplateInfo argument)
        {
            if (argument == null) return false;

            QueryParam pamam = new QueryParam()
            {
                Data = argument,
                Token = Session.Token,
            };

            // Sends the whole template and sets no status field itself, so the caller must prepare
            // the argument before calling.
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("YearlySpectionOfTemplate/ChangeStausYearlySpectionOfTemplateInfo", pamam);
            if (result.result == CustomResultStatus.Success) return true; else return false;
        }

        /// <summary>
        /// 根据验收模板主信息Id获取验收模板历史记录详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public YearlySpectionOfTemplateInfo QueryHistory(int id)
        {
            // Same request shape as Query(int), but sent to the history endpoint, returning one
            // history snapshot.
            string url = string.Format("YearlySpectionOfTemplate/getHistoyYearlySpectionOfTemplateInfo?id={0}&token={1}", id, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != CustomResultStatus.Success) return null;
            var item = JsonConvert.DeserializeObject<YearlySpectionOfTemplateInfo>(result.data.ToString());
            return item;
        }
        /// <summary>
        /// 获取最近一条的历史
        /// </summary>
        /// <param name="yearlySpectionOfTemplateId"></param>
        /// <returns></returns>
        public YearlySpectionOfTemplateInfo GetNearestHistoyYearlySpectionOfTemplateInfo(int yearlySpectionOfTemplateId)
        {
            // The server decides which history entry is the nearest one; this method only forwards
            // the template id.
            string url = string.Format("YearlySpectionOfTemplate/GetNearestHistoyYearlySpectionOfTemplateInfo?yearlySpectionOfTemplateId={0}&token={1}",yearlySpectionOfTemplateId, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != CustomResultStatus.Success) return null;
            var item = JsonConvert.DeserializeObject<YearlySpectionOfTemplateInfo>(result.data.ToString());
            return item;
        }

        /// <summary>
        ///  查询历史验收模板列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="yearlySpectionOfTemplateId"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public List<YearlySpectionOfTemplateInfo> GetHistoryYearlySpectionOfTemplateInfosByPage(int pageIndex, int pageSize, int yearlySpectionOfTemplateId, string keyword, out int total)
        {
            // Keyword handling matches the template list query: null becomes empty and the text is
            // escaped. Unlike that query, this GET sends no staff id.
            string url = string.Format("YearlySpectionOfTemplate/GetHistoryYearlySpectionOfTemplateInfosByPage?pageIndex={0}&pageSize={1}&yearlySpectionOfTemplateId={2}&key={3}&token={4}", pageIndex, pageSize, yearlySpectionOfTemplateId, System.Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != CustomResultStatus.Success)
            {
                total = 0;
                return null;
            }
            total = result.total;
            List<YearlySpectionOfTemplateInfo> list = JsonConvert.DeserializeObject<List<YearlySpectionOfTemplateInfo>>(result.data.ToString());
            return list;
        }

        /// <summary>
        ///  查询历史验收模板模板列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="model"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<YearlySpectionOfTemplateInfo> GetHistoryYearlySpectionOfTemplateInfosByPage(int pageIndex, int pageSize, YearlySpectionOfTemplateInfo model, out int total)
        {
            total = 0;
            if (model == null) return null;

            // As in the model-based Query, the caller's model is stamped with the logged-in staff
            // id, which the GET overload of this history query does not send.
            model.LoginStaffId = Session.LoginUser.StaffInfo.Id;

            QueryParam pamam = new QueryParam()
            {
                Data = model,
                Token = Session.Token,
                PageIndex = pageIndex,
                PageSize = pageSize
            };

            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("YearlySpectionOfTemplate/GetHistoryYearlySpectionOfTemplateInfosByPage", pamam);
            if (result.result != CustomResultStatus.Success) return null;
            // total is left at 0 on every failure path and only replaced here, after a successful
            // response.
            total = result.total;
            List<YearlySpectionOfTemplateInfo> list = JsonConvert.DeserializeObject<List<YearlySpectionOfTemplateInfo>>(result.data.ToString());
            return list;
        }
    }
}
