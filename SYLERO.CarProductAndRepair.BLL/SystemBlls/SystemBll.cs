/*
 * Client-side business calls for integrated software systems and their history records, each
 * carried out as one HTTP request to a server path under "System/". Every request carries
 * Session.Token, either in the query string or in a QueryParam body. Every call goes through the
 * shared HttpClientHelper.Instance. Read calls turn the response's data into SystemInfo objects
 * with Json.NET, and paged reads also pass the response's total back through an out parameter.
 * Write calls return the server's CustomResult or a bool. Nothing is stored between calls, so the
 * methods can be called in any order.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.BLL.SystemBlls
{
    /// <summary>
    /// Has no fields. Each method reads the login state from Session when it is called, so a new
    /// token or login user takes effect on the next call without recreating this object.
    /// </summary>
    public class SystemBll
    {
        #region 集成系统
        /// <summary>
        /// 根据条件分页获取软件系统集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="keyWord">关键词</param>
        /// <param name="typeId">类型ID</param>
        /// <param name="staffId">职员ID</param>
        /// <param name="totle">总行数</param>
        /// <returns>集合</returns>
        public List<SystemInfo> GetSystemInfosByPage(int pageIndex, int pageSize, string keyWord, int typeId, int staffId, out int totle)
        {
            // A null keyWord is sent as an empty string, and the rest is escaped with
            // Uri.EscapeDataString. For example "A&B" goes out as "A%26B" rather than splitting
            // into a second query parameter. The numeric ids are formatted into the string as they
            // are.
            string url = string.Format("System/GetSystemInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&typeId={3}&staffId={4}&token={5}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), typeId, staffId, Session.Token);
            // This method has no try block, so an exception from the request or from
            // deserialization reaches the caller.
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // totle is set before the data checks, so the caller still gets the server's row count
            // when the list comes back empty.
            totle = result.total;
            // A null data value and a deserialized null (JSON "null") both become an empty list,
            // so callers can iterate the result without a null check.
            if (result.data == null) return new List<SystemInfo>();
            var systems = JsonConvert.DeserializeObject<List<SystemInfo>>(result.data.ToString());
            if (systems == null) return new List<SystemInfo>();
            return systems;
        }
        /// <summary>
        /// 根据条件分页获取软件系统集合--生产经理查询时使用
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="keyWord">关键词</param>
        /// <param name="typeId">类型ID</param>
        /// <param name="staffId">职员ID</param>
        /// <param name="totle">总行数</param>
        /// <returns>集合</returns>
        public List<SystemInfo> GetSystemInfosByPageOfManager(int pageIndex, int pageSize, string keyWord, int typeId,int staffId, out int totle)
        {
            // Same query shape as GetSystemInfosByPage; only the server path differs, so any
            // difference in the rows returned comes from the server.
            string url = string.Format("System/GetSystemInfosByPageOfManager?pageIndex={0}&pageSize={1}&keyWord={2}&typeId={3}&staffId={4}&token={5}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), typeId,staffId, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            totle = result.total;
            if (result.data == null) return new List<SystemInfo>();
            var systems = JsonConvert.DeserializeObject<List<SystemInfo>>(result.data.ToString());
            if (systems == null) return new List<SystemInfo>();
            return systems;
        }
        /// <summary>
        /// 获取全部软件系统集合信息
        /// </summary>
        /// <returns>集合</returns>
        public List<SystemInfo> GetAllSystemInfos()
        {
            // Unpaged request: it sends no page arguments and reports no total.
            string url = string.Format("System/GetAllSystemInfos?token={0}", Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.data == null) return new List<SystemInfo>();
            var systems = JsonConvert.DeserializeObject<List<SystemInfo>>(result.data.ToString());
            if (systems == null) return new List<SystemInfo>();
            return systems;
        }
        /// <summary>
        /// 根据ID获取软件系统信息
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>系统信息</returns>
        public SystemInfo GetSystemInfoById(int id)
        {
            string url = string.Format("System/GetSystemInfoById?id={0}&token={1}", id, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // Missing data gives a new, empty SystemInfo instead of null. A caller that needs to
            // know whether a record was found must check its fields.
            if (result.data == null) return new SystemInfo();
            var systems = JsonConvert.DeserializeObject<SystemInfo>(result.data.ToString());
            if (systems == null) return new SystemInfo();
            return systems;
        }
        /// <summary>
        /// 根据编号获取软件系统信息
        /// </summary>
        /// <param name="no">编号</param>
        /// <returns>系统信息</returns>
        public SystemInfo GetSystemInfoByNo(string no)
        {
            // Unlike the keyword queries, no is placed into the URL without Uri.EscapeDataString.
            string url = string.Format("System/GetSystemInfoByNo?no={0}&token={1}", no, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.data == null) return new SystemInfo();
            var systems = JsonConvert.DeserializeObject<SystemInfo>(result.data.ToString());
            if (systems == null) return new SystemInfo();
            return systems;
        }
        /// <summary>
        /// 添加软件系统信息
        /// </summary>
        /// <param name="model">软件系统信息</param>
        /// <returns>添加结果</returns>
        public CustomResult AddSystemInfo(SystemInfo model)
        {
            // Any exception is logged at SERIOUS level and the method returns null, so callers
            // must handle a null result as well as a failed CustomResult.
            try
            {
                var parm = new QueryParam();
                parm.Data = model;
                parm.Token = Session.Token;
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("System/AddSystemInfo", parm);
                // Any result code other than 1 shows the server's msg in a MessageBox, then the
                // result is still returned so the caller can branch on it too.
                if (result.result != 1)
                    MessageBox.Show(result.msg);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "添加集成系统报错", ex);
                return null;
            }
        }
        /// <summary>
        /// 修改软件系统信息
        /// </summary>
        /// <param name="model">软件系统信息</param>
        /// <returns>修改结果</returns>
        public CustomResult ModifySystemInfo(SystemInfo model)
        {
            try
            {
                var parm = new QueryParam();
                parm.Data = model;
                parm.Token = Session.Token;
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("System/ModifySystemInfo", parm);
                // Same failure handling as AddSystemInfo: the MessageBox shows on any code other
                // than 1, and the result is returned either way.
                if (result.result != 1)
                    MessageBox.Show(result.msg);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "修改集成系统报错", ex);
                return null;
            }
        }
        /// <summary>
        /// 删除软件系统信息
        /// </summary>
        /// <param name="models">要删除的信息集合</param>
        /// <returns>删除结果</returns>
        public CustomResult DeleteSystemInfo(List<SystemInfo> models)
        {
            try
            {
                var parm = new QueryParam();
                parm.Data = models;
                parm.Token = Session.Token;
                // Unlike add and modify, a failure shows no MessageBox here, so reporting a failed
                // delete is up to the caller. The whole list goes to the server in a single
                // request.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("System/DeleteSystemInfo", parm);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "删除集成系统报错", ex);
                return null;
            }
        }
        /// <summary>
        /// 获取某系统的最近的历史系统数据
        /// </summary>
        /// <param name="systemId">系统ID</param>
        /// <returns>结果</returns>
        public SystemInfo GetNearHistorySystemInfo(int systemId)
        {
            string url = string.Format("System/GetNearHistorySystemInfo?systemId={0}&token={1}", systemId, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // This method returns null when there is no data, and also returns a deserialized null
            // as it is, unlike GetSystemInfoById, which returns an empty object. Callers must
            // null-check.
            if (result.data == null) return null;
            var system = JsonConvert.DeserializeObject<SystemInfo>(result.data.ToString());
            return system;
        }

        /// <summary>
        /// 改变集成系统状态
        /// </summary>
        /// <param name="model">集成系统信息</param>
        /// <returns>是否成功</returns>
        public bool ChangSystemStatus(SystemInfo model)
        {
            try
            {
                var parm = new QueryParam();
                parm.Data = model;
                parm.Token = Session.Token;
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("System/ChangSystemStatus", parm);
                // Only result code 1 counts as success. The server's msg is thrown away, so the
                // caller sees only false.
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into false, so a network failure cannot be told
                // apart from a rejection by the server.
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "修改集成系统状态报错", ex);
                return false;
            }
        }
        #endregion

        #region 历史集成系统
        /// <summary>
        /// 分页查询所有历史集成软件系统信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="keyword">关键字</param>
        /// <param name="systemId">软件系统ID</param>
        /// <param name="total">总行数</param>
        /// <returns>集合</returns>
        public List<SystemInfo> GetHistorySystemInfosBySystemId(int pageIndex, int pageSize, string keyword, int systemId, out int total)
        {
            // The keyword goes out under the query name "key", not "keyWord" as in the other paged
            // calls. It is escaped the same way.
            string url = string.Format("System/GetHistorySystemInfosBySystemId?pageIndex={0}&pageSize={1}&key={2}&systemId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), systemId, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // total is set before the data checks. An empty page still reports the server's count.
            total = result.total;
            if (result.data == null) return new List<SystemInfo>();
            var systems = JsonConvert.DeserializeObject<List<SystemInfo>>(result.data.ToString());
            if (systems == null) return new List<SystemInfo>();
            return systems;
        }
        /// <summary>
        /// 根据ID获取历史软件系统信息
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>系统信息</returns>
        public SystemInfo GetHistorySystemInfoById(int id)
        {
            string url = string.Format("System/GetHistorySystemInfoById?id={0}&token={1}", id, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // Same empty-object fallback as GetSystemInfoById.
            if (result.data == null) return new SystemInfo();
            var systems = JsonConvert.DeserializeObject<SystemInfo>(result.data.ToString());
            if (systems == null) return new SystemInfo();
            return systems;
        }

        /// <summary>
        /// 改变系统的负责人
        /// </summary>
        public bool ChangeDefinePerson(List<SystemInfo> models, int userId)
        {
            // Sends the selected systems together with the target user in a single request. Only
            // result code 1 returns true.
            try
            {
                var parm = new QueryParam();
                parm.Data = models;
                parm.Token = Session.Token;
                // UserId carries the new responsible person. PageIndex is not used for paging
                // here: it carries the logged-in user's staff Id to the server.
                parm.UserId = userId;
                // If Session.LoginUser or its StaffInfo is null, this line throws. The catch below
                // then logs the error and returns false without sending anything.
                parm.PageIndex = Session.LoginUser.StaffInfo.Id;
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("System/ChangeDefinePerson", parm);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // The log text here is the same as in ChangSystemStatus, so log entries from the
                // two methods cannot be told apart by message alone.
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "修改集成系统状态报错", ex);
                return false;
            }
        }
        #endregion
    }
}
