/*
 * Wraps the server's Plan endpoints, plus one Production endpoint, for the client. Each method
 * builds either a QueryParam POST body or a GET query string, always adding Session.Token, and
 * sends it through the shared HttpClientHelper instance. It then checks the CustomResult status
 * before deserializing result.data with Json.NET. Writes post the model itself, while reads either
 * put ids and keywords in the URL or post a filter model along with paging values. The class keeps
 * no state of its own, so Session must be filled by a login before any call: every method reads
 * the token, and two of them also read the logged-in staff id.
 */
using SYLERO.CarRepair.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Model;
using System.Windows.Forms;

namespace SYLERO.CarRepair.BLL.ServicePlan
{
    /// <summary>
    /// Plan calls differ from the template calls: exceptions are caught and logged, and AddPlanInfo
    /// can show a message box, so it must run on the UI thread.
    /// </summary>
    public class ServicePlanBLL
    {
        /// <summary>
        /// Returns the copy that the service sends back in result.data, not the object passed in.
        /// Any fields the service fills in therefore appear only on the returned plan, never on
        /// model.
        /// </summary>
        public PlanInfo AddPlanInfo(PlanInfo model)
        {
            try
            {
                // A null model also returns null, which is the same value the catch block returns
                // below.
                if (model == null) return null;
                QueryParam param = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token,
                };

                // On a non-success reply the service's message is shown to the user and the
                // unsaved input model is returned, so a non-null result does not mean the plan was
                // saved.
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/AddPlanInfo", param);
                if (result.result != CustomResultStatus.Success)
                {
                    // The dialog is modal, so the method does not return until the user closes it.
                    MessageBox.Show(result.msg);
                    return model;
                }
                // If result.data is null, ToString throws, and the catch below logs the error and
                // returns null.
                PlanInfo plan = JsonConvert.DeserializeObject<PlanInfo>(result.data.ToString());
                return plan;
            }
            catch (Exception ex)
            {
                // Null here means an exception was thrown, unlike the non-success path above,
                // which returns the input model.
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
            
        }

        /// <summary>
        /// Reports only whether the service answered with a success status. No updated plan is read
        /// back, so the caller's model stays exactly as it was sent.
        /// </summary>
        public bool ModifyPlanInfo(PlanInfo model)
        {
            try
            {
                if (model == null) return false;
                QueryParam param = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token,
                };

                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/ModifyPlanInfo", param);
                if (result.result != CustomResultStatus.Success) return false;
                else return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return false;
            }
            
        }

        /// <summary>
        /// A null list returns false, but an empty list is still posted, and the outcome depends on
        /// the service.
        /// </summary>
        public bool DeletePlanInfos(List<PlanInfo> models)
        {
            try
            {
                // A null list is the only case rejected before the request is sent.
                if (models == null) return false;
                QueryParam param = new QueryParam()
                {
                    Data = models,
                    Token = Session.Token,
                };

                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/DeletePlanInfos", param);
                if (result.result != CustomResultStatus.Success) return false;
                else return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return false;
            }
        }

        /// <summary>
        /// Uses the same request shape as ModifyPlanInfo, sent to a different endpoint. No argument
        /// other than model and the token is sent.
        /// </summary>
        public bool ChangePlanInfoStatus(PlanInfo model)
        {
            try
            {
                if (model == null) return false;
                QueryParam param = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token,
                };

                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/ChangePlanInfoStatus", param);
                if (result.result != CustomResultStatus.Success) return false;
                else return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return false;
            }
        }

        /// <summary>
        /// As an example, pageIndex 2, pageSize 20 and keyWord "brake" put
        /// pageIndex=2&amp;pageSize=20&amp;keyWord=brake into the URL. A null keyWord sends an
        /// empty keyWord= value.
        /// </summary>
        public List<PlanInfo> GetPlanInfosByPage(int pageIndex, int pageSize, string keyWord, out int total)
        {
            // The Session reads that build the URL sit inside this try. A missing login is
            // therefore logged and comes back as total 0 and null rather than as an exception.
            try
            {
                // The keyword is sent escaped, and the logged-in staff id scopes the page to the
                // current user.
                string url = string.Format("Plan/GetPlanInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), Session.LoginUser.StaffInfo.Id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    total = 0;
                    return null;
                }
                // The list and total are read separately, so total follows result.total and can
                // differ from planInfos.Count.
                List<PlanInfo> planInfos = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                total = result.total;
                return planInfos;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// Posts to the same Plan/GetPlanInfosByPage path that GetPlanInfosByPage calls with GET.
        /// Here the filter model and the paging values travel in the body instead of the query
        /// string.
        /// </summary>
        public List<PlanInfo> QueryPlanInfosByPage(int pageIndex, int pageSize, PlanInfo model, out int total)
        {
            try
            {
                // total must be assigned on every path because it is an out parameter.
                if (model == null) { total = 0; return null; }
                // Modifies the caller's model in place before it is sent.
                model.LoginStaffId = Session.LoginUser.StaffInfo.Id;
                QueryParam param = new QueryParam()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Data = model,
                    Token = Session.Token,
                };

                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Plan/GetPlanInfosByPage", param);
                if (result.result != CustomResultStatus.Success)
                {
                    total = 0;
                    return null;
                }

                // If deserialization throws, the catch sets total to 0, so callers always see 0
                // with a null list.
                List<PlanInfo> plans = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                total = result.total;
                return plans;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// Null can mean a non-success reply or an exception. Only the exception is logged, and the
        /// caller cannot tell the two apart.
        /// </summary>
        public PlanInfo GetPlanInfoById(int id)
        {
            try
            {
                string url = string.Format("Plan/GetPlanInfoById?id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                PlanInfo item = JsonConvert.DeserializeObject<PlanInfo>(result.data.ToString());
                return item;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike QueryPlanInfosByPage, this method does not write LoginStaffId onto model, so the
        /// filter is sent exactly as the caller built it.
        /// </summary>
        public List<PlanInfo> GetHistoryPlanInfosByPage(int pageIndex, int pageSize, PlanInfo model, out int total)
        {
            try
            {
                // A null model returns before any request, with total 0, matching the failure
                // paths further down.
                if (model == null)
                {
                    total = 0;
                    return null;
                }

                // pageIndex and pageSize are sent as PageIndex and PageSize.
                QueryParam param = new QueryParam()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Data = model,
                    Token = Session.Token,
                };

                string url = "Plan/GetHistoryPlanInfosByPage";

                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, param);
                if (result.result != CustomResultStatus.Success)
                {
                    total = 0;
                    return null;
                }
                List<PlanInfo> planInfos = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
                total = result.total;
                return planInfos;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                total = 0;
                return null;
            }
        }


        /// <summary>
        /// Request and result handling match GetPlanInfoById; only the endpoint and the parameter
        /// name differ.
        /// </summary>
        public PlanInfo GetHistoryPlanInfoById(int historyPlanId)
        {
            try
            {
                // Takes a history record id, unlike GetHistoryPlanInfoById's plan-id counterpart
                // below.
                string url = string.Format("Plan/GetHistoryPlanInfoById?historyPlanId={0}&token={1}", historyPlanId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                PlanInfo item = JsonConvert.DeserializeObject<PlanInfo>(result.data.ToString());
                return item;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }

        /// <summary>
        ///根据计划id获取最近的历史计划
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public PlanInfo GetNearrestHistoryPlanInfoById(int planId)
        {
            try
            {
                // Null covers both a failed call and a plan that has no history.
                string url = string.Format("Plan/GetNearrestHistoryPlanInfoById?planId={0}&token={1}", planId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                // The history record is read into the same PlanInfo type as a live plan.
                PlanInfo item = JsonConvert.DeserializeObject<PlanInfo>(result.data.ToString());
                return item;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }

        /// <summary>
        /// 根据完工单或投产单，修改其变型详细表启用状态
        /// </summary>
        /// <param name="no"></param>
        /// <param name="isUsed"></param>
        /// <returns></returns>
        public ProductionSystemInfo ChangeProductionsystemRecodeUsed(string no, bool isUsed)
        {
            try
            {
                // Although this is a GET, the service changes the enabled state; no is sent
                // without URL-encoding.
                string url = string.Format("Production/ChangeProductionsystemRecodeUsed?no={0}&isUsed={1}&token={2}", no, isUsed, Session.Token);
                // isUsed is formatted with bool.ToString, so the query carries True or False with
                // a capital first letter.
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != CustomResultStatus.Success)
                {
                    return null;
                }
                // The result is the record the service reports after the change, typed as
                // ProductionSystemInfo rather than as a plan.
                ProductionSystemInfo item = JsonConvert.DeserializeObject<ProductionSystemInfo>(result.data.ToString());
                return item;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString(), ex);
                return null;
            }
        }
        /// <summary>
        /// 查询已审核计划
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<PlanInfo> GetApprovedPlanInfo(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Unlike the other plan queries, this one has no try/catch, so network or JSON
            // exceptions reach the caller; no staff id is sent.
            string url = string.Format("Plan/GetPlanInfosByPageOfApproved?pageIndex={0}&pageSize={1}&keyword={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
            // The parameter is spelled keyword here, all in lowercase, whereas GetPlanInfosByPage
            // sends keyWord.
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != CustomResultStatus.Success)
            {
                total = 0;
                return null;
            }

            // If deserialization throws here, total is never assigned. This is allowed because the
            // exception leaves the method without a normal return.
            List<PlanInfo> planInfos = JsonConvert.DeserializeObject<List<PlanInfo>>(result.data.ToString());
            total = result.total;
            return planInfos;

        }




    }
}
