/*
 * Client-side calls for platform car configurations and production processes: each method sends a
 * request through the shared HttpClientHelper singleton and turns the reply into model objects.
 * Every request carries Session.Token, either inside a QueryParam posted as the body or as a token
 * argument in a GET URL, so the session must already hold a token. Replies arrive as CustomResult.
 * Most methods treat result 1 as success and parse data as JSON with Newtonsoft, while the two
 * production-list methods check only that data is non-null. The configuration methods other than
 * ChangeStatus catch exceptions, log them through LogHelper and answer -1, false or null.
 * ChangeStatus and the production-list methods let exceptions reach the caller.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SYLERO.CarRepair.BLL.CarConfig
{
    /// <summary>
    /// 配置业务类
    /// </summary>
    public class ConfigBLL
    {
        #region
        /// <summary>
        /// 获取已经提交的所有产品信息
        /// </summary>
        public List<ProductionSystemInfo> GetAllProductInfoOfCompleted()
        {
            // An empty ProductionSystemInfo is sent as Data, so no field here narrows the query.
            // Page 1 with PageSize int.MaxValue asks for every row in a single page.
            ProductionSystemInfo param = new ProductionSystemInfo();
            QueryParam queryParam = new QueryParam
            {
                PageIndex = 1,
                PageSize = int.MaxValue,
                Data = param,
                Token = Session.Token
            };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Production/GetProductionSystemInfosOfCompleted", queryParam);
            // Success is judged only by data being present; the result code is not read here,
            // unlike the PlatformCarConfig methods below.
            if (result.data == null)
                return null;
            // data is turned back into its string form and parsed as a JSON array. A JSON null
            // yields null, which the next check passes on unchanged.
            List<ProductionSystemInfo> list_result = JsonConvert.DeserializeObject<List<ProductionSystemInfo>>(result.data.ToString());
            if (list_result == null)
                return null;
            return list_result;
        }
        #endregion

        #region
        /// <summary>
        /// 匹配相同的productInfoid
        /// </summary>
        /// <param name="arg">所有产品信息</param>
        /// <param name="typeId">所需要的productInfoid</param>
        /// <returns></returns>
        public List<ProductionSystemInfo> GetProductionSystemInfoByTypeId(List<ProductionSystemInfo> arg, int typeId)
        {
            // In-memory filter with no server call, typically run over the list from
            // GetAllProductInfoOfCompleted. It keeps items whose SystemId equals typeId: typeId 3
            // over SystemIds [1, 3, 3] gives the two items with 3. No match gives an empty list,
            // and a null arg makes LINQ's Where throw ArgumentNullException.
            List<ProductionSystemInfo> list_result = arg.Where(v => v.SystemId == typeId).ToList();
            return list_result;
        }
        #endregion

        #region
        /// <summary>
        /// 获取已经开工的工序
        /// </summary>
        public List<ProductionSystemInfo> GetProductionSystemInfoofBeginInstall()
        {
            // Same request shape as GetAllProductInfoOfCompleted with a different endpoint, so
            // this list also comes back whole on one page.
            ProductionSystemInfo param = new ProductionSystemInfo();
            QueryParam queryParam = new QueryParam
            {
                PageIndex = 1,
                PageSize = int.MaxValue,
                Data = param,
                Token = Session.Token
            };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Production/GetProductionSystemInfosOfBeingInstall", queryParam);
            if (result.data == null)
                return null;
            List<ProductionSystemInfo> list_result = JsonConvert.DeserializeObject<List<ProductionSystemInfo>>(result.data.ToString());
            if (list_result == null)
                return null;
            return list_result;
        }
        #endregion

        #region
        /// <summary>
        /// 添加平台车辆配置信息
        /// </summary>
        /// <param name="argument">平台车辆配置信息</param>
        /// <returns></returns>
        public int AddPlatformCarConfig(PlatformConfigInfo argument)
        {
            try
            {
                // A null argument is refused before any request with -1, the same value used for a
                // server failure or an exception.
                if (argument == null)
                    return -1;

                // No paging fields are set here; only the record and the session token are posted.
                QueryParam param = new QueryParam
                {
                    Data = argument,
                    Token = Session.Token
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformCarConfig/AddPlatformCarConfig", param);
                if (result.result != 1)
                    return -1;
                // On success the reply's data is read as an integer and returned. Data that does
                // not parse as an integer, or null data, throws and is turned into -1 by the catch
                // below.
                return int.Parse(result.data.ToString());
            }
            catch (Exception ex)
            {
                // Logs the inner exception's full text when there is one, otherwise the outer
                // message; the exception object is passed along as well.
                LogHelper.WriteLog(LogLevelEnum.Error, ex.InnerException != null ? ex.InnerException.ToString() : ex.Message, ex);
                return -1;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 修改平台车辆配置信息
        /// </summary>
        /// <param name="argument">平台车辆配置信息</param>
        /// <returns></returns>
        public bool ModifyPlatformCarConfig(PlatformConfigInfo argument)
        {
            try
            {
                // Null is refused without a request. Every failure path returns false, so true
                // means only that the server answered with result 1.
                if (argument == null)
                    return false;

                QueryParam param = new QueryParam
                {
                    Data = argument,
                    Token = Session.Token
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformCarConfig/ModifyPlatformCarConfig", param);
                if (result.result != 1)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.InnerException != null ? ex.InnerException.ToString() : ex.Message, ex);
                return false;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 删除平台车辆配置信息
        /// </summary>
        /// <param name="argument">平台车辆配置信息列表</param>
        /// <returns></returns>
        public bool DeletePlatformCarConfig(List<PlatformConfigInfo> argument)
        {
            try
            {
                // There is no null check, unlike add and modify: the list is posted as given, and
                // the server's result code decides the outcome.
                QueryParam param = new QueryParam
                {
                    Data = argument,
                    Token = Session.Token
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformCarConfig/DeletePlatformCarConfig", param);
                if (result.result != 1)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.InnerException != null ? ex.InnerException.ToString() : ex.Message, ex);
                return false;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 根据关键字查询平台车辆配置基本信息的分页信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="keyWord">关键词</param>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public List<PlatformConfigInfo> GetPlatformCarConfigsByPage(int pageIndex, int pageSize, string keyWord,int carId,int staffid, out int total)
        {
            try
            {
                // The keyword is escaped with Uri.EscapeDataString, and a null keyword becomes an
                // empty string; the numbers and the token are inserted as they are. Example:
                // pageIndex 2, pageSize 20, keyWord "A B", carId 0 and staffid 5 give
                // ...?pageIndex=2&pageSize=20&keyWord=A%20B&carId=0&staffId=5&token=....
                string url = string.Format("PlatformCarConfig/GetPlatformCarConfigsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&carId={3}&staffId={4}&token={5}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), carId, staffid, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    // total is an out parameter, so each exit path assigns it. Failures report 0
                    // together with a null list.
                    total = 0;
                    return null;
                }
                List<PlatformConfigInfo> list_result = JsonConvert.DeserializeObject<List<PlatformConfigInfo>>(result.data.ToString());
                // total is taken from the reply's own total field, not from the list length, so it
                // can differ from list_result.Count.
                total = result.total;
                return list_result;

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.InnerException != null ? ex.InnerException.ToString() : ex.Message, ex);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// 根据参数获取平台车辆配置基本信息的分页信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="argument">参数</param>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public List<PlatformConfigInfo> GetPlatformCarConfigsByPage(int pageIndex, int pageSize, PlatformConfigInfo argument, out int total)
        {
            try
            {
                // This overload posts a PlatformConfigInfo as the filter in the body instead of
                // building a query string. A null filter returns null with total 0 and sends no
                // request.
                if (argument == null)
                {
                    total = 0;
                    return null;
                }
                // Unlike add and modify, the paging values travel inside the QueryParam next to
                // the filter.
                QueryParam param = new QueryParam
                {
                    Data = argument,
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Token = Session.Token
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformCarConfig/GetPlatformCarConfigsByPage", param);
                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                List<PlatformConfigInfo> list_result = JsonConvert.DeserializeObject<List<PlatformConfigInfo>>(result.data.ToString());
                total = result.total;
                return list_result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.InnerException != null ? ex.InnerException.ToString() : ex.Message, ex);
                total = 0;
                return null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 获取评估部已通过的且配置为投产确认处于激活状态的平台车辆配置信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="keyword">关键词</param>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public List<PlatformConfigInfo> GetPassedCarConfig(int pageIndex, int pageSize, string keyword,int carId,int staffId, out int total)
        {
            try
            {
                // Builds the same URL and escaping as the query-string overload of
                // GetPlatformCarConfigsByPage, against a different endpoint. The client applies no
                // filtering of its own.
                string url = string.Format("PlatformCarConfig/GetPlatformConfigsOfAgreedByPage?pageIndex={0}&pageSize={1}&keyWord={2}&carId={3}&staffId={4}&token={5}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty),carId,staffId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                List<PlatformConfigInfo> list_result = JsonConvert.DeserializeObject<List<PlatformConfigInfo>>(result.data.ToString());
                total = result.total;
                return list_result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.InnerException != null ? ex.InnerException.ToString() : ex.Message, ex);
                total = 0;
                return null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 根据Id获取平台车辆配置信息
        /// </summary>
        /// <param name="id">平台配置ID</param>
        /// <returns></returns>
        public PlatformConfigInfo GetPlatformCarConfigById(int id)
        {
            try
            {
                // The id and token are placed straight into the query string.
                string url = string.Format("PlatformCarConfig/GetPlatformCarConfigById?id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                    return null;
                // A single object is parsed here, not a list, so a JSON null in data yields a null
                // config.
                PlatformConfigInfo config = JsonConvert.DeserializeObject<PlatformConfigInfo>(result.data.ToString());
                return config;
            }
            catch (Exception ex)
            {
                // This log entry uses the method name as its message and passes ex.InnerException
                // instead of ex.
                LogHelper.WriteLog(LogLevelEnum.Error, "GetPlatformCarConfigById()", ex.InnerException);
                return null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 根据车牌号获取平台配置信息
        /// </summary>
        /// <param name="carNo">车牌号</param>
        /// <returns></returns>
        public PlatformConfigInfo GetPlatformConfigByCarNo(string carNo)
        {
            try
            {
                string url = string.Format("PlatformCarConfig/GetPlatformConfigByCarNo?carNo={0}&token={1}",carNo, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                    return null;
                PlatformConfigInfo config = JsonConvert.DeserializeObject<PlatformConfigInfo>(result.data.ToString());
                return config;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GetPlatformConfigByCarNo()", ex.InnerException);
                return null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 改变有效、激活、生产确认
        /// </summary>
        /// <param name="agrument">需要修改状态的平台配置</param>
        /// <returns></returns>
        public bool ChangeStatus(PlatformConfigInfo agrument)
        {
            // A null argument returns false before any request. Otherwise the server's result code
            // alone decides, with 1 meaning true.
            if (agrument == null)
                return false;

            QueryParam param = new QueryParam
            {
                Data = agrument,
                Token = Session.Token
            };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformCarConfig/ChangePlatformCarConfigInfoStatus", param);
            if (result.result == 1)
                return true;
            else
                return false;
        }
        #endregion

        #region
        /// <summary>
        /// 根据平台配置ID获取平台配置详细的历史信息
        /// </summary>
        /// <param name="platformConfigId">平台配置ID</param>
        public PlatformConfigInfo GetNearestHistoryPlatformConfig(int platformConfigId)
        {
            try
            {
                // Looks up by platform configuration id. GetHistoryPlatformConfigByHistoryId looks
                // up by a history record id instead, and both return a PlatformConfigInfo.
                string url = string.Format("PlatformCarConfig/GetNearestHistoryPlatformCarConfigInfo?platformConfigId={0}&token={1}", platformConfigId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                    return null;
                PlatformConfigInfo config = JsonConvert.DeserializeObject<PlatformConfigInfo>(result.data.ToString());
                return config;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GetNearestHistoryPlatformConfig()", ex.InnerException);
                return null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 根据最近历史ID获取历史平台配置信息
        /// </summary>
        /// <param name="historyId">历史ID</param>
        public PlatformConfigInfo GetHistoryPlatformConfigByHistoryId(int historyId)
        {
            try
            {
                // Only the query name and endpoint differ from the nearest-history lookup; the
                // handling of the reply is identical.
                string url = string.Format("PlatformCarConfig/GetHistoryPlatformCarConfigInfoById?historyId={0}&token={1}", historyId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                    return null;
                PlatformConfigInfo config = JsonConvert.DeserializeObject<PlatformConfigInfo>(result.data.ToString());
                return config;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GetHistoryPlatformConfigByHistoryId()", ex.InnerException);
                return null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 根据工序Id获取产品信息
        /// </summary>
        /// <param name="id">工序ID</param>
        public ProductionSystemInfo GetProductionSystemInfoById(int id)
        {
            try
            {
                // The id is sent under the systemId query name, the same SystemId field that
                // GetProductionSystemInfoByTypeId filters on.
                string url = string.Format("Production/GetProductionSystemInfoById?systemId={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                    return null;
                // One ProductionSystemInfo is parsed from data. A non-1 result or any exception
                // gives null, and exceptions are logged under this method's name.
                ProductionSystemInfo config = JsonConvert.DeserializeObject<ProductionSystemInfo>(result.data.ToString());
                return config;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GetProductionSystemInfoById()", ex.InnerException);
                return null;
            }
        }
        #endregion
    }
}
