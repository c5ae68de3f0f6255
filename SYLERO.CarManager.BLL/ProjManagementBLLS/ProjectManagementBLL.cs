/*
 * Gives the client access to the project service: it creates, edits, deletes, concludes and
 * reopens projects, searches and pages through them, and manages the product (system) records
 * linked to a project. Each method reads Session.Token and calls the shared
 * HttpClientHelper.Instance. Writes post a QueryParam and lookups build a GET query string; any
 * payload in data is then parsed with Json.NET. The add, delete and modify calls hand the raw
 * reply back to the caller, while the others reduce it to a bool, object or list. Exceptions are
 * logged and swallowed, but the fallback differs per method: some lists come back empty, others
 * null.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.BLL.ProjManagementBLLS
{
    public class ProjectManagementBLL
    {
        /// <summary>
        /// 添加新项目
        /// </summary>
        public CustomResult AddNewProj(ProjectManagementInfo param)
        {
            // Returns the server reply unchanged, so the caller judges success from its result
            // field; null means the request itself threw and was logged.
            try
            {
                QueryParam test = new QueryParam() { Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/AddProject", test);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-添加项目异常", ex);
                return null;
            }
        }
        /// <summary>
        /// 删除项目
        /// </summary>
        public CustomResult DeleteProj(List<ProjectManagementInfo> param)
        {
            // The whole list goes in one request, so every project to delete reaches the server
            // together; null again means an exception was caught.
            try
            {
                QueryParam test = new QueryParam() { Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/DeleteProject", test);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-删除项目异常", ex);
                return null;
            }
        }
        /// <summary>
        /// 修改项目
        /// </summary>
        public CustomResult ModifyProj(ProjectManagementInfo param)
        {
            // Same contract as AddNewProj, posted to the modify endpoint.
            try
            {
                QueryParam test = new QueryParam() { Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/ModyfyProject", test);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-修改项目异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 模糊查询项目信息
        /// </summary>
        public List<ProjectManagementInfo> QueryByKeyword(int pageIndex, int pageSize, string keyword, List<int> status, out int total)
        {
            try
            {
                // status is flattened into a comma list with a trailing comma: [1, 3] becomes
                // "1,3," and an empty list becomes "", which still sends status= with no value. A
                // null list throws in the loop and lands in the catch, which returns an empty
                // page.
                string statusS = "";
                foreach (int stat in status)
                {
                    statusS += stat.ToString() + ",";
                }
                // The keyword is formatted into the URL escaped.
                var url = string.Format("Project/GetProjectsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&status={3}&token={4}",
                                         pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty),statusS, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // The empty result is taken when data is null or result is not 1.
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<ProjectManagementInfo>();
                }
                // A payload that parses to null leaves orderInfos null and takes the empty-list
                // branch below.
                var orderInfos = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(result.data.ToString());
                if (orderInfos == null)
                {
                    total = 0;
                    return new List<ProjectManagementInfo>();
                }
                // total is taken from the reply only after both checks pass, so every failure path
                // reports 0.
                total = result.total;
                return orderInfos;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-模糊查询项目异常", ex);
                total = 0;
                return new List<ProjectManagementInfo>();
            }
        }
        /// <summary>
        /// Overload without a status filter: the status parameter is left out of the query string
        /// entirely; otherwise the flow and fallbacks match the version above.
        /// </summary>
        public List<ProjectManagementInfo> QueryByKeyword(int pageIndex, int pageSize, string keyword, out int total)
        {
            try
            {
                var url = string.Format("Project/GetProjectsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}",
                                         pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<ProjectManagementInfo>();
                }
                var orderInfos = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(result.data.ToString());
                if (orderInfos == null)
                {
                    total = 0;
                    return new List<ProjectManagementInfo>();
                }
                total = result.total;
                return orderInfos;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-模糊查询项目异常", ex);
                total = 0;
                return new List<ProjectManagementInfo>();
            }
        }
        

        /// <summary>
        /// 查询项目信息
        /// </summary>
        public ProjectManagementInfo QueryByNo(int id)
        {
            // Looks the project up by its numeric id. A failed or empty reply and any exception
            // give null, and a payload that parses to null passes through as null too.
            try
            {
                var url = string.Format("Project/GetProjectInfoById?&id={0}&token={1}", id, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return null;
                }
                var info = JsonConvert.DeserializeObject<ProjectManagementInfo>(result.data.ToString());
                return info;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-通过ID查询项目异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 查询所有未结题的项目
        /// </summary>
        public List<ProjectManagementInfo> GetProjectInfosOfNoConcluded()
        {
            try
            {
                // Only the token is sent, so which projects count as not concluded is decided by
                // the endpoint alone.
                var url = string.Format("Project/GetProjectInfosOfNoConcluded?token={0}", Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return new List<ProjectManagementInfo>();
                }
                var infos = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(result.data.ToString());
                if (infos == null)
                {
                    return new List<ProjectManagementInfo>();
                }
                return infos;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询所有未结题项目异常", ex);
                return new List<ProjectManagementInfo>();
            }
        }

        /// <summary>
        /// 查询项目信息
        /// </summary>
        public List<ProjectManagementInfo> QueryProjectsByPage(int pageIndex, int pageSize, ProjectManagementInfo param, out int total)
        {
            // Unlike QueryByKeyword, failures here yield null rather than an empty list, and a
            // payload that parses to null is returned as null too, so callers must null-check.
            // total is 0 on every failure path and is read from the reply only on success.
            try
            {
                // test carries the paging values, the token and param, and is what the post sends.
                QueryParam test = new QueryParam() { PageIndex = pageIndex, PageSize = pageSize, Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/QueryProjectsByPage", test);
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return null;
                }
                var infos = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(result.data.ToString());
                total = result.total;
                return infos;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-查询项目异常", ex);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// 结題
        /// </summary>
        public bool FinishProject(ProjectManagementInfo param)
        {
            try
            {
                // Success is judged only by result being 1; the reply's data is not read.
                QueryParam test = new QueryParam() { Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/ConcludingProject", test);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "结题错误", ex);
                return false;
            }
        }

        /// <summary>
        /// Reverses FinishProject through the cancel-concluding endpoint with the same request
        /// shape and bool result, and writes the same log text on failure.
        /// </summary>
        public bool CancelProject(ProjectManagementInfo param)
        {
            try
            {
                QueryParam test = new QueryParam() { Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/CancelConcludingProject", test);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "结题错误", ex);
                return false;
            }
        }


        /// <summary>
        /// 添加项目关联产品信息
        /// </summary>
        public bool AddSystemsOfProject(List<ProjectSystemInfo> param)
        {
            try
            {
                // All links in the list go in a single request, so the bool reflects the server's
                // one result, not the outcome of each item.
                QueryParam test = new QueryParam() { Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/AddSystemsOfProject", test);
                return result.result == 1 ? true : false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-添加项目产品信息异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 删除项目关联产品信息
        /// </summary>
        public bool DeleteSystemsOfProject(List<ProjectSystemInfo> param)
        {
            try
            {
                // Same batching and result rule as AddSystemsOfProject, posted to the delete
                // endpoint.
                QueryParam test = new QueryParam() { Data = param, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Project/DeleteSystemsOfProject", test);
                return result.result == 1 ? true : false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-删除项目产品信息异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 通过ID查询项目关联产品信息
        /// </summary>
        public ProjectSystemInfo GetProjectSystemInfosById(int id)
        {
            try
            {
                // Fetches one project–product link by the link's own id; null on a failed reply,
                // an empty payload or an exception.
                var url = string.Format("Project/GetProjectSystemInfosById?&id={0}&token={1}", id, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return null;
                }
                var info = JsonConvert.DeserializeObject<ProjectSystemInfo>(result.data.ToString());
                return info;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-通过ID查询项目异常", ex);
                return null;
            }
        }

        /// <summary>
        /// Paged list of the products linked to one project; pageIndex and pageSize are passed
        /// straight to the server, and any failure yields null rather than an empty list.
        /// </summary>
        public List<ProjectSystemInfo> GetProjectSystemInfosByprojecId(int pageIndex, int pageSize, int projectId)
        {
            try
            {
                var url = string.Format("Project/GetProjectSystemInfosByprojecId?&pageIndex={0}&pageSize={1}&projectId={2}&token={3}", pageIndex, pageSize, projectId, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return null;
                }
                var info = JsonConvert.DeserializeObject<List<ProjectSystemInfo>>(result.data.ToString());
                return info;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-通过项目Id查询关联产品信息项目异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 通过产品Id获取产品关联的项目信息
        /// </summary>
        public List<ProjectManagementInfo> GetProjectInfosOfNoConcludedBySystemId(int systemId, bool isNoConcluded)
        {
            try
            {
                // isNoConcluded is formatted with bool.ToString, so it is sent as "True" or
                // "False". Failures return null, and the parsed list is returned with no fallback
                // if it is null.
                var url = string.Format("Project/GetProjectInfosOfNoConcludedBySystemId?&systemId={0}&isNoConcluded={1}&token={2}", systemId, isNoConcluded, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return null;
                }
                var infos = JsonConvert.DeserializeObject<List<ProjectManagementInfo>>(result.data.ToString());

                return infos;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "项目管理-通过产品Id获取项目信息项目异常", ex);
                return null;
            }
        }
    }
}
