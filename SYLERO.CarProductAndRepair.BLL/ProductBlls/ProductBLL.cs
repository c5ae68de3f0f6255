/*
 * Wraps the server's Project, Customer, Staff and Production web endpoints as static calls for a
 * Windows Forms client. Each method builds a relative URL carrying its query parameters and
 * Session.Token, or packs a QueryParam body for a POST, and sends it through the shared
 * HttpClientHelper.Instance. A response result of 1 counts as success, and response.data is turned
 * back into text and parsed into typed models with Json.NET. Most read methods fall back to an
 * empty list or a new default object and log exceptions through LogHelper. Paged methods also
 * report the server's total through an out parameter. Every method reads Session.Token, and
 * several also read Session.LoginUser.StaffInfo.Id, so the session must be populated before any
 * call.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.BLL.ProductBlls
{
    /// <summary>
    /// 新研发产品生产管理
    /// </summary>
    public static class ProductBLL
    {
        #region 生产管理
         
        /// <summary>
        /// Fetches every project in one request by asking the paged project endpoint for its first
        /// page with an empty keyword and the largest possible page size. A non-1 result, missing
        /// data, a null parse or an exception all yield an empty list, so an empty result does not
        /// show whether the call failed. Only the exception case is logged.
        /// </summary>
        public static List<ProjectManagementInfo> GetAllProjectInfomation()
        {
            try
            {
                // Example: the URL ends with pageIndex=1&pageSize=2147483647&keyWord=&token=...,
                // so the single first page is as large as an int page size allows. The token
                // travels in the query string rather than in a header.
                string url = String.Format("Project/GetProjectsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, int.MaxValue, string.Empty, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Testing data for null here returns early, so the data.ToString() call below
                // never runs on a missing payload.
                if (response.result != 1 || response.data == null)
                {
                    return new List<ProjectManagementInfo>();
                }
                // The payload object is converted back to JSON text with ToString and then parsed
                // into the typed list. Whatever fields the server sends are mapped by Json.NET
                // onto ProductionInfo-style model properties by name.
                var list = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(response.data.ToString());
                // Json.NET returns null when the text is the JSON literal null; this maps that
                // case to an empty list so callers never receive null.
                if (list == null) return new List<ProjectManagementInfo>();
                return list;
            }
            catch (Exception err)
            {
                // Exceptions from the HTTP helper or from parsing are written to the error log
                // with the exception, then swallowed, and the empty list is returned instead.
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理查询异常", err);
                return new List<ProjectManagementInfo>();
            }
        }

        /// <summary>
        /// Fetches all customers with the same single-page technique as the project query: page 1
        /// and pageSize int.MaxValue. Any failure ends in an empty list.
        /// </summary>
        public static List<CustomerInfo> GetAllCustomerInfomation()
        {
            try
            {
                string url = String.Format("Customer/GetCustomersByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, int.MaxValue, string.Empty, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Only the result code is checked here. If result is 1 but data is null, the
                // ToString call below throws, and the catch block logs the error and returns an
                // empty list.
                if (response.result != 1) return new List<CustomerInfo>();
                var list = JsonConvert.DeserializeObject<List<CustomerInfo>>(response.data.ToString());
                if (list == null) return new List<CustomerInfo>();
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询客户信息异常", err);
                return new List<CustomerInfo>();
            }
        }

        /// <summary>
        /// Fetches all staff records in one request using page 1 and pageSize int.MaxValue.
        /// Failures, null payloads and exceptions all produce an empty list.
        /// </summary>
        public static List<StaffInfo> GetAllStaffInfomation()
        {
            try
            {
                string url = String.Format("Staff/GetStaffsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, int.MaxValue, string.Empty, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // As with customers, a null data value with result 1 reaches the catch block
                // through the ToString call rather than this check.
                if (response.result != 1) return new List<StaffInfo>();
                var list = JsonConvert.DeserializeObject<List<StaffInfo>>(response.data.ToString());
                if (list == null) return new List<StaffInfo>();
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询客户信息异常", err);
                return new List<StaffInfo>();
            }
        }

        /// <summary>
        /// 产品管理  查询产品信息 有查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionInfo> GetProductsByKeyword(int pageIndex, int pageSize, int staffId, string keyword, out int total)
        {
            // Pages products for an explicitly given staffId, filtered by keyword. On success,
            // total carries the server's count across all pages. On a non-1 result, a null parse
            // or an exception, total is -1 and the list is empty, so -1 is how callers can tell a
            // failed page from an empty one.
            try
            {
                // The keyword is inserted into the query string URL-escaped.
                string url = String.Format("Production/GetProductionsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), staffId, Session.Token);
                // This is a GET request. The escaped keyword built above keeps characters such as
                // & or = inside the keyWord value instead of splitting the query string.
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    // The out parameter must be assigned on every path, and -1 is the failure
                    // marker used throughout the paged methods that report totals.
                    total = -1;
                    return new List<ProductionInfo>();
                }
                // The total is stored before parsing; if the parse then yields null, the next
                // branch overwrites it with -1.
                total = response.total;
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                // An exception anywhere in the try, including a null data payload, sets total to
                // -1 and logs before returning the empty list.
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询平台车信息错误", err);
                return new List<ProductionInfo>();
            }
        }


        /// <summary>
        /// 产品管理  查询产品信息 无查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionInfo> GetProductionsOfManagerByPage(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Same paging contract as GetProductsByKeyword, against the manager endpoint. The
            // staff id is taken from the logged-in user instead of a parameter. If
            // Session.LoginUser or its StaffInfo is null, the resulting NullReferenceException is
            // caught, logged, and total becomes -1.
            try
            {
                // Example: keyword "A&B" is sent as keyWord=A%26B, and a null keyword is sent as
                // an empty value because of the ?? fallback.
                string url = String.Format("Production/GetProductionsOfManagerByPage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.LoginUser.StaffInfo.Id, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                total = response.total;
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询平台车信息错误", err);
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// 根据产品Id获取软件信息列表
        /// </summary>
        /// <param name="productionId"></param>
        /// <returns></returns>
        public static List<ProductionSoftWareInfo> GetProductSoftWareInfosByProductionId(int productionId)
        {
            // Returns the software entries attached to one production. A non-1 result, a null
            // parse or an exception gives an empty list; only exceptions are logged.
            try
            {
                string url = String.Format("Production/GetProductionSoftWareInfosByProductionId?productionId={0}&token={1}", productionId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionSoftWareInfo>();
                }
                var jsonList = JsonConvert.DeserializeObject<List<ProductionSoftWareInfo>>(response.data.ToString());
                if (jsonList == null)
                {
                    return new List<ProductionSoftWareInfo>();
                }
                return jsonList;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据产品Id获取软件信息列表异常", err);
                return new List<ProductionSoftWareInfo>();
            }
        }

        /// <summary>
        /// 根据产品Id获取平台车信息列表
        /// </summary>
        /// <param name="productionId"></param>
        /// <returns></returns>
        public static List<ProductionPlatformInfo> GetProductPlatformInfosByProductionId(int productionId)
        {
            // Returns the platform-vehicle entries for one production, with the same empty-list
            // fallback on any failure.
            try
            {
                string url = String.Format("Production/GetProductionPlatformInfosByProductionId?productionId={0}&token={1}", productionId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionPlatformInfo>();
                }
                var jsonList = JsonConvert.DeserializeObject<List<ProductionPlatformInfo>>(response.data.ToString());
                if (jsonList == null)
                {
                    return new List<ProductionPlatformInfo>();
                }
                return jsonList;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据产品Id获取平台车信息列表异常", err);
                return new List<ProductionPlatformInfo>();
            }
        }

        /// <summary>
        /// ///根据系统Id获取内部分组信息列表
        /// </summary>
        /// <param name="systemId"></param>
        /// <returns></returns>
        public static List<ProductionSystemInerTypeInfo> GetProductSystemInerTypeBySystemId(int systemId)
        {
            // Returns the inner type groups of one production system. This method never returns
            // null, because every failure path creates a new list.
            // GetProductSystemInfosByProductionId depends on that when it passes the result
            // straight to AddRange.
            try
            {
                string url = String.Format("Production/GetProductSystemInerTypeBySystemId?systemId={0}&token={1}", systemId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionSystemInerTypeInfo>();
                }
                var jsonList = JsonConvert.DeserializeObject<List<ProductionSystemInerTypeInfo>>(response.data.ToString());
                if (jsonList == null)
                {
                    return new List<ProductionSystemInerTypeInfo>();
                }
                return jsonList;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据系统Id获取内部分组信息列表异常", err);
                return new List<ProductionSystemInerTypeInfo>();
            }
        }

        /// <summary>
        /// 根据项目Id获取产品信息列表
        /// </summary>
        /// <param name="projectId"></param>
        /// <returns></returns>
        public static List<ProductionInfo> GetProductInfomationByProjectId(int projectId)
        {
            // Returns every production belonging to one project. There are no paging parameters,
            // and any failure yields an empty list.
            try
            {
                string url = String.Format("Production/GetProductionsByProjectId?projectId={0}&token={1}", projectId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据项目Id获取产品信息列表异常", err);
                return new List<ProductionInfo>();
            }
        }


        /// <summary>
        /// 根据产品Id获取系统信息列表
        /// </summary>
        /// <param name="productionId"></param>
        /// <returns></returns>
        public static List<ProductionSystemInfo> GetProductSystemInfosByProductionId(int productionId)
        {
            // Returns a production's systems, each filled with its inner type groups. The systems
            // list is fetched first; then one further GET is made per system, so a production with
            // 3 systems costs 4 requests in total.
            try
            {
                string url = String.Format("Production/GetProductionSystemInfosByProductionId?productionId={0}&token={1}", productionId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionSystemInfo>();
                }
                var jsonList = JsonConvert.DeserializeObject<List<ProductionSystemInfo>>(response.data.ToString());
                // Runs sequentially on the calling thread. A failing per-system lookup returns an
                // empty list, so that system is left with no inner types added rather than failing
                // the whole call.
                jsonList.ForEach(s =>
                {
                    var tList = GetProductSystemInerTypeBySystemId(s.Id);
                    // AddRange appends to whatever the deserialized system already holds, so inner
                    // types sent inside the systems payload are kept alongside the fetched ones. A
                    // null ProductionSystemInerTypeInfos collection throws here, and the catch
                    // block then returns an empty list.
                    s.ProductionSystemInerTypeInfos.AddRange(tList);
                });
                if (jsonList == null)
                {
                    return new List<ProductionSystemInfo>();
                }
                return jsonList;
            }
            catch (Exception err)
            {
                // Any exception, including one raised while filling a system's inner types,
                // discards all systems fetched so far and returns an empty list.
                LogHelper.WriteLog(LogLevelEnum.Error, "根据产品Id获取系统信息列表异常", err);
                return new List<ProductionSystemInfo>();
            }
        }

        /// <summary>
        /// 根据系统Id获取系统信息
        /// </summary>
        /// <param name="systemId"></param>
        /// <returns></returns>
        public static ProductionSystemInfo GetProductionSystemInfoById(int systemId)
        {
            // Fetches one system by id. On failure it returns a newly constructed
            // ProductionSystemInfo rather than null, so callers must judge success by the object's
            // contents, such as its Id, not by a null check.
            try
            {
                string url = String.Format("Production/GetProductionSystemInfoById?systemId={0}&token={1}", systemId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new ProductionSystemInfo();
                }
                // The payload is parsed as a single object, not a list, despite the variable name.
                var jsonList = JsonConvert.DeserializeObject<ProductionSystemInfo>(response.data.ToString());
                if (jsonList == null)
                {
                    return new ProductionSystemInfo();
                }
                return jsonList;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据产品Id获取系统信息列表异常", err);
                return new ProductionSystemInfo();
            }
        }

        /// <summary>
        /// Fetches one production by id. Every failure returns a new empty ProductionInfo instead
        /// of null, and exceptions are logged.
        /// </summary>
        public static ProductionInfo GetProductById(int id)
        {
            try
            {
                string url = String.Format("Production/GetProductionById?id={0}&token={1}", id, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new ProductionInfo();
                }
                var jsonList = JsonConvert.DeserializeObject<ProductionInfo>(response.data.ToString());
                if (jsonList == null)
                {
                    return new ProductionInfo();
                }
                return jsonList;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据产品Id获取系统信息列表异常", err);
                return new ProductionInfo();
            }
        }

        /// <summary>
        /// Asks the server for the most recent history record of a production. The server chooses
        /// the record; this method only parses the single object, or returns a new empty
        /// ProductionInfo on any failure.
        /// </summary>
        public static ProductionInfo GetNearestHistoryProduction(int productionId)
        {
            try
            {
                string url = String.Format("Production/GetNearestHistoryProduction?productionId={0}&token={1}", productionId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new ProductionInfo();
                }
                var list = JsonConvert.DeserializeObject<ProductionInfo>(response.data.ToString());
                if (list == null)
                {
                    return new ProductionInfo();
                }
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取产品最近历史信息异常", err);
                return new ProductionInfo();
            }
        }

        /// <summary>
        /// Fetches one history record by its own id, with the same default-object fallback as the
        /// other single-record getters.
        /// </summary>
        public static ProductionInfo GetHistoryProductionById(int id)
        {
            try
            {
                string url = String.Format("Production/GetHistoryProductionById?id={0}&token={1}", id, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new ProductionInfo();
                }
                var history = JsonConvert.DeserializeObject<ProductionInfo>(response.data.ToString());
                if (history == null)
                {
                    return new ProductionInfo();
                }
                return history;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取产品最近历史信息异常", err);
                return new ProductionInfo();
            }
        }

        /// <summary>
        /// Condition query: the filled-in ProductionInfo acts as the filter and is posted inside a
        /// QueryParam together with paging and the token, instead of being encoded in the URL. The
        /// total is -1 on any failure.
        /// </summary>
        public static List<ProductionInfo> QueryProductByConditon(ProductionInfo data, int pageIndex, int pageSize, out int total)
        {
            try
            {
                QueryParam param = new QueryParam() { PageIndex = pageIndex, PageSize = pageSize, Data = data, Token = Session.Token };
                // PostHttpResponseMessage receives the QueryParam object; its serialization and
                // transport are handled by HttpClientHelper.
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/QueryProductionsByPage", param);
                // Because || short-circuits, the data null test runs first. A null payload
                // therefore returns early with total -1 instead of throwing at data.ToString().
                if (response.data == null || response.result != 1)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                // Here the total is assigned only after the list is known to be non-null, so a
                // successful call always pairs a real list with the server's count.
                total = response.total;
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", err);
                total = -1;
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// 获取鼎新编码
        /// </summary>
        /// <returns></returns>
        public static string GetProductionNo()
        {
            // Requests the next production number from the server. The result is the raw payload
            // text, with no JSON parsing. An empty string stands for every failure: a non-1
            // result, a null payload or an exception.
            try
            {
                string url = String.Format("Production/GetProductionNo?token={0}", Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return "";
                }
                // The payload's ToString() is returned as is. If the server sends the number as a
                // JSON string token, the text is returned without its quotes.
                string no = null == response.data ? "" : response.data.ToString();
                return no;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据产品Id获取系统信息列表异常", err);
                return "";
            }
        }


        public static List<ProductionInfo> QueryHistoryProductionsByPage(ProductionInfo data, int pageIndex, int pageSize, out int total)
        {
            // Paged query over history productions using a posted ProductionInfo filter. The total
            // is -1 on failure and the server's count on success, assigned only after a non-null
            // parse.
            try
            {
                QueryParam param = new QueryParam { PageIndex = pageIndex, PageSize = pageSize, Data = data, Token = Session.Token };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/QueryHistoryProductionsByPage", param);
                if (response.data == null || response.result != 1)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                total = response.total;
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询产品历史信息列表异常", err);
                total = -1;
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// 经理查询
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionInfo> QueryProductionsOfManagerByPage(ProductionInfo data, int pageIndex, int pageSize, out int total)
        {
            // Manager variant of the posted condition query. The body carries only the filter,
            // paging and token; any staff identity is not added here.
            try
            {
                QueryParam param = new QueryParam { PageIndex = pageIndex, PageSize = pageSize, Data = data, Token = Session.Token };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/QueryProductionsOfManagerByPage", param);
                if (response.data == null || response.result != 1)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                total = response.total;
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", err);
                total = -1;
                return new List<ProductionInfo>();
            }
        }

        public static bool DeleteProductInfomation(List<ProductionInfo> delelteObj)
        {
            // The whole list is posted in one request, so the server handles all the deletions
            // together. Only the result code decides the returned bool.
            QueryParam param = new QueryParam { Data = delelteObj, Token = Session.Token };
            var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/DeleteProductionInfo", param);
            // This method has no try/catch, so an exception from the post or from reading the
            // response reaches the caller instead of turning into false.
            if (response.result != 1) return false;
            return true;
        }

        public static bool ModifyProductInfomatiaon(ProductionInfo modifyObj)
        {
            // Posts the edited production as the QueryParam data. True means the server answered
            // with result 1. As with deletion, exceptions are not caught here.
            QueryParam param = new QueryParam { Data = modifyObj, Token = Session.Token };
            var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/ModifyProductionInfo", param);
            if (response.result != 1)
            {
                return false;
            }
            return true;
        }


        public static bool ChangeProductInfomationStatus(ProductionInfo changeObj)
        {
            // Posts a status change for the given production. A non-1 result or an exception gives
            // false. The exception is written to the console, not to LogHelper, so it does not
            // appear in the application log.
            try
            {
                QueryParam param = new QueryParam { Data = changeObj, Token = Session.Token };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/ChangeProductionInfo", param);
                if (response.result != 1) return false;
                return true;
            }
            catch (Exception err)
            {
                System.Console.Write(err);
                return false;
            }
        }

        public static bool ProgressStatue(ProductionInfo changeObj)
        {
            // Posts the production to the ProgressStatue endpoint and returns whether the server
            // answered with result 1. Exceptions are printed to the console and reported as false.
            try
            {
                QueryParam param = new QueryParam { Data = changeObj, Token = Session.Token };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/ProgressStatue", param);
                if (response.result != 1) return false;
                return true;
            }
            catch (Exception err)
            {
                System.Console.Write(err);
                return false;
            }
        }


        public static ProductionInfo AddProducInfomation(ProductionInfo addObj)
        {
            // Creates a production on the server and returns the object the server sends back.
            // Callers must handle null: it is returned on a rejected request, on an exception, and
            // also when the payload parses to null.
            try
            {
                QueryParam param = new QueryParam { Data = addObj, Token = Session.Token };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/AddProductionInfo", param);
                if (response.result != 1)
                {
                    // The server's msg text is shown to the user in a modal MessageBox from this
                    // business layer, so the call blocks until the user dismisses the dialog.
                    MessageBox.Show(response.msg);
                    return null;
                }
                // No null check on the parse result: the JSON literal null yields a null return. A
                // null data value throws at ToString and ends in the catch block, which also
                // returns null.
                var obj = JsonConvert.DeserializeObject<ProductionInfo>(response.data.ToString());
                return obj;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加产品信息时异常", err);
                return null;
            }
        }

        /// <summary>
        /// 根据生产责任人查找生产信息
        /// </summary>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public static List<ProductionInfo> GetProductionsOfManufactureByCharger(int staffId)
        {
            // Returns the manufacturing productions whose responsible staff member is staffId. The
            // list is not paged, and any failure gives an empty list.
            try
            {
                string url = String.Format("Production/GetProductionsOfManufactureByCharger?staffId={0}&token={1}", staffId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询错误", err);
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// 根据生产责任人查找生产设备信息
        /// </summary>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public static List<ProductionInfo> GetProductionDevicesOfProductor(int staffId)
        {

            // Takes an explicit staffId and returns ProductionInfo items. The paged overload
            // further down calls the same endpoint, but takes the staff id from the session and
            // parses ProductionBuffer items.
            try
            {
                string url = String.Format("Production/GetProductionDevicesOfProductor?staffId={0}&token={1}", staffId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询错误", err);
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// 根据生产责任人查找历史生产设备信息
        /// </summary>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public static List<ProductionInfo> GetHistoryProductionDevicesOfProductor(int pageSize, int pageIndex, int staffId)
        {

            // Paged history of devices for the given staff member. No total is reported, so
            // callers cannot compute a page count from this call.
            try
            {
                // The method signature takes pageSize before pageIndex, while the URL writes
                // pageIndex first. Callers must pass (pageSize, pageIndex): calling with (20, 1)
                // requests pageIndex=1&pageSize=20.
                string url = String.Format("Production/GetHistoryProductionDevicesOfProductor?pageIndex={0}&pageSize={1}&staffId={2}&token={3}", pageIndex, pageSize, staffId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询错误", err);
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// Asks the server whether a system's production is complete. False covers both "not
        /// complete" and every failure, so false alone does not prove the system is unfinished.
        /// </summary>
        public static bool IsproductionSystemComplete(int systemId)
        {
            try
            {
                string url = String.Format("Production/IsproductionSystemComplete?systemId={0}&token={1}", systemId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return false;
                }
                // The payload object is unboxed directly to bool. If data holds any other type,
                // the cast throws, and the catch block logs the error and returns false.
                bool c = (bool)response.data;
                return c;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "判断系统是否生产完成时异常", err);
                return false;
            }
        }

        public static List<ProductionInfo> GetProductInfoByManagerId(int pageIndex, int pageSize, int staffId, string keyWord, out int total)
        {
            // The total is preset to 0 so the out parameter is assigned on every path. A non-1
            // result or an exception therefore leaves it at 0, not the -1 used by the other paged
            // queries.
            total = 0;
            try
            {
                // The keyword is appended to the query string URL-escaped.
                string url = String.Format("Production/GetproductionsByManager?pageIndex={0}&pageSize={1}&staffId={2}&keyWord={3}&token={4}", pageIndex, pageSize, staffId, Uri.EscapeDataString(keyWord ?? string.Empty), Session.Token);
                // Success is judged by result alone; the total from the response is stored before
                // the payload is parsed.
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionInfo>();
                }
                total = response.total;
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取产品信息异常", err);
                return new List<ProductionInfo>();
            }
        }

        public static List<ProductionInfo> GetproductionsOfApproved(int pageIndex, int pageSize, string keyWord, out int total)
        {
            // As in GetProductInfoByManagerId, the total defaults to 0 and becomes the server's
            // count only once result is 1. This query sends no staff id, only paging, the escaped
            // keyword and the token.
            total = 0;
            try
            {
                string url = String.Format("Production/GetproductionsOfApproved?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new List<ProductionInfo>();
                }
                total = response.total;
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取审批通过产品信息异常", err);
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// 系统策划员查询可以分配策划员的产品信息  分页
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionInfo> GetProductionsOfAgreedAndSelfsByPage(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Paged list of productions for the logged-in staff member, read from
            // Session.LoginUser.StaffInfo.Id. The total is -1 on every failure path, including a
            // missing login, which surfaces as a caught exception.
            try
            {
                string url = String.Format("Production/GetProductionsOfAgreedAndSelfsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.LoginUser.StaffInfo.Id, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                total = response.total;
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                return list;
            }
            catch (Exception err)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询平台车信息错误", err);
                return new List<ProductionInfo>();
            }
        }

        /// <summary>
        /// 系统策划员查询可以分配策划员的产品信息 高级 分页
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionInfo> QueryProductionsOfAgreedAndSelfsByPage(ProductionInfo data, int pageIndex, int pageSize, out int total)
        {
            // Filter-object variant of GetProductionsOfAgreedAndSelfsByPage. The filter, paging
            // and token are posted together; the total is -1 on failure and the server's count
            // after a successful parse.
            try
            {
                QueryParam param = new QueryParam { PageIndex = pageIndex, PageSize = pageSize, Data = data, Token = Session.Token };
                // Unlike the other endpoints in this class, this path begins with "/"; how it
                // combines with the client's base address is decided inside HttpClientHelper.
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("/Production/QueryProductionsOfAgreedAndSelfsByPage", param);
                if (response.data == null || response.result != 1)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                var list = JsonConvert.DeserializeObject<List<ProductionInfo>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                total = response.total;
                return list;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", err);
                total = -1;
                return new List<ProductionInfo>();
            }
        }



        /// <summary>
        /// 系统策划员查询可以分配策划员的产品信息  分页
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionBuffer> GetProductionSystemsByCharger(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Paged systems whose responsible person is the logged-in user. The staff id is read
            // from the session, and failures give an empty list with total -1.
            try
            {
                // Returns ProductionBuffer rows rather than ProductionInfo. The staff id comes
                // from the session user, and the keyword is sent escaped.
                string url = String.Format("Production/GetProductionSystemsByCharger?pageIndex={0}&pageSize={1}&staffId={2}&keyword={3}&token={4}", pageIndex, pageSize, Session.LoginUser.StaffInfo.Id, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
                // Note that the query parameter here is spelled keyword, while several other
                // endpoints use keyWord. Each URL must match whatever its server action expects.
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    total = -1;
                    return new List<ProductionBuffer>();
                }
                total = response.total;
                // The payload is parsed as ProductionBuffer, so the row shape is whatever that
                // model declares rather than a full ProductionInfo.
                var list = JsonConvert.DeserializeObject<List<ProductionBuffer>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionBuffer>();
                }
                return list;
            }
            catch (Exception err)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询平台车信息错误", err);
                return new List<ProductionBuffer>();
            }
        }

        /// <summary>
        /// 查询设备负责人负责的产品信息  分页
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionBuffer> GetProductionDevicesOfProductor(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Paged device list for the logged-in user, parsed as ProductionBuffer. It shares its
            // endpoint name with the staffId overload above, but sends paging and keyword
            // parameters as well.
            try
            {
                string url = String.Format("Production/GetProductionDevicesOfProductor?pageIndex={0}&pageSize={1}&staffId={2}&keyword={3}&token={4}", pageIndex, pageSize, Session.LoginUser.StaffInfo.Id, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    total = -1;
                    return new List<ProductionBuffer>();
                }
                // The total is stored as soon as result is 1; a null parse afterwards resets it to
                // -1.
                total = response.total;
                var list = JsonConvert.DeserializeObject<List<ProductionBuffer>>(response.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionBuffer>();
                }
                return list;
            }
            catch (Exception err)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询平台车信息错误", err);
                return new List<ProductionBuffer>();
            }
        }
        /// <summary>
        /// 系统策划编辑
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool SetProductionAllsureTime(ProductionInfo model)
        {
            // Posts the whole production model to SetProductionAllsureTime and returns true only
            // for result 1. An exception is printed to the console and reported as false.
            try
            {
                QueryParam param = new QueryParam { Data = model, Token = Session.Token };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Production/SetProductionAllsureTime", param);
                if (response.result != 1) return false;
                return true;
            }
            catch (Exception err)
            {
                System.Console.Write(err);
                return false;
            }
        }

        /// <summary>
        /// 根据No获取产品信息
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public static ProductionSystemRecode QueryResProductionSystemRecodeByNo(string no)
        {
            // Looks up a production system record by its number. On any failure a new default
            // ProductionSystemRecode is returned, so callers must check its contents rather than
            // test for null.
            try
            {
                // The number is inserted into the URL exactly as given, without the
                // Uri.EscapeDataString call that the keyword queries use.
                string url = String.Format("Production/QueryResProductionSystemRecodeByNo?No={0}&token={1}", no, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (response.result != 1)
                {
                    return new ProductionSystemRecode();
                }
                // The payload is parsed as a single ProductionSystemRecode object; the JSON
                // literal null falls through to the default object below.
                var jsonList = JsonConvert.DeserializeObject<ProductionSystemRecode>(response.data.ToString());
                if (jsonList == null)
                {
                    return new ProductionSystemRecode();
                }
                return jsonList;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据No获取产品信息异常", err);
                return new ProductionSystemRecode();
            }
        }
        #endregion
    }
}
