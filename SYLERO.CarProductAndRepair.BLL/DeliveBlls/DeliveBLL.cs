/*
 * Static client-side gateway for delivery records and delivery-task management: each method sends
 * one request to a Deliver/ endpoint through HttpClientHelper.Instance and maps the reply to a
 * simple value. Writes post a QueryParam holding the payload and Session.Token; reads put
 * integers, escaped free text and the token into a GET URL. A reply whose result code is not
 * Success yields -1, false, null or an empty list. AddSendInfomation, ModifySendInfomation and
 * DeleteSendInfomation have no try block, AddDeviceAndDeliverInfo swallows exceptions without
 * logging, and the rest log through LogHelper before returning their fallback. The task writes
 * additionally require data that parses as a bool.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.BLL.DeliveBlls
{
    /// <summary>
    /// Has no fields, so calls share only Session and the helper singleton; both paged task queries
    /// also read Session.LoginUser.StaffId.
    /// </summary>
    public static class DeliveBLL
    {
        /// <summary>
        /// Returns the integer in data, or -1 for a non-Success code; with no try block, a request
        /// failure or non-integer data throws to the caller.
        /// </summary>
        public static int AddSendInfomation(DeliverInfo addObj)
        {
            QueryParam param = new QueryParam() { Data =addObj,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/AddDeliverInfo", param);
            if (result.result !=(int)ResultCodes.Success)
            {
                return -1;
            }
            return int.Parse(result.data.ToString());
        }
        /// <summary>
        /// 根据发货，批量修改生产系统记录配置型号状态
        /// </summary>
        /// <param name="records">生产系统记录列表</param>
        /// <param name="deliverId">发货Id</param>
        /// <returns></returns>
        public static bool AddDeviceAndDeliverInfo(List<ProductionSystemRecode> records,int deliverId)
        {
            try
            {
                // deliverId rides in QueryParam.PageIndex beside the record list in Data.
                QueryParam param = new QueryParam() { Data = records,PageIndex=deliverId, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/AddDeviceAndDeliverInfo", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return true; ;
            }
            catch
            {
                // Exceptions end as false with no log entry.
                return false;
            }
        }
        /// <summary>
        /// 修改发货信息
        /// </summary>
        /// <param name="Obj">参考发货信息对象</param>
        /// <returns>返回修改是否成功</returns>
        public static bool ModifySendInfomation(DeliverInfo Obj)
        {
            // Only the result code decides the outcome; the reply's data is not read.
            QueryParam param = new QueryParam() { Data = Obj,Token=Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/ModifyDeliverInfo", param);
            if (result.result != (int)ResultCodes.Success)
            {
                return false;
            }
            return true; ;
        }
        /// <summary>
        /// 删除发货信息
        /// </summary>
        /// <param name="obj">参考发货信息对象</param>
        /// <returns>返回删除是否成功</returns>
        public static bool DeleteSendInfomation(DeliverInfo obj)
        {
            QueryParam param = new QueryParam() { Data = obj,Token=Session.Token };
            // The single DeliverInfo is the whole payload, posted to the DeleteDeliverInfos
            // endpoint.
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/DeleteDeliverInfos", param);
            if (result.result != (int)ResultCodes.Success)
            {
                return false;
            }
            return true; ;
        }
        /// <summary>
        /// 根据系统获取发货信息列表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="systemId">系统Id</param>
        /// <returns>发货信息列表</returns>
        public static List<DeliverInfo> GetCertificateInfosByPage(int pageIndex,int pageSize,int systemId)
        {
            try
            {
                // The request goes to Deliver/GetDeliverInfosByPage and the reply is read as
                // DeliverInfo items; the integer arguments go into the query string as they are.
                string url = string.Format("Deliver/GetDeliverInfosByPage?pageIndex={0}&pageSize={1}&systemId={2}&token={3}",pageIndex,pageSize,systemId,Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return new List<DeliverInfo>();
                }
                // data is turned back into text and parsed; a null parse becomes an empty list, so
                // every path returns a non-null list.
                var List = JsonConvert.DeserializeObject<List<DeliverInfo>>(result.data.ToString());
                if (List == null)
                {
                    return new List<DeliverInfo>();
                }
                return List;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR,"根据系统获取发货信息",ex);
                return new List<DeliverInfo>();
            }
        }
        /// <summary>
        /// 根据recordId获取发货信息列表
        /// </summary>
        /// <param name="reordId"></param>
        /// <returns></returns>
        public static List<DeliverInfo> GetResDeliverInfos(int reordId)
        {
            try
            {
                // Same fallback rule as the paged query: a failure code, a null parse or an
                // exception each give an empty list, the last one after a log entry.
                string url = string.Format("Deliver/GetResDeliverInfos?reordId={0}&token={1}",reordId,Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return new List<DeliverInfo>();
                }
                 var List = JsonConvert.DeserializeObject<List<DeliverInfo>>(result.data.ToString());
                if (List == null)
                {
                    return new List<DeliverInfo>();
                }
                return List;
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据recordId获取验收信息列表时异常", ex);
                return new List<DeliverInfo>();
            }
        }


        /// <summary>
        /// 添加发货任务管理信息
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>返回添加是否成功</returns>
        public static int AddDeliverManagerInfo(DeliverManagerInfo model)
        {
            try
            {
                // Returns the integer in data on Success, else -1; an exception, including
                // int.Parse failing on non-integer data, is logged and also gives -1, so -1 is the
                // single failure signal.
                QueryParam param = new QueryParam() { Data = model, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/AddDeliverManagerInfo", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return -1;
                }
                return int.Parse(result.data.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "添加发货任务管理信息异常", ex);
                return -1;
            }

        }
        /// <summary>
        /// 修改发货任务管理信息
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>返回修改是否成功</returns>
        public static bool ModifyDeliverManagerInfo(DeliverManagerInfo model)
        {
            try
            {
                QueryParam param = new QueryParam() { Data = model, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/ModifyDeliverManagerInfo", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                // A Success code is not enough: data must also parse as a bool, and that value is
                // returned, so the service can report false alongside Success. Data whose text is
                // not true or false in some letter case makes bool.Parse throw, which the catch
                // turns into false.
                return bool.Parse(result.data.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "修改发货任务管理信息异常", ex);
                return false;
            }
        }
        /// <summary>
        /// 修改发货任务合同号
        /// </summary>
        /// <param name="model">参考发货任务对象</param>
        /// <returns>返回修改是否成功</returns>
        public static bool ChangeContractNo(DeliverManagerInfo model)
        {
            try
            {
                QueryParam param = new QueryParam() { Data = model, Token = Session.Token };
                // Same two-stage check as ModifyDeliverManagerInfo, with the whole task object as
                // the payload of the ChangeContractNo endpoint.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/ChangeContractNo", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return bool.Parse(result.data.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "修改发货任务合同号信息异常", ex);
                return false;
            }

        }
        /// <summary>
        /// 删除发货任务管理信息
        /// </summary>
        /// <param name="models">参考发货任务管理信息对象</param>
        /// <returns>返回删除是否成功</returns>
        public static bool DeleteDeliverManagerInfo(List<DeliverManagerInfo> models)
        {
            try
            {
                // The whole list is posted at once and one bool comes back, so there is no
                // per-item result.
                QueryParam param = new QueryParam() { Data = models, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/DeleteDeliverManagerInfo", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return bool.Parse(result.data.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "删除发货任务管理信息异常", ex);
                return false;
            }
        }
        /// <summary>
        /// 修改发货任务管理信息状态
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>返回修改是否成功</returns>
        public static bool ChangeStatueDeliverManagerInfo(DeliverManagerInfo model)
        {
            try
            {
                QueryParam param = new QueryParam() { Data = model, Token = Session.Token };
                // The task object is the only payload, and the outcome is the bool parsed from
                // data, as in the other task writes.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/ChangeStatueDeliverManagerInfo", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return bool.Parse(result.data.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "修改发货任务管理信息状态异常", ex);
                return false;
            }
        }
        /// <summary>
        /// 审批确认进度
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>返回确认是否成功</returns>
        public static bool ProgressStatue(DeliverManagerInfo model)
        {
            try
            {
                QueryParam param = new QueryParam() { Data = model, Token = Session.Token };
                // true needs both a Success code and data that parses to true; a parse failure or
                // request failure is logged and gives false.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/ProgressStatue", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return bool.Parse(result.data.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "确认审批异常", ex);
                return false;
            }
        }



        /// <summary>
        /// 根据关键字、日期范围模糊查询发货任务管理信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="keyword">关键字</param>
        /// <param name="start">起始日期</param>
        /// <param name="end">结束日期</param>
        /// <param name="total">总数</param>
        /// <returns>返回集合</returns>
        public static List<DeliverManagerInfo> GetDeliverManagerInfosByPage(int pageIndex, int pageSize, string keyword, DateTime start, DateTime end, out int total)
        {
            try
            {
                // total is assigned before anything can throw because an out parameter must be set
                // on every path; the catch assigns it again because the compiler cannot assume the
                // try got that far.
                total = 0;

                // keyword is escaped before it is inserted into the query.
                // start and end are formatted with the current culture's DateTime format,
                // so the service must parse that same format. The logged-in staff id is also sent,
                // which Session.LoginUser must be non-null to supply.
                string url = string.Format("Deliver/GetDeliverManagerInfosByPage?pageIndex={0}&pageSize={1}&loginStaffId={2}&keyword={3}&start={4}&end={5}&token={6}",
                    pageIndex, pageSize, Session.LoginUser.StaffId, Uri.EscapeDataString(keyword ?? string.Empty), start, end, Session.Token);

                // With keyword "a b" the query carries keyword=a%20b; a null keyword is first
                // replaced by an empty string, since Uri.EscapeDataString rejects null.
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return new List<DeliverManagerInfo>();
                }
                // total is taken from the reply's total field only after the result code passes,
                // so a failed call leaves it at 0.
                total = result.total;
                var List = JsonConvert.DeserializeObject<List<DeliverManagerInfo>>(result.data.ToString());
                if (List == null)
                {
                    return new List<DeliverManagerInfo>();
                }
                return List;
            }
            catch (Exception ex)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.ERROR, "模糊查询发货任务管理信息异常", ex);
                return new List<DeliverManagerInfo>();
            }
        }
        /// <summary>
        /// 查询发货任务管理信息
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>返回集合</returns>
        public static List<DeliverManagerInfo> GetDeliverManagerInfosByPage(DeliverManagerInfo model, int pageIndex, int pageSize)
        {
            try
            {
                // This overload posts the filter object instead of building a query string: paging
                // goes in PageIndex and PageSize and the staff id in UserId, so a null
                // Session.LoginUser throws here and the catch returns an empty list.
                QueryParam param = new QueryParam() { Data = model, PageIndex = pageIndex, PageSize = pageSize, UserId = Session.LoginUser.StaffId, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/GetDeliverManagerInfosByPage", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return new List<DeliverManagerInfo>();
                }
                // The parsed list is returned as it is, without the null-to-empty step the other
                // list methods apply.
                var List = JsonConvert.DeserializeObject<List<DeliverManagerInfo>>(result.data.ToString());
                return List;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "修改发货任务管理信息状态异常", ex);
                return new List<DeliverManagerInfo>();
            }
        }
        /// <summary>
        /// 根据ID查询发货任务管理信息
        /// </summary>
        /// <param name="id">发货管理任务id</param>
        /// <returns>发货任务管理对象</returns>
        public static DeliverManagerInfo GetDeliverManagerInfoById(int id)
        {
            try
            {
                // Returns null for a non-Success code, for a null parse and, after logging, for
                // any exception, so null is the one not-found-or-failed signal.
                string url = string.Format("Deliver/GetDeliverManagerInfoById?id={0}&token={1}", id, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return null;
                }
                var List = JsonConvert.DeserializeObject<DeliverManagerInfo>(result.data.ToString());
                if (List == null)
                {
                    return null;
                }
                return List;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "模糊查询发货任务管理信息异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 根据名称、日期范围，模糊查询发货统计信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="keyword">关键字</param>
        /// <param name="start">起始日期</param>
        /// <param name="end">结束日期</param>
        /// <returns></returns>
        public static List<DeliverStaticInfo> GetDeliverStaticInfos(int pageIndex, int pageSize, string keyword, DateTime start, DateTime end, out int total)
        {
            try
            {
                // Same out-parameter handling as the task search: total stays 0 unless a Success
                // reply supplies it.
                total = 0;

                // Dates go through string.Format with no format string, so the current culture's
                // default DateTime text is sent; unlike the task search, no staff id is included.
                string url = string.Format("Deliver/GetDeliverStaticInfos?pageIndex={0}&pageSize={1}&keyword={2}&start={3}&end={4}&token={5}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), start, end, Session.Token);

                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return new List<DeliverStaticInfo>();
                }
                total = result.total;
                // A null parse becomes an empty list while total keeps the value the reply gave.
                var List = JsonConvert.DeserializeObject<List<DeliverStaticInfo>>(result.data.ToString());
                if (List == null)
                {
                    return new List<DeliverStaticInfo>();
                }
                return List;
            }
            catch (Exception ex)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.ERROR, "导出发货统计时异常", ex);
                return new List<DeliverStaticInfo>();
            }
        }
        /// <summary>
        /// 申请作废
        /// </summary>
        /// <param name="id"></param>
        /// <param name="VoidReason"></param>
        /// <returns></returns>
        public static bool ApplicantionToVoid(int id, string VoidReason)
        {
            try
            {
                // VoidReason is free text, so it is escaped before being placed in the query
                // string.
                string url = string.Format("Deliver/ApplicantionToVoid?id={0}&VoidReason={1}&token={2}", id, Uri.EscapeDataString(VoidReason ?? string.Empty), Session.Token);

                // The void request is a GET, so the escaped reason travels in the query string.
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                // data is parsed as a list of bool and true is returned whenever that list is
                // non-null; the values are not inspected, so data of [false] still yields true.
                var List = JsonConvert.DeserializeObject<List<bool>>(result.data.ToString());
                if (List == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "导出发货统计时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends three integer ids as query parameters of a GET; success follows the same rule as
        /// ApplicantionToVoid, a Success code plus data that parses to a non-null bool list.
        /// </summary>
        public static bool AddDeliverManagerRepairInfo(int deliverManagerId,int recordId,int repairId)
        {
            try
            {
                string url = string.Format("Deliver/AddDeliverManagerRepairInfo?deliverManagerId={0}&recordId={1}&repairId={2}&token={3}", deliverManagerId, recordId, repairId, Session.Token);

                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                var List = JsonConvert.DeserializeObject<List<bool>>(result.data.ToString());
                if (List == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "导出发货统计时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 审批作废
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="VoidReback"></param>
        /// <returns></returns>
        public static bool ApproveTovoid(int id,DeliverStatus status, string VoidReback)
        {
            try
            {
                // The cast sends status as its underlying integer, and VoidReback gets the same
                // null guard and escaping as VoidReason.
                string url = string.Format("Deliver/ApproveTovoid?id={0}&status={1}&VoidReback={2}&token={3}",id,(int)status,Uri.EscapeDataString(VoidReback ?? string.Empty), Session.Token);

                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                // Same non-null-list rule as the other void calls; any exception is logged and
                // yields false.
                var List = JsonConvert.DeserializeObject<List<bool>>(result.data.ToString());
                if (List == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "审批发货作废异常", ex);
                return false;
            }
        }
    }
}
