/*
 * Client-side wrappers that turn production, project-team and system-record operations into calls
 * on a remote HTTP API. Each call puts the current Session.Token either in the query string or in
 * a QueryParam body. Reads follow one path: build the URL or QueryParam, send it through the
 * shared HttpClientHelper.Instance, treat a result code of 1 as success, and parse the string form
 * of result.data with Json.NET into the model type. Paged reads return the server's total through
 * an out parameter, and the methods that set it use -1 to mark a failure. Writes report a bool;
 * some trust the status code alone, while others also require data to be true. Failure handling
 * differs by method (log and return an empty value, print and rethrow, return null, or let
 * exceptions escape), so callers must follow each method's own contract.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;

namespace SYLERO.CarProductAndRepair.BLL.ProductionBlls
{
    /// <summary>
    /// Every member is static and reads Session.Token at call time, so a token change applies to
    /// the next call without any reset.
    /// </summary>
    public static class ProductionBLL
    {
        /// <summary>
        /// Fetches, in one unpaged GET, every project the server reports as not concluded. Any
        /// exception is logged and an empty list is returned, so callers never receive null.
        /// </summary>
        public static List<ProjectManagementInfo> GetProjectInfosOfNoConcluded()
        {
            try
            {
                string method = string.Format("Project/GetProjectInfosOfNoConcluded?token={0}", Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                // Only a non-success code together with null data returns early here. A
                // non-success code that still carries data goes on to be parsed below.
                if (result.result != 1)
                {
                    if (result.data == null)
                    {
                        return new List<ProjectManagementInfo>();
                    }
                }
                // data is turned back into JSON text with ToString and then parsed. If either step
                // throws, the catch below logs the exception and returns an empty list.
                List<ProjectManagementInfo> list = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(result.data.ToString());
                // Json.NET returns null for a literal null or empty payload, hence this guard.
                if (list == null)
                {
                    return new List<ProjectManagementInfo>();
                }
                return list;

            }
            catch (Exception ex)
            {

                LogHelper.WriteLog(LogLevelEnum.Error, "查询所有未结题项目异常", ex);
                return new List<ProjectManagementInfo>();
            }
        }
 /// <summary>
 /// Searches projects by name through the paged endpoint. It asks for page 1 with int.MaxValue
 /// rows, so every match comes back in a single page and no total is kept.
 /// </summary>
 public static List<ProjectManagementInfo> GetProjectInfomationByProjectName(string project)
        {
            try
            {
                 // Escaping keeps reserved characters in the name from splitting the query string:
                 // a project named "A&B" is sent as keyWord=A%26B. A null name becomes an empty
                 // keyword.
                 string method = string.Format("Project/GetProjectsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, int.MaxValue, Uri.EscapeDataString(project ?? string.Empty),Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                // As in GetProjectInfosOfNoConcluded, only a failure code with null data stops
                // here. Any other combination is parsed, and a parse exception ends in the logged
                // empty list.
                if (result.result!=1)
                {
                    if (result.data==null)
                    {
                        return new List<ProjectManagementInfo>();
                    }
                }
                List<ProjectManagementInfo> list = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(result.data.ToString());
                if (list == null) return new List<ProjectManagementInfo>();
                return list;
            }
            catch (Exception ex)
            {
                
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理查询异常", ex);
                return new List<ProjectManagementInfo>();
            }
        }
        /// <summary>
        ///  获取试制车信息--
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每页的大小</param>
        /// <param name="keyword">查询的关键字--根据方数</param>
        /// <param name="total">返回的总条数--如果为-1表示查询出现异常</param>
        /// <returns></returns>

        #region 方案查询==genuine GetProductionsByKeyword
        public static List<ProjectTeamInfo> GetProductionsByKeyword(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Keyword search over productions, paged. total receives the server's count on success
            // and -1 on every failure path: a non-success code, a null parse result, or an
            // exception, which is logged.
            try
            {
                string method = string.Format("Production/GetProductionsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                if (!(result.result == 1))
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                // total is taken before parsing, so the null-list branch below must set it back to
                // -1. C# also requires every return path to assign the out parameter.
                total = result.total;
                List<ProjectTeamInfo> list = JsonConvert.DeserializeObject<List<ProjectTeamInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                return list;
            }
            catch (Exception ex)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询错误", ex);
                return new List<ProjectTeamInfo>();
            }
        }

        #endregion
        #region 高级查询--
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProjectTeamInfo> QueryProductionsByConditon(ProjectTeamInfo data, int pageIndex, int pageSize, out int total)
        {
            // The filter object travels in the POST body as QueryParam.Data, together with paging
            // and token, rather than in the URL, so no escaping is needed.
            try
            {
                QueryParam qp = new QueryParam()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Data = data
                    ,Token=Session.Token
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProjectTeam/QueryProjectTeamInfosByPage", qp);
                // Unlike the GET searches, this checks data first. An early return needs both null
                // data and a failure code, so a failure response that carries data still goes on
                // to be parsed.
                if (result.data==null)
                {
                    if (result.result != 1)
                    {
                        total = -1;
                        return new List<ProjectTeamInfo>();
                    }
                }
                List<ProjectTeamInfo> list = JsonConvert.DeserializeObject<List<ProjectTeamInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                // total is set only after a non-null list, so a null parse result reports -1
                // instead of the server's count.
                total = result.total;
                return list;

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", ex);
                total = -1;
                return new List<ProjectTeamInfo>();
            }
        }
        #endregion
        /// <summary>
        /// Same keyword paging as GetProductionsByKeyword, but against the ProjectTeam endpoint.
        /// total follows the same rule: -1 on non-success, on a null parse result, or on an
        /// exception.
        /// </summary>
        public static List<ProjectTeamInfo> QueryProductionByKeyword(int pageIndex, int pageSize, string keyword, out int total)
        {
            try
            {
                string method = string.Format("ProjectTeam/GetProjectTeamInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty),Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                if (!(result.result == 1))
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                total = result.total;
                List<ProjectTeamInfo> list = JsonConvert.DeserializeObject<List<ProjectTeamInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }

                return list;
            }
            catch (Exception ex)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询平台车信息错误", ex);
                return new List<ProjectTeamInfo>();

            }
        }


        /// <summary>
        /// Lists the project teams for one production id, paged. The id is formatted as a plain
        /// integer and needs no escaping, and total follows the same -1-on-failure rule.
        /// </summary>
        public static List<ProjectTeamInfo> QueryProductionByProductID(int pageIndex, int pageSize, int producId, out int total)
        {
            try
            {
                string method = string.Format("ProjectTeam/GetProjectTeamInfosByProductionId?pageIndex={0}&pageSize={1}&productionId={2}&token={3}",
                    pageIndex, pageSize, producId,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                if (!(result.result == 1))
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                total = result.total;
                List<ProjectTeamInfo> list = JsonConvert.DeserializeObject<List<ProjectTeamInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                return list;
            }
            catch (Exception ex)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询信息错误", ex);
                return new List<ProjectTeamInfo>();
            }
        }

        /// <summary>
        /// Same as QueryProductionByProductID, but keyed by system id instead of production id.
        /// </summary>
        public static List<ProjectTeamInfo> QueryProjectTeamBySystemId(int pageIndex, int pageSize, int systemId, out int total)
        {
            try
            {
                string method = string.Format("ProjectTeam/GetProjectTeamInfosBySystemId?pageIndex={0}&pageSize={1}&systemId={2}&token={3}",
                    pageIndex, pageSize, systemId,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                if (!(result.result == 1))
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                total = result.total;
                List<ProjectTeamInfo> list = JsonConvert.DeserializeObject<List<ProjectTeamInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProjectTeamInfo>();
                }
                return list;
            }
            catch (Exception ex)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询信息错误", ex);
                return new List<ProjectTeamInfo>();
            }
        }
        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static ProjectTeamInfo QueryProductionByID(int Id)
        {
            // Looks up one project team by key. Every failure returns a new, default-constructed
            // ProjectTeamInfo instead of null, so callers can only detect a miss by inspecting its
            // fields.
            try
            {
                string method = string.Format("ProjectTeam/GetProjectTeamInfoById?Id={0}&token={1}", Id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                if (!(result.result == 1))
                {
                    return new ProjectTeamInfo();
                }
                ProjectTeamInfo model = JsonConvert.DeserializeObject<ProjectTeamInfo>(result.data.ToString());
                if (model == null)
                {
                    return new ProjectTeamInfo();
                }
                return model;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询信息错误", ex);
                return new ProjectTeamInfo();
            }
        }
        /// <summary>
        /// 增加试制车信息
        /// </summary>
        /// <param name="addObj">需要增减的试制车信息</param>
        /// <returns></returns>
        public static bool AddProductionInfomation(ProjectTeamInfo addObj)
        {
            // There is no try/catch here, so exceptions from the HTTP helper reach the caller.
            // Only the status code decides the result, and data is ignored.
            QueryParam qp = new QueryParam()
            {
                Data = addObj,
                Token = Session.Token
            };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProjectTeam/AddProjectTeamInfo", qp);
            if (!(result.result == 1))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Posts a batch of system records to the Production controller in one request. Success is
        /// judged on the status code alone, and exceptions propagate.
        /// </summary>
        public static bool SetProductionSystemRecodeInMaterialInfo(List<ProductionSystemRecode> recodes)
        {
            QueryParam qp = new QueryParam
            {
                Data = recodes,
                Token = Session.Token
            };
            CustomResult result = (CustomResult)HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Production/SetProductionSystemRecodeInMaterialInfo", qp);
            if (!(result.result == 1))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 删除试制车信息
        /// </summary>
        /// <param name="delelteObj">需要删除的对象集合</param>
        /// <returns></returns>
        public static bool DeleteProductionInfomation(List<ProjectTeamInfo> delelteObj)
        {
            // The whole list goes in one request, so the server receives a single batch and the
            // method returns one yes/no for all items.
            QueryParam qp = new QueryParam() { Data = delelteObj, Token = Session.Token };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProjectTeam/DeleteProjectTeamInfo", qp);
            if (!(result.result == 1)) return false;
            return true;
        }
        /// <summary>
        /// 修改试制车信息
        /// </summary>
        /// <param name="modifyObj">需要修改的对象</param>
        /// <returns></returns>
        public static bool ModifyProductionInfomatiaon(ProjectTeamInfo modifyObj)
        {
            // Only the status code decides the result, and exceptions propagate to the caller.
            QueryParam p = new QueryParam() { Data = modifyObj, Token = Session.Token };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProjectTeam/ModifyProjectTeamInfo", p);
            if (!(result.result == 1)) return false;
            return true;
        }
        //项目组成员确认
        public static bool TeamMenberSure(List<ProjectMenber> modifyObjs)
        {
            // Confirms the given project members in one batch post. The result depends on the
            // status code only, and there is no exception handling.
            QueryParam p = new QueryParam() { Data = modifyObjs, Token = Session.Token };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProjectTeam/TeamMenberSure", p);
            if (!(result.result == 1)) return false;
            return true;
        }


        /// <summary>
        /// Takes a ProjectTeamInfo but posts it to the Production controller's ChangeProductionInfo
        /// endpoint rather than a ProjectTeam one. The result depends on the status code only.
        /// </summary>
        public static bool ChangeProductionInfomationStatus(ProjectTeamInfo changeObj)
        {
            QueryParam p = new QueryParam() { Data = changeObj, Token = Session.Token };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Production/ChangeProductionInfo", p);
            if (!(result.result == 1)) return false;
            return true;
        }

        /// <summary>
        /// Unlike the list queries above, every failure here returns null rather than an empty
        /// list. A non-success code, a null parse result and any exception all give null, so
        /// callers must null-check.
        /// </summary>
        public static List<OutMaterialInfo> GetOutMaterialInfoBySysID(int sysID)
        {
            try
            {
                string method = string.Format("Production/GetDevicesBySystemId?systemId={0}&token={1}", sysID,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                if (!(result.result == 1)) return null;
                List<OutMaterialInfo> list = JsonConvert.DeserializeObject<List<OutMaterialInfo>>(result.data.ToString());
                if (list != null) return list;
                return null;
            }
            catch (Exception ex)
            {
                // The log entry carries an empty message text and only the exception.
                LogHelper.WriteLog(LogLevelEnum.Error, "", ex);
                return null;
            }
        }

        /// <summary>
        /// 高级查询关键字及历史查询(平台车需关联项目表和项目组表)
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionInfo> QueryHistoryProductionsByPage(ProductionInfo data, int pageSize, int pageIndex, out int total)
        {
            // The parameters come in the order pageSize, then pageIndex, the reverse of the other
            // paged methods. Both are int, so swapped arguments at a call site still compile.
            try
            {
                QueryParam qp = new QueryParam()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Data = data
                    ,
                    Token = Session.Token
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Production/QueryHistoryProductionsByPage", qp);
                // An early return needs both null data and a failure code; otherwise data is
                // parsed. total stays -1 unless a non-null list comes back.
                if (result.data == null&&result.result!=1)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                List<ProductionInfo> list = JsonConvert.DeserializeObject<List<ProductionInfo>>(result.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<ProductionInfo>();
                }
                total = result.total;
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", ex);
                total = -1;
                return new List<ProductionInfo>();
            }
        }

        #region  GetHistoryProductionById==genuine
        /// <summary>
        /// Fetches one history production by id. A non-success status returns null; with no
        /// try/catch, network and parse exceptions propagate to the caller.
        /// </summary>
        public static ProductionInfo GetHistoryProductionById(int id)
        {
            string method = string.Format("Production/GetHistoryProductionById?id={0}&token={1}", id, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
            if (!(result.result == 1)) return null;
            ProductionInfo info = JsonConvert.DeserializeObject<ProductionInfo>(result.data.ToString());
            if (info != null) return info;
            else return null;
        }
        #endregion

        #region  GetSelfByID
        /// <summary>
        /// Reads one production by id. A non-success status or any exception returns null, and
        /// exceptions go to the console rather than to LogHelper.
        /// </summary>
        public static ProductionInfo GetSelfByID(int id)
        {
            try
            {
                string method = string.Format("Production/GetSelfByID?Id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(method);
                if (!(result.result == 1)) return null;
                ProductionInfo info = JsonConvert.DeserializeObject<ProductionInfo>(result.data.ToString());
                return info;
            }
            catch (Exception e)
            {

                Console.WriteLine(e);
                return null;
            }
            
        }
        #endregion

        #region GetSystemRecodes==genuine
        /// <summary>
        /// Paged listing of system records, filtered by the arg template sent as the POST body's
        /// Data.
        /// </summary>
        public static List<ProductionSystemRecode> GetSystemRecodes(int pageIdx,int pageSz, ProductionSystemRecode arg,out int total)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = arg,
                    Token = Session.Token,
                    PageIndex = pageIdx,
                    PageSize = pageSz
                };
                string url = "Production/GetAllProductionSystemRecodes";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url,qp);
                // total is copied before the status check. On failure it therefore holds whatever
                // the server put in total, not -1 as in the earlier query methods.
                total = result.total;
                if (!(result.result == 1))
                {
                    return new List<ProductionSystemRecode>();
                }

                return JsonConvert.DeserializeObject<List<ProductionSystemRecode>>(result.data.ToString());
            }
            catch (Exception e)
            {
                // The exception is printed and rethrown with throw;, which keeps its original
                // stack trace. Callers must handle it, and total need not be assigned on this
                // path.
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

        #region GetAllStockSystemRecodes==genuine
        /// <summary>
        /// Same request shape and contract as GetSystemRecodes, but for the stock listing endpoint.
        /// total is the server's value even on failure, a non-success code gives an empty list, and
        /// exceptions are rethrown.
        /// </summary>
        public static List<ProductionSystemRecode> GetAllStockSystemRecodes(int pageIdx, int pageSz, ProductionSystemRecode arg, out int total)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = arg,
                    Token = Session.Token,
                    PageIndex = pageIdx,
                    PageSize = pageSz
                };
                string url = "Production/GetAllStockSystemRecodes";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                total = result.total;
                if (!(result.result == 1))
                {
                    return new List<ProductionSystemRecode>();
                }

                return JsonConvert.DeserializeObject<List<ProductionSystemRecode>>(result.data.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

        #region GetAlldeleteProductionSystemRecodes
        /// <summary>
        /// Same paging and failure contract as GetSystemRecodes, posting arg as the filter to the
        /// GetAlldeleteProductionSystemRecodes endpoint.
        /// </summary>
        public static List<ProductionSystemRecode> GetAlldeleteProductionSystemRecodes(int pageIdx, int pageSz, ProductionSystemRecode arg, int systemTypeId, out int total)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = arg,
                    Token = Session.Token,
                    PageIndex = pageIdx,
                    PageSize = pageSz
                };
                string url = "Production/GetAlldeleteProductionSystemRecodes";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                total = result.total;
                if (!(result.result == 1))
                {
                    return new List<ProductionSystemRecode>();
                }

                return JsonConvert.DeserializeObject<List<ProductionSystemRecode>>(result.data.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

        #region SimpleQueryRecode ==genuine
        /// <summary>
        /// Keyword search over system records by GET. status and showHide are sent to the server as
        /// plain integers, and the keyword is escaped, with null becoming empty.
        /// </summary>
        public static List<ProductionSystemRecode> SimpleQueryRecode(int pageIdx, int pageSz, string keyword,int status,int showHide,out int total)
        {
            try
            {
                string url = string.Format("Production/SimpleQueryRecode?pageIdx={0}&pageSz={1}&keyword={2}&status={3}&showHide={4}&token={5}",
                    pageIdx,pageSz,Uri.EscapeDataString(keyword ?? string.Empty),status,showHide,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // As in GetSystemRecodes, total is the server's value even when the status is a
                // failure.
                total = result.total;
                if (!(result.result == 1))
                {
                    return new List<ProductionSystemRecode>();
                }

                return JsonConvert.DeserializeObject<List<ProductionSystemRecode>>(result.data.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

        #region AddSystemRecode ==genuine
        /// <summary>
        /// Creates a system record and returns the integer the server sends back in data, or -1
        /// when the status is not 1. Exceptions are printed and rethrown.
        /// </summary>
        public static int AddSystemRecode(ProductionSystemRecode arg)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = arg,
                    Token = Session.Token
                };
                string url = "Production/AddProductionSystemRecode";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                if (!(result.result == 1))
                {
                    return -1;
                }

                // The string form of data must parse as a JSON integer. Anything else makes
                // Json.NET throw, and the catch rethrows that exception.
                return JsonConvert.DeserializeObject<int>(result.data.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

        #region DestroySystemRecode==genuine
        /// <summary>
        /// Posts the record to DeleteProductionSystemRecode. true requires both status 1 and a true
        /// value in data. There is no try/catch, so exceptions, including one from casting data to
        /// bool, reach the caller.
        /// </summary>
        public static bool DestroySystemRecode(ProductionSystemRecode arg)
        {
            QueryParam qp = new QueryParam()
            {
                Data = arg,
                Token = Session.Token
            };
            string url = "Production/DeleteProductionSystemRecode";
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
            if (!(result.result == 1))
            {
                return false;
            }

            return (bool)result.data;
        }
        #endregion
        #region ChangeSystemStatus
        /// <summary>
        /// Changes a record's status using the same two-part success test as DestroySystemRecode
        /// (status 1 and a true data value), with no exception handling.
        /// </summary>
        public static bool ChangeSystemStatus(ProductionSystemRecode arg)
        {
            QueryParam qp = new QueryParam()
            {
                Data = arg,
                Token = Session.Token
            };
            string url = "Production/ChangeProductionSystemRecodeStatus";
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
            if (!(result.result == 1))
            {
                return false;
            }

            return (bool)result.data;
        }
        #endregion

        #region ModifySystemRecode ==genuine
        /// <summary>
        /// Uses the same two-part success test. Exceptions, including one from the bool cast, are
        /// printed and rethrown.
        /// </summary>
        public static bool ModifySystemRecode(ProductionSystemRecode arg)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = arg,
                    Token = Session.Token
                };
                string url = "Production/ModifyProductionSystemRecode";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                if (!(result.result == 1))
                {
                    return false;
                }

                return (bool)result.data;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

        #region RecoveryDestroySystemRecode ==genuine
        /// <summary>
        /// Posts to ReCorverProductionSystemRecode with the same status-then-bool test as
        /// DestroySystemRecode. Exceptions propagate.
        /// </summary>
        public static bool RecoveryDestroySystemRecode(ProductionSystemRecode arg)
        {
            QueryParam qp = new QueryParam()
            {
                Data = arg,
                Token = Session.Token
            };
            string url = "Production/ReCorverProductionSystemRecode";
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
            if (!(result.result == 1))
            {
                return false;
            }

            return (bool)result.data;
        }
        #endregion

        #region  DeleteSystemRecode
        /// <summary>
        /// Posts to RealDelete, a different endpoint from the DeleteProductionSystemRecode one that
        /// DestroySystemRecode uses. The result uses the same status-then-bool test.
        /// </summary>
        public static bool DeleteSystemRecode(ProductionSystemRecode arg)
        {
            QueryParam qp = new QueryParam()
            {
                Data = arg,
                Token = Session.Token
            };
            string url = "Production/RealDelete";
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
            if (!(result.result == 1))
            {
                return false;
            }

            return (bool)result.data;
        }
        #endregion

        #region GetSelfFromID历史
        /// <summary>
        /// Reads one record through the QuerySelfByHistoryID endpoint. A non-success status gives
        /// null, and exceptions are printed and rethrown.
        /// </summary>
        public static ProductionSystemRecode GetHistoryFromID(int ID)
        {
            try
            {
                string url = string.Format("Production/QuerySelfByHistoryID?ID={0}&token={1}",ID,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (!(result.result == 1)) return null;

                return JsonConvert.DeserializeObject<ProductionSystemRecode>(result.data.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

        #region GetSelfFromID==genuine
        /// <summary>
        /// Same as GetHistoryFromID but against QuerySelfByID. Every exception is swallowed without
        /// logging, so a null result can mean a failure status, a null payload or an error.
        /// </summary>
        public static ProductionSystemRecode GetSelfFromID(int ID)
        {
            try
            {
                string url = string.Format("Production/QuerySelfByID?ID={0}&token={1}", ID, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (!(result.result == 1)) return null;

                return JsonConvert.DeserializeObject<ProductionSystemRecode>(result.data.ToString());
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region ModifyProductionSystemInfo ==genuine
        /// <summary>
        /// Updates a ProductionSystemInfo. true requires status 1 and a true data value, and
        /// exceptions are printed and rethrown.
        /// </summary>
        public static bool ModifyProductionSystemInfo(ProductionSystemInfo model)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token
                };
                string url = "Production/ModifyProductionSystemInfo";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                if (!(result.result == 1))
                {
                    return false;
                }

                return (bool)result.data;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion
        #region ChangProductionSystemInfoStatus
        /// <summary>
        /// Posts a ProductionSystemInfo to the status-change endpoint. It uses the same
        /// status-then-bool test and the same print-and-rethrow handling as
        /// ModifyProductionSystemInfo.
        /// </summary>
        public static bool ChangProductionSystemInfoStatus(ProductionSystemInfo model)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token
                };
                string url = "Production/ChangProductionSystemInfoStatus";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                if (!(result.result == 1))
                {
                    return false;
                }

                return (bool)result.data;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion
        #region RebakToProducingByMaster
        /// <summary>
        /// Takes a ProductionInfo rather than a system record and posts it to
        /// RebakToProducingByMaster. The result uses the status-then-bool test, and exceptions are
        /// printed and rethrown.
        /// </summary>
        public static bool RebakToProducingByMaster(ProductionInfo model)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token
                };
                string url = "Production/RebakToProducingByMaster";
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                if (!(result.result == 1))
                {
                    return false;
                }

                return (bool)result.data;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion
        #region SingeProductor
        /// <summary>
        /// Sends a list of system records in a single post, so one bool covers the whole batch. It
        /// requires status 1 and a true data value, and exceptions are printed and rethrown.
        /// </summary>
        public static bool SingeProductor(List<ProductionSystemRecode> models)
        {
            try
            {
                QueryParam qp = new QueryParam()
                {
                    Data = models,
                    Token = Session.Token
                };
                string url = "Production/SingeProductor";
                
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(url, qp);
                if (!(result.result == 1))
                {
                    return false;
                }

                return (bool)result.data;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion
    }
}
