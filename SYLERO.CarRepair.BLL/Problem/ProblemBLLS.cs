/*
 * Wraps the server's Dispatch endpoints, plus one RepairOrder endpoint, for workshop problems and
 * their opinion messages. Each method makes a single HTTP request through
 * HttpClientHelper.Instance. Writes post a QueryParam that carries the model as Data together with
 * Session.Token, while reads build a query string with the token appended. Every response is a
 * CustomResult: result 1 means success, and data holds JSON text that Json.NET turns into the
 * expected model. Failure is reported as false, 0 or null rather than an exception, and paged
 * reads also return the server's row count through total.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SYLERO.CarRepair.BLL.Problem
{
    /// <summary>
    /// 车间问题业务
    /// </summary>
    public class ProblemBLLS
    {
        /// <summary>
        /// 屏蔽问题
        /// </summary>
        /// <param name="problem"></param>
        /// <returns></returns>
        public bool Shielded(DispatchInfo problem)
        {
            // A null problem returns false without contacting the server.
            if (problem == null) return false;

            QueryParam requestPara = new QueryParam() { Data = problem, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/ShieldDispatchInfo", requestPara);

            // Only a result of exactly 1 counts as success; the response data is never read.
            if (cr.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 新增加问题意见
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool AddMessage(DispatchOpinionInfo message)
        {
            if (message == null)
            {
                return false;
            }

            // The opinion object itself is the Data payload, and nothing on it is changed before
            // sending.
            QueryParam requestPara = new QueryParam() { Data = message, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/AddDispatchOpinionInfo", requestPara);

            if (cr.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 删除问题意见
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool DeleteMessage(DispatchOpinionInfo message)
        {
            if (message == null)
            {
                return false;
            }

            QueryParam requestPara = new QueryParam() { Data = message, Token = Session.Token };
            // The request has the same shape as in AddMessage and only the endpoint differs, so
            // the fields of message alone identify which opinion is removed.
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/DeleteDispatchOpinionInfo", requestPara);

            if (cr.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 获取问题意见
        /// </summary>
        /// <param name="DispatchId"></param>
        /// <returns></returns>
        public List<DispatchOpinionInfo> GetMessage(int DispatchId)
        {
            string token = Session.Token;
            // The id and token are formatted straight into the query string without escaping,
            // unlike the keyword in the paged query below.
            string url = string.Format("Dispatch/GetDispatchOpinionInfos?dispatchInfoId={0}&token={1}", DispatchId, token);

            CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

            // Failure gives null, so callers must check for null to tell a failed call apart from
            // an empty list.
            if (cr.result != 1) return null;
            // data must be non-null here, because ToString on a null data throws and no try block
            // surrounds this call.
            List<DispatchOpinionInfo> list = JsonConvert.DeserializeObject<List<DispatchOpinionInfo>>(cr.data.ToString());
            return list;

        }

        /// <summary>
        /// 获取生产问题【后台登录】
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<DispatchInfo> GetProblem(int pageIndex, int pageSize, string keyword, out int total)
        {
            string token = Session.Token;
            // A null keyword is sent as an empty string, and any keyword is percent-escaped, so
            // text such as "a&b" becomes "a%26b" and cannot split the query. staffId needs a
            // logged-in user with StaffInfo set.
            string url = string.Format("Dispatch/GetDispatchsOfRepairBypage?pageIndex={0}&pageSize={1}&keWord={2}&staffId={3}&token={4}", pageIndex, pageSize, System.Uri.EscapeDataString(keyword ?? string.Empty), SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id, token);

            CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

            if (cr.result != 1)
            {
                // total is an out parameter and must be assigned on every path; 0 pairs with the
                // null list.
                total = 0;
                return null;
            }

            List<DispatchInfo> list = JsonConvert.DeserializeObject<List<DispatchInfo>>(cr.data.ToString());
            // total is the server's overall count for the query, not list.Count, so a page of 20
            // rows can report a total of 135 for paging.
            total = cr.total;

            return list;
        }

        /// <summary>
        /// 查询 生产问题
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="problem"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<DispatchInfo> GetProblem(DispatchInfo problem, int pageIndex, int pageSize, out int total)
        {
            if (problem == null)
            {
                total = 0;
                return null;
            }

            // This writes into the caller's object, so problem.LoginStaffId keeps the logged-in
            // staff id after the call, even if the request fails.
            problem.LoginStaffId = SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id;  //登录ID
            // Paging travels in QueryParam.PageIndex and PageSize rather than in the URL.
            QueryParam requestPara = new QueryParam() { Data = problem, Token = Session.Token, PageIndex = pageIndex, PageSize = pageSize };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/QueryDispatchsOfRepairBypage", requestPara);

            if (cr.result != 1)
            {
                total = 0;
                return null;
            }

            List<DispatchInfo> list = JsonConvert.DeserializeObject<List<DispatchInfo>>(cr.data.ToString());
            total = cr.total;

            return list;
        }

        /// <summary>
        /// 查询 维修计划
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="arg"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<DispatchInfo> GetProblems(DispatchInfo arg, int pageIndex, int pageSize, out int total)
        {
            if (arg == null)
            {
                total = 0;
                return null;
            }

            // The preparation is the same as in the query above; only the endpoint differs, and it
            // returns plan entries.
            arg.LoginStaffId = SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id;  //登录ID
            QueryParam requestPara = new QueryParam() { Data = arg, Token = Session.Token, PageIndex = pageIndex, PageSize = pageSize };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/GetDispatchsOfPlanBypage", requestPara);

            if (cr.result != 1)
            {
                total = 0;
                return null;
            }

            List<DispatchInfo> list = JsonConvert.DeserializeObject<List<DispatchInfo>>(cr.data.ToString());
            total = cr.total;

            return list;

        }

        /// <summary>
        /// 修改生产问题状态
        /// </summary>
        /// <param name="problem"></param> 
        /// <returns></returns>
        public bool ChangeStatus(DispatchInfo problem)
        {
            // The whole DispatchInfo is sent; this code does not narrow it to the status field.
            if (problem == null) return false;
          
            QueryParam requestPara = new QueryParam() { Data = problem, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/ChangeDispatchOfRepairStatus", requestPara);

            if (cr.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 修改生产问题
        /// </summary>
        /// <param name="problem"></param>
        /// <returns></returns>
        public bool ModifyProblemInfo(DispatchInfo problem)
        {
            if (problem == null) return false;

            QueryParam requestPara = new QueryParam() { Data = problem, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/ModifyDispatchOfRepair", requestPara);

            if (cr.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 删除生产问题
        /// </summary>
        /// <param name="problem"></param>
        /// <returns></returns>
        public bool DeleteProblem(DispatchInfo problem)
        {
            if (problem == null) return false;

            QueryParam requestPara = new QueryParam() { Data = problem, Token = Session.Token };
            
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/DeleteDispatchOfRepair", requestPara);
            if (cr.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 新生成生产问题
        /// </summary>
        /// <param name="problem"></param>
        /// <returns></returns>
        public int AddProblem(DispatchInfo problem)
        {
            // 0 is the failure value here, so a server that returns 0 in data looks the same as a
            // failed call.
            if (problem == null) return 0;

            QueryParam requestPara = new QueryParam() { Data = problem, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Dispatch/AddDispatchOfRepair", requestPara);

            if (cr.result != 1) return 0;
            // data is expected to be JSON text for a single integer, so "57" yields 57.
            int i = JsonConvert.DeserializeObject<int>(cr.data.ToString());

            return i;
        }


        /// <summary>
        /// 根据生产ID获取维修工单
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="dispatchId"></param>
        /// <returns></returns>
        public List<RepairOrderInfo> GetRepairOderByProblemId(int pageIndex, int pageSize,int dispatchId)
        {
            string token = Session.Token;
            // pageIndex and pageSize pass through unchecked, so any range limit is left to the
            // server.
            string url = string.Format("RepairOrder/GetRepairOrderInfoByDispatchId?pageIndex={0}&pageSize={1}&dispatchId={2}&token={3}",pageIndex,pageSize,dispatchId,token);

            CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

            // Unlike the Dispatch queries, no total is returned, so the caller gets one page
            // without a row count.
            if (cr.result != 1) return null;
            List<RepairOrderInfo> list = JsonConvert.DeserializeObject<List<RepairOrderInfo>>(cr.data.ToString());
            return list;
        }
    }
}
