/*
 * Client-side calls for production tasks, reported production problems and production memos, each
 * a single request to the HTTP service through HttpClientHelper. Write operations wrap their model
 * in a QueryParam with Session.Token and post it. Read operations put their filters and the token
 * into a GET query string and deserialize the returned data with Json.NET. The class keeps no
 * state of its own; every method reads Session.Token, and GetProblem also Session.LoginUser, so
 * they expect a completed login. No method lets an exception out: a non-success result code or a
 * caught exception gives false or an empty list, and each exception is logged first.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using Newtonsoft.Json;

namespace SYLERO.CarProductAndRepair.BLL.ManufactureBlls
{
    public class ManufactureBll
    {

        /// <summary>
        /// 分配生产任务
        /// </summary>
        /// <param name="productionTask"></param>
        /// <returns></returns>
        public bool AssignTasks(ProductionTask productionTask)
        {
            try
            {
                // The whole ProductionTask is posted as Data; which of its fields matter is
                // decided by the server.
                var queryRole = new QueryParam() { Data = productionTask, Token = Session.Token };

                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("Manufacture/AssignTasks",
                    queryRole);
                // A null response throws on this line and ends in the catch, so false covers a
                // refused request, a missing reply and a network error alike.
                if (results.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                // Returns the server's bool, so a Success code with data false still gives false.
                // The unboxing cast needs data to be a boxed bool; any other type throws
                // InvalidCastException, which the catch turns into false.
                bool r = (bool)results.data;
                return r;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "分配生产任务时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 改变生产任务状态
        /// </summary>
        /// <param name="productionTask"></param>
        /// <returns></returns>
        public bool ChangeTasksStatus(ProductionTask productionTask)
        {
            try
            {
                var queryRole = new QueryParam() { Data = productionTask, Token = Session.Token };

                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("Manufacture/ChangeTasksStatus",
                    queryRole);
                // Same flow as AssignTasks: only a Success code lets the bool in data decide the
                // result.
                if (results.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                bool r = (bool)results.data;
                return r;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "改变生产任务状态时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 上报生产问题
        /// </summary>
        /// <param name="model">
        ///   VerifyId:问题父id
        ///   CommissionedId:被安排人
        /// </param>
        public bool ReportedProblem(DispatchInfo model)
        {
            try
            {
                var queryRole = new QueryParam() { Data = model, Token = Session.Token };

                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("Manufacture/ReportedProblem",
                    queryRole);
                // Success here depends only on the result code; whatever comes back in data is
                // ignored.
                if (results.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "上报生产问题时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 解决生产问题
        /// </summary>
        /// <param name="model">上报的问题</param>
        /// <returns></returns>
        public bool SolveProblem(DispatchInfo model)
        {
            try
            {
                var queryRole = new QueryParam() { Data = model, Token = Session.Token };

                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("Manufacture/SolveProblem",
                    queryRole);
                // As in ReportedProblem, true means the result code was Success; data is not read.
                if (results.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "解决上报生产问题时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 获取报提人的提报问题信息
        /// </summary>
        /// <param name="staffid"></param>
        /// <param name="produtionId"></param>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public List<DispatchInfo> GetProblemMsgById(int staffid, int produtionId, int taskId)
        {
            try
            {
                var commandstr = string.Format(
                    "Manufacture/GetDispatchInfosbySubmintId?staffId={0}&produtionId={1}&taskId={2}&token={3}",
                 staffid,produtionId, taskId, Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                if (results.result != (int)ResultCodes.Success)
                {
                    return new List<DispatchInfo>();
                }
                // A Success result with null data makes ToString throw; the catch logs it and
                // returns an empty list.
                List<DispatchInfo> locationList = JsonConvert.DeserializeObject<List<DispatchInfo>>(results.data.ToString());
                return locationList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "获取提报人提报问题时状态时异常", ex);
                return new List<DispatchInfo>();
            }
        }

        /// <summary>
        /// 根据系统ID获取生产人员列表
        /// </summary>
        /// <param name="systemId"></param>
        /// <returns></returns>
        public List<StaffInfo> GetStaffsBySystemId(int systemId)
        {
            try
            {
                var commandstr = string.Format("/Manufacture/GetStaffsBySystemId?systemId={0}&token={1}", systemId, Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                // An empty list is returned both on failure and when the server finds no staff, so
                // callers cannot tell the two apart.
                if (results.result != (int)ResultCodes.Success)
                {
                    return new List<StaffInfo>();
                }
                List<StaffInfo> locationList = JsonConvert.DeserializeObject<List<StaffInfo>>(results.data.ToString());
                return locationList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "获取系统下生产人员时异常", ex);
                return new List<StaffInfo>();
            }
        }


        /// <summary>
        /// 获取系统下生产负责人
        /// </summary>
        /// <param name="systemId"></param>
        /// <returns></returns>
        public List<StaffInfo> GetStaffsOfProductionSystemCharger(int systemId)
        {
            try
            {
                // Same request shape as GetStaffsBySystemId, differing only in endpoint and log
                // text.
                var commandstr = string.Format("/Manufacture/GetStaffsOfProductionSystemCharger?systemId={0}&token={1}", systemId, Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                if (results.result != (int)ResultCodes.Success)
                {
                    return new List<StaffInfo>();
                }
                List<StaffInfo> locationList = JsonConvert.DeserializeObject<List<StaffInfo>>(results.data.ToString());
                return locationList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "获取系统下生产负责人时异常", ex);
                return new List<StaffInfo>();
            }
        }

        /// <summary>
        /// 获取系统下的提报问题
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="productionId"></param>
        /// <param name="taskId"></param>
        /// <param name="status"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<DispatchInfo> GetProblem(int pageIndex, int pageSize,int productionId, int taskId, DispatchStatus status, out int total)
        {
            try
            {
                // Reads Session.LoginUser and its StaffInfo directly, so a login must have run;
                // Longin puts an empty StaffInfo in place of a missing one, whose default Id is
                // then sent.
                int staffid = Session.LoginUser.StaffInfo.Id;
             // Contains is a substring test on ProductRight, so any right text holding the digit 1
             // qualifies, e.g. "1", "2,1" and also "12"; such users send staffId 0 instead of
             // their own id.
             if (Session.LoginUser.ProductRight.Contains(1.ToString()))    
                    staffid = 0;
                // string.Format writes the DispatchStatus enum by its member name, not by its
                // numeric value.
                var commandstr = string.Format(
                    "/Manufacture/GetDispatchInfos?pageIndex={0}&pageSize={1}&productionId={2}&taskId={3}&staffId={4}&status={5}&token={6}",
                    pageIndex, pageSize, productionId, taskId, staffid, status, Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                if (results.result != (int)ResultCodes.Success)
                {
                    total = 0;
                    return new List<DispatchInfo>();
                }
                // total is the server's count for paging; the out parameter is set to 0 on each
                // failure path because it must be assigned before every return.
                total = results.total;
                List<DispatchInfo> locationList = JsonConvert.DeserializeObject<List<DispatchInfo>>(results.data.ToString());
                return locationList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "获取系统下的提报问题时异常", ex);
                total = 0;
                return new List<DispatchInfo>();
            }
        }

        /// <summary>
        /// 项目经理获取待解决问题
        /// </summary>
        /// <returns></returns>
        public List<DispatchInfo> GetDispatchingInfosbySolverId(int staffId)
        {
            try
            {
                // The staff id comes from the caller, not from Session.LoginUser as in GetProblem.
                var commandstr = string.Format("/Manufacture/GetDispatchingInfosbySolverId?staffId={0}&token={1}", staffId, Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                if (results.result != (int)ResultCodes.Success)
                {
                    return new List<DispatchInfo>();
                }
                List<DispatchInfo> locationList = JsonConvert.DeserializeObject<List<DispatchInfo>>(results.data.ToString());
                return locationList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "项目经理获取待解决问题时时发生异常", ex);
                return new List<DispatchInfo>();
            }
        }

        /// <summary>
        /// 项目主管获取待解决问题
        /// </summary>
        /// <returns></returns>
        public List<DispatchInfo> GetDispatchingInfosbySupervisor()
        {
            try
            {
                // No filter besides the token is sent.
                var commandstr = string.Format("/Manufacture/GetDispatchingInfosbySupervisor?token={0}", Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                if (results.result != (int)ResultCodes.Success)
                {
                    return new List<DispatchInfo>();
                }
                List<DispatchInfo> locationList = JsonConvert.DeserializeObject<List<DispatchInfo>>(results.data.ToString());
                return locationList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "项目主管获取待解决问题时时发生异常", ex);
                return new List<DispatchInfo>();
            }
        }


        /// <summary>
        /// 根据生产项目ID获取生产备忘
        /// </summary>
        /// <param name="productionId"></param>
        /// <returns></returns>
        public List<MemorandumInfo> GetMemorandumInfos(int productionId)
        {
            try
            {
                // Returns the memos of the given production id only.
                var commandstr = string.Format(
                    "/Manufacture/GetMemorandumInfos?productionId={0}&token={1}",
                    productionId, Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                if (results.result != (int)ResultCodes.Success)
                {
                    return new List<MemorandumInfo>();
                }
                List<MemorandumInfo> locationList = JsonConvert.DeserializeObject<List<MemorandumInfo>>(results.data.ToString());
                return locationList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据生产项目获取备忘录列表时发生异常", ex);
                return new List<MemorandumInfo>();
            }
        }

        /// <summary>
        /// 添加备忘录
        /// </summary>
        /// <param name="modle"></param>
        /// <returns></returns>
        public bool AddMemorandumInfo(MemorandumInfo modle)
        {
            try
            {
                var queryRole = new QueryParam() { Data = modle, Token = Session.Token };

                // Memo endpoints are under Memorandum/ rather than Manufacture/; the result is
                // again the bool the server returns in data.
                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("Memorandum/AddMemorandumInfo",
                    queryRole);
                if (results.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                bool r = (bool)results.data;
                return r;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "添加备忘录信息时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 删除备忘录信息
        /// </summary>
        /// <param name="modle"></param>
        /// <returns></returns>
        public bool DeleteMemorandumInfo(MemorandumInfo modle)
        {
            try
            {
                var queryRole = new QueryParam() {Data = modle, Token = Session.Token};

                // The whole MemorandumInfo is posted, not just an id; true needs both a Success
                // code and data true.
                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("Memorandum/DeleteMemorandumInfo",
                    queryRole);
                if (results.result != (int) ResultCodes.Success)
                {
                    return false;
                }
                bool r = (bool) results.data;
                return r;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "删除备忘录信息时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends the whole list in one request; true means only that the result code was Success,
        /// as data is ignored. An empty list is posted as it is.
        /// </summary>
        public bool DeleteProblem(List<DispatchInfo> Problem)
        {
            try
            {
                // The same QueryParam as in the other posts, built with property assignments
                // instead of an initializer.
                var queryRole = new QueryParam();
                queryRole.Data = Problem;
                queryRole.Token = Session.Token;

                CustomResult results = HttpClientHelper.Instance.PostHttpResponseMessage("/Manufacture/DeleteProblems",
                    queryRole);
                if (results.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                else
                    return true;

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "删除问题异常", ex);
                return false;
            }
        }

    }
}
