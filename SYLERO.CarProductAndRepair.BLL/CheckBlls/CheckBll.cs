/*
 * Client-side wrapper for acceptance-check records: each method sends one request to a Check/
 * endpoint through the shared HttpClientHelper instance and turns the reply into a plain return
 * value. Writes post a QueryParam that carries the payload plus Session.Token, while reads build a
 * GET URL with the token as the last query parameter. Every method compares the reply's result
 * code with ResultCodes.Success and maps any other code to a fallback: -1, false, null or an empty
 * list. The two list readers catch and log exceptions, AddRecordAndCheckInfo catches them without
 * logging, and the rest let them reach the caller.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.BLL.CheckBlls
{
    /// <summary>
    /// Holds no state of its own, so each request uses whatever token Session holds at the moment
    /// of the call.
    /// </summary>
    public class CheckBll
    {
        /// <summary>
        /// Returns the integer the service puts in data, or -1 when the result code is not Success;
        /// with no try block, a request failure or data that is not an integer makes the call throw
        /// to the caller.
        /// </summary>
        public int AddCheckInfo(CheckInfo addObj)
        {
            QueryParam param = new QueryParam() { Data =addObj,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Check/AddCheckInfo", param);
            if (result.result !=(int)ResultCodes.Success)
            {
                return -1;
            }
            return int.Parse(result.data.ToString());
        }
        /// <summary>
        /// 根据验收，批量修改生产系统记录配置型号状态
        /// </summary>
        /// <param name="records">生产系统记录列表</param>
        /// <param name="checkId">验收Id</param>
        /// <returns></returns>
        public bool AddRecordAndCheckInfo(List<ProductionSystemRecode> records,int checkId)
        {
            try
            {
                // checkId travels in the PageIndex field of QueryParam, next to the record list in
                // Data.
                QueryParam param = new QueryParam() { Data = records,PageIndex=checkId, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Check/AddRecordAndCheckInfo", param);
                if (result.result != (int)ResultCodes.Success)
                {
                    return false;
                }
                return true; ;
            }
            catch
            {
                // Any exception, including a failed request, ends as false with no log entry, so
                // the cause is lost to the caller.
                return false;
            }
        }
        /// <summary>
        /// 修改验收信息
        /// </summary>
        /// <param name="addObj">参考验收信息对象</param>
        /// <returns>返回修改是否成功</returns>
        public bool ModifyCheckInfo(CheckInfo addObj)
        {
            // Success is decided by the result code alone; the reply's data is not read.
            QueryParam param = new QueryParam() { Data = addObj, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Check/ModifyCheckInfo", param);
            if (result.result !=(int)ResultCodes.Success)
            {
                return false;
            }
            return true; ;
        }
        /// <summary>
        /// 删除验收信息
        /// </summary>
        /// <param name="addObj">参考验收信息对象</param>
        /// <returns>返回删除是否成功</returns>
        public bool DeleteCheckInfo(List<CheckInfo> addObj)
        {
            // The whole list goes in one request and is answered by one result code, so false
            // gives no per-item outcome.
            QueryParam param = new QueryParam() { Data = addObj, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Check/DeleteCheckInfo", param);
            if (result.result != (int)ResultCodes.Success)
                return false;
            return true;
        }
        /// <summary>
        /// 根据系统获取验收信息列表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="systemId">系统Id</param>
        /// <returns>验收信息列表</returns>
        public List<CheckInfo> GetCheckInfosByPage(int pageIndex, int pageSize, int systemId)
        {
            try
            {
                // Integer arguments are written straight into the query string; pageIndex and
                // pageSize are passed through unchanged, so their numbering is whatever the
                // service expects.
                string url = string.Format("Check/GetCheckInfosByPage?pageIndex={0}&pageSize={1}&systemId={2}&token={3}", pageIndex, pageSize, systemId, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return new List<CheckInfo>();
                }
                // The data payload is turned back into text and parsed as JSON; a null parse is
                // replaced by an empty list, so every path of this method returns a non-null list.
                var List = JsonConvert.DeserializeObject<List<CheckInfo>>(result.data.ToString());
                if (List == null)
                {
                    return new List<CheckInfo>();
                }
                return List;
            }
            catch (Exception ex)
            {
                // Logging and then returning an empty list means a caller cannot tell a failure
                // from a check list that is really empty.
                LogHelper.WriteLog(LogLevelEnum.ERROR,"根据系统获取验收信息",ex);
                return new List<CheckInfo>();
            }
        }
        /// <summary>
        /// 确认签收
        /// </summary>
        /// <param name="productionSystemId">生产系统Id</param>
        /// <returns></returns>
        public bool SureChecked(int productionSystemId)
        {
            // The bare id is the whole Data payload; it is not placed in the URL.
            QueryParam param = new QueryParam() { Data = productionSystemId, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Check/SureChecked", param);
            if (result.result != (int)ResultCodes.Success)
            {
                return false;
            }
            return true; ;
        }
        /// <summary>
        /// 根据ID查询验收实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public CheckInfo QueryByID(int ID)
        {
            // Returns null for a non-Success code; request and parse exceptions are not caught
            // here and reach the caller.
            string url = string.Format("Check/QueryById?Id={0}&token={1}", ID, Session.Token);
            var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != (int)ResultCodes.Success)
                return null;
            else
                return JsonConvert.DeserializeObject<CheckInfo>(result.data.ToString());
        }
        /// <summary>
        /// 根据recordId获取验收信息列表
        /// </summary>
        /// <param name="reordId"></param>
        /// <returns></returns>
        public List<CheckInfo> GetResCheckInfos(int reordId)
        {
            try
            {
                // Same fallback rule as GetCheckInfosByPage: a failed result code, a null parse or
                // any exception each give an empty list, the last one after a log entry.
                string url = string.Format("Check/GetResCheckInfos?reordId={0}&token={1}",reordId,Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != (int)ResultCodes.Success)
                {
                    return new List<CheckInfo>();
                }
                 var List = JsonConvert.DeserializeObject<List<CheckInfo>>(result.data.ToString());
                if (List == null)
                {
                    return new List<CheckInfo>();
                }
                return List;
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据recordId获取验收信息列表时异常", ex);
                return new List<CheckInfo>();
            }
        }
    }
}
