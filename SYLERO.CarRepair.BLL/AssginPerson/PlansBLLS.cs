/*
 * Client-side calls for plan, plan team and plan task records, each one a single request through
 * the shared HttpClientHelper.Instance to a relative endpoint path. GET methods put their
 * arguments and Session.Token into a query string. POST methods wrap the token, optional paging
 * values and a payload in a QueryParam. Each reply is a CustomResult: only result == 1 counts as
 * success, and its data is turned back into JSON text with ToString and parsed into model types,
 * with total carrying the server's row count for paging. Most methods log exceptions and return
 * null, false or total 0, while several have no try block and let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarRepair.Model;
using System.Windows.Forms;
using SYLERO.CarManager.Common;
using Newtonsoft.Json;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;

namespace SYLERO.CarRepair.BLL.AssginPerson
{
    /// <summary>
    /// Holds no fields of its own, so instances are interchangeable and calls need no particular
    /// order. Every method reads the static Session for its token, and some also read the logged-in
    /// staff member, so a login must have filled Session before any call. Overloads are told apart
    /// only by their parameter types: Add, Modify and Delete exist for both PlanInfo and
    /// PlanTeamInfo, and Query has both plan and task forms.
    /// </summary>
    public class PlansBLLS
    {
        #region 车辆检修
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanInfo> Query(int pageIndex, int pageSize, string keyword, int staffId, out int total)
        {
            // Everything that can fail sits inside this block: the HTTP call, a null result, a
            // null result.data whose ToString throws, and JSON that does not fit PlanInfo. All of
            // these end in the catch below.
            try
            {
                // keyword is URL-escaped into the query string; a null keyword becomes an empty
                // value.
                string url = string.Format("Plan/GetPlanInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), staffId, Session.Token);
                // The staffId sent here is whatever the caller passes. The two charger variants
                // below instead read the id from the session.
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // Any code other than 1 is a failure, and the server's message is dropped. Callers
                // get null rather than an empty list, so they must check for null before binding
                // the result to a grid.
                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                else
                {
                    total = result.total;
                    // result.data arrives as a parsed object, so ToString turns it back into JSON
                    // text, which is then parsed again into the typed list. For example, a page of
                    // 10 rows with 37 matches overall gives a 10-item list and total = 37.
                    List<PlanInfo> list = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                    return list;
                }
            }
            catch (Exception e)
            {
                // The message text is the inner exception when there is one, otherwise the
                // exception itself. The full exception object is still passed as the third
                // argument.
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                // Because total is an out parameter it has to be assigned on every path, including
                // this one. Zero tells the pager there are no rows.
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="argument"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanInfo> Query(int pageIndex, int pageSize, PlanInfo argument, out int total)
        {
            try
            {
                // Here the filter is a whole PlanInfo sent as Data, and pageIndex and pageSize
                // travel in the envelope instead of the query string. The path is the same as in
                // the GET overload, but the verb and the body differ.
                QueryParam param = new QueryParam { PageIndex = pageIndex, PageSize = pageSize, Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/GetPlanInfosByPage", param);
                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }

                // The list is parsed before total is set. If parsing throws, the catch sets total
                // to 0, so a failed parse never leaves a stale count behind.
                List<PlanInfo> list = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                total = result.total;
                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                total = 0;
                return null;
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanInfo> GetPlanInfosOfChagerByPage(int pageIndex, int pageSize, string keyword, out int total)
        {
            try
            {
                // The staff id comes from Session.LoginUser.StaffInfo.Id rather than from a
                // parameter. If LoginUser or StaffInfo is null, the NullReferenceException is
                // caught below and the method returns null with total 0.
                string url = string.Format("Plan/GetPlanInfosOfChagerByPage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.LoginUser.StaffInfo.Id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                else
                {
                    total = result.total;
                    List<PlanInfo> list = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                    return list;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                total = 0;
                return null;
            }
        }


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanInfo> GetPlanInfosOfTaskChagerByPage(int pageIndex, int pageSize, string keyword, out int total)
        {
            try
            {
                // Built like GetPlanInfosOfChagerByPage, with the same session staff id and
                // escaped keyword. Only the endpoint path differs.
                string url = string.Format("Plan/GetPlanInfosOfTaskChagerByPage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.LoginUser.StaffInfo.Id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                else
                {
                    total = result.total;
                    List<PlanInfo> list = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                    return list;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool Add(PlanInfo argument)
        {

            try
            {
                // Create and update calls send no paging values, only the token and the record.
                // The server decides what the record becomes.
                QueryParam param = new QueryParam { Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/AddPlanInfo", param);
                // The only outcome the caller sees is this bool. The reason a non-1 result failed
                // is not passed on.
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool Modify(PlanInfo argument)
        {

            try
            {
                // Sends the same envelope as Add, with only the endpoint different. Which fields
                // identify the record is decided on the server.
                QueryParam param = new QueryParam { Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/ModifyPlanInfo", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public bool Delete(List<PlanInfo> arguments)
        {

            try
            {
                // The whole list goes in one request as the Data array, so several plans are
                // removed in one round trip. The caller gets one bool for the entire batch.
                QueryParam param = new QueryParam { Token = Session.Token, Data = arguments };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/DeletePlanInfos", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }
        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public bool ChangeStatus(PlanInfo arguments)
        {

            try
            {
                // The new status travels inside the PlanInfo passed in. Only the endpoint path
                // sets this apart from Modify.
                QueryParam param = new QueryParam { Token = Session.Token, Data = arguments };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/ChangePlanInfoStatus", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }

        /// <summary>
        /// 根据Id查询检修计划信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PlanInfo QueryById(int id)
        {
            try
            {
                // The id is an int, so it can go into the URL without escaping, since it contains
                // only digits and possibly a minus sign.
                string url = string.Format("Plan/GetPlanInfoById?id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                // A single object rather than a list is parsed here. If the server answers 1 with
                // no data, ToString throws, and the catch returns null.
                PlanInfo plan = JsonConvert.DeserializeObject<PlanInfo>(result.data.ToString());
                return plan;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return null;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanInfo> QueryHistory(int pageIndex, int pageSize, string keyword, out int total)
        {
            try
            {
                // Same as the keyword Query, but it targets the history endpoint and sends no
                // staff id. Every match is therefore requested regardless of who is logged in.
                string url = string.Format("Plan/GetHistoryPlanInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                else
                {
                    total = result.total;
                    List<PlanInfo> list = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                    return list;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="argument"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanInfo> QueryHistory(int pageIndex, int pageSize, PlanInfo argument, out int total)
        {
            try
            {
                // This is the POST form of the history query, with the PlanInfo filter sent as
                // Data. It parses the result the same way as the POST Query above.
                QueryParam param = new QueryParam { PageIndex = pageIndex, PageSize = pageSize, Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/GetHistoryPlanInfosByPage", param);
                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }

                List<PlanInfo> list = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                total = result.total;
                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// 根据Id查询检修计划信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PlanInfo QueryHistoryById(int id)
        {
            try
            {
                // Looks up one history record by its own id. The method below is keyed by a plan
                // id instead.
                string url = string.Format("Plan/GetHistoryPlanInfoById?id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                PlanInfo plan = JsonConvert.DeserializeObject<PlanInfo>(result.data.ToString());
                return plan;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return null;
            }
        }

        public PlanInfo QueryLatestHistoryPlanInfoById(int planId)
        {
            try
            {
                // Takes a plan id, not a history id, and asks the server for one related history
                // record. Which record counts as nearest is decided on the server.
                string url = string.Format("Plan/GetNearrestHistoryPlanInfoById?planId={0}&token={1}", planId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                PlanInfo plan = JsonConvert.DeserializeObject<PlanInfo>(result.data.ToString());
                return plan;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return null;
            }

        }

        /// <summary>
        /// 查询小组成员
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public PlanTeamInfo QueryPlanTemByPlanId(int planId)
        {
            // The filter carries only PlanId, so the team endpoint is asked for teams of that
            // plan.
            PlanTeamInfo info = new PlanTeamInfo { PlanId = planId };
            // The page is fixed at 1 with 25 rows, and only the first row is used below, so the
            // size just limits what is transferred.
            QueryParam param = new QueryParam { Data = info, PageIndex = 1, PageSize = 25, Token = Session.Token };
            // There is no try block in this method. Network or parse exceptions go to the caller
            // instead of being logged and turned into null.
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTeam/GetPlanTeamInfosByPage", param);
            if (result.result == 1)
            {
                List<PlanTeamInfo> list = JsonConvert.DeserializeObject<List<PlanTeamInfo>>(result.data.ToString());
                // Returns the first team in the server's order, or null when the list is empty.
                // For example, if two teams come back for plan 7, only the first is returned.
                return list.Count > 0 ? list[0] : null;

            }
            return null;
        }
        #endregion

        #region 小组成员
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool Add(PlanTeamInfo argument)
        {

            try
            {
                // Team creation uses the same token and Data envelope as plan creation, posted to
                // the PlanTeam endpoint.
                QueryParam param = new QueryParam { Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTeam/AddPlanTeamInfo", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool Modify(PlanTeamInfo argument)
        {

            try
            {
                // Updates a team. The whole PlanTeamInfo is sent and the result is reduced to a
                // bool.
                QueryParam param = new QueryParam { Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTeam/ModifyPlanTeamInfo", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool Delete(PlanTeamInfo argument)
        {

            try
            {
                // Unlike the plan Delete, this one removes a single team rather than a list.
                QueryParam param = new QueryParam { Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTeam/DeletePlanTeamInfo", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }

        /// <summary>
        /// 根据小组Id查询小组信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PlanTeamInfo QueryByPlanTeamId(int id)
        {
            try
            {
                // Fetches one team by its own id. QueryPlanTemByPlanId looks a team up through its
                // plan instead.
                string url = string.Format("PlanTeam/GetPlanTeamInfoById?id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                PlanTeamInfo team = JsonConvert.DeserializeObject<PlanTeamInfo>(result.data.ToString());
                return team;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return null;
            }
        }

        /// <summary>
        /// 查询小组
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanTeamInfo> QueryPlanTeam(int pageIndex, int pageSize, string keyword, out int total)
        {
            try
            {
                // Keyword paging for teams. The keyword is placed into the URL escaped, as in
                // the plan queries.
                string url = string.Format("PlanTeam/GetPlanTeamInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
                // A GET on the same path that QueryPlanTemByPlanId reaches by POST. This one
                // filters by keyword rather than by plan.
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                else
                {
                    total = result.total;
                    List<PlanTeamInfo> list = JsonConvert.DeserializeObject<List<PlanTeamInfo>>(result.data.ToString());
                    return list;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// 查询小组
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="argument"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanTeamInfo> QueryPlanTeam(int pageIndex, int pageSize, PlanInfo argument, out int total)
        {
            try
            {
                // Data here is a PlanInfo, posted to the team paging endpoint.
                // QueryPlanTemByPlanId sends a PlanTeamInfo to that same path, so the server
                // receives both shapes.
                QueryParam param = new QueryParam { PageIndex = pageIndex, PageSize = pageSize, Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTeam/GetPlanTeamInfosByPage", param);
                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                // As in the plan queries, parsing happens before total is assigned, so the catch
                // resets total to 0 if parsing fails.
                List<PlanTeamInfo> list = JsonConvert.DeserializeObject<List<PlanTeamInfo>>(result.data.ToString());
                total = result.total;
                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                total = 0;
                return null;
            }
        }
        #endregion

        #region 检修任务

        /// <summary>
        /// 查询任务
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="planInfoId"></param>
        /// <param name="chargerId"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanTaskInfo> Query(int pageIndex, int pageSize, int planInfoId, int chargerId, out int total)
        {
            // Has no try block, so exceptions reach the caller. Besides chargerId, it sends the
            // logged-in staff id as loginId, so Session.LoginUser.StaffInfo must be set or a
            // NullReferenceException escapes.
            string url = string.Format("PlanTask/GetPlanTasksByPlanInfoId?pageIndex={0}&pageSize={1}&planInfoId={2}&chargerId={3}&loginId={4}&token={5}", pageIndex, pageSize, planInfoId, chargerId, Session.LoginUser.StaffInfo.Id, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != 1)
            {
                total = 0;
                return null;
            }
            total = result.total;
            List<PlanTaskInfo> list = JsonConvert.DeserializeObject<List<PlanTaskInfo>>(result.data.ToString());
            return list;
        }

        /// <summary>
        /// 查询任务
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="planInfoId"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanTaskInfo> Query(int pageIndex, int pageSize, int planInfoId, out int total)
        {
            // Lists a plan's tasks without any charger or login filter. Like the overload above,
            // it does not catch exceptions.
            string url = string.Format("PlanTask/GetPlanTasksByPlanInfoID?pageIndex={0}&pageSize={1}&planInfoId={2}&token={3}", pageIndex, pageSize, planInfoId, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != 1)
            {
                total = 0;
                return null;
            }
            total = result.total;
            List<PlanTaskInfo> list = JsonConvert.DeserializeObject<List<PlanTaskInfo>>(result.data.ToString());
            return list;
        }

        /// <summary>
        /// 指派任务
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool AssginPerson(PlanTaskInfo argument)
        {

            try
            {
                QueryParam param = new QueryParam { Token = Session.Token, Data = argument };
                // Assigns a person to a task. The person and the task are both carried inside the
                // PlanTaskInfo.
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTask/AssginTaskPerson", param);
                if (result.result != 1)
                {
                    // Unlike the other methods, this one shows the server's msg in a modal dialog
                    // before returning false. It therefore blocks until the user closes it and
                    // expects to run where WinForms dialogs can be shown. Exceptions are only
                    // logged, with no dialog.
                    MessageBox.Show(result.msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }
        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public bool ChangeStatus(PlanTaskInfo arguments)
        {

            try
            {
                QueryParam param = new QueryParam { Token = Session.Token, Data = arguments };
                // Task status changes go to their own PlanTask endpoint, separate from the plan
                // status change above.
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTask/ChangeTaskStatus", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return false;
            }
        }

        /// <summary>
        /// 根据Id查询检修任务信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PlanTaskInfo QueryPlanTaskById(int id)
        {
            try
            {
                // Fetches one task by id. It returns null on a non-1 result, on a missing data
                // value or on any exception.
                string url = string.Format("PlanTask/GetPlanTaskInfoById?id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                PlanTaskInfo task = JsonConvert.DeserializeObject<PlanTaskInfo>(result.data.ToString());
                return task;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return null;
            }
        }

        /// <summary>
        /// 根据检修计划查询人员
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public List<StaffInfo> QueryGroupMember(int planId)
        {
            try
            {
                // Asks the server for the staff linked to a plan's group. A failure returns null,
                // while a plan with no members can give an empty list.
                string url = string.Format("PlanTask/GetGroupStaffsByPlanId?planId={0}&token={1}", planId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                List<StaffInfo> members = JsonConvert.DeserializeObject<List<StaffInfo>>(result.data.ToString());
                return members;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return null;
            }
        }

        /// <summary>
        /// 根据检修计划查询检修负责人
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public List<StaffInfo> QueryPlanTaskCharger(int planId)
        {
            try
            {
                // Same shape as QueryGroupMember, but it asks for the staff who act as the plan
                // team's charger.
                string url = string.Format("PlanTask/GetStaffsOfPlanTeamCharger?planId={0}&token={1}", planId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                List<StaffInfo> members = JsonConvert.DeserializeObject<List<StaffInfo>>(result.data.ToString());
                return members;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, (e.InnerException ?? e).ToString(), e, null);
                return null;
            }
        }

        /// <summary>
        /// 添加任务附件
        /// </summary>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public bool AddTaskFiles(List<PlanTaskFileInfo> arguments)
        {
            // All file records go in one request. There is no try block, so a network or server
            // exception reaches the caller instead of becoming false.
            QueryParam param = new QueryParam { Token = Session.Token, Data = arguments };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTask/AddTaskFiles", param);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Posts one equipment record to be saved against a plan task. Only result == 1 gives true,
        /// and exceptions are not caught here.
        /// </summary>
        public bool SavePlanChangeEquipMent(RepairEquipmentInfo arguments)
        {
            QueryParam param = new QueryParam { Token = Session.Token, Data = arguments };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTask/SavePlanChangeEquipMent", param);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }


        public bool DeletePlanChangeEquipMent(RepairEquipmentInfo arguments)
        {
            // Deletes one equipment record through the same envelope as the save. It also has no
            // exception handling.
            QueryParam param = new QueryParam { Token = Session.Token, Data = arguments };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTask/DeletePlanChangeEquipMent", param);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 查询在我手上正常检修的任务
        /// </summary>
        /// <param name="chargerId"></param>
        /// <returns></returns>
        public List<PlanTaskInfo> GetMyWorkingTask(int chargerId)
        {
            // Returns every matching task at once, with no paging and no total. It also has no try
            // block, so failures other than a non-1 result surface as exceptions.
            string url = string.Format("PlanTask/GetMyWorkingTask?chargerId={0}&token={1}", chargerId, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != 1)
            {
                return null;
            }

            List<PlanTaskInfo> list = JsonConvert.DeserializeObject<List<PlanTaskInfo>>(result.data.ToString());
            return list;
        }


        #region 添加动态检修任务

        /// <summary>
        /// 添加动态检修任务
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool AddPlanTask(PlanTaskInfo argument)
        {

            try
            {
                // Posts one new task built by the caller. Any non-1 result gives false.
                QueryParam param = new QueryParam { Token = Session.Token, Data = argument };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTask/AddPlanTask", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception becomes false here without calling LogHelper, unlike most methods
                // in this class, so the cause is not recorded.
                return false;
            }
        }

        #endregion


        #region 批量删除检修任务

        /// <summary>
        /// 批量删除检修任务
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool DeletePlanTasks(List<PlanTaskInfo> args)
        {

            try
            {
                // All tasks in the list are sent in one request as a single batch, and one bool
                // reports the result for the whole batch.
                QueryParam param = new QueryParam { Token = Session.Token, Data = args };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlanTask/DeletePlanTasks", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                // Like AddPlanTask, this method returns false on any exception and writes nothing
                // to the log.
                return false;
            }
        }

        #endregion
    }
}
