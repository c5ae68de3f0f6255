/*
 * Production-task requests are sent from the client to Manufacture endpoints: each method wraps
 * its input, together with the current Session.Token, in either a QueryParam POST body or a GET
 * query string. The request goes out through the shared HttpClientHelper.Instance, and the
 * returned CustomResult is reduced to a plain value. Write calls return the server's boolean only
 * when result equals 1. List queries parse the JSON held in data into ProductionTask objects and
 * pass the server's total back through an out parameter. Every method catches exceptions, logs
 * them at Error level and falls back to false or an empty list, so callers get no exception from
 * here and cannot tell a transport failure from a refused request.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SYLERO.CarProductAndRepair.BLL.ProducttionTaskBlls
{
    /// <summary>
    /// Keeps no state of its own; Session.Token is read afresh on every call, so a new token takes
    /// effect on the next request without any reset here.
    /// </summary>
    public static class TaskBLL
    {
        /// <summary>
        /// 添加任务
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool AddTask(ProductionTask source)
        {
            try
            {
                // The token travels in the POST body beside the task, whereas the GET queries
                // further down put it in the query string.
                QueryParam param = new QueryParam()
                {
                    Data = source,
                    Token = Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Manufacture/AddProductionTask", param);
                // Any result other than 1 counts as failure before data is touched, so a refused
                // request never reaches the cast below.
                if (customResult.result != 1) return false;
                // Unboxing needs data to hold a boxed bool; null or any other type throws, and the
                // catch turns that into false.
                var temp = (bool)customResult.data;
                return temp;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加任务时异常", e);
                return false;
            }
        }

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool deleteTask(List<ProductionTask> source)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = source,
                    Token = Session.Token
                };
                // The whole list goes in one request, so the single bool returned covers the batch
                // as one outcome rather than each task.
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Manufacture/DeleteProductionTask", param);
                if (customResult.result != 1) return false;
                var temp = (bool)customResult.data;
                return temp;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除任务时异常", e);
                return false;
            }
        }

        /// <summary>
        /// 改变任务的状态和负责人
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool ChangeTasksStatus(ProductionTask source)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = source,
                    Token = Session.Token
                };
                // Success has two layers: result must be 1 and the server's data must also be
                // true; either failing gives false.
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Manufacture/ChangeTasksStatus", param);
                if (customResult.result != 1) return false;
                var temp = (bool)customResult.data;
                return temp;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改生产任务状态时异常", e);
                return false;
            }
        }

        /// <summary>
        /// 添加生产任务中的文件信息
        /// </summary>
        /// <param name="ProductionTaskImages"></param>
        /// <returns></returns>
        public static bool AddTaskFileInfos(List<ProductionTaskImage> ProductionTaskImages)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = ProductionTaskImages,
                    Token = Session.Token
                };
                // The payload is the bare image list rather than a task, so the images must
                // already carry whatever identifies their task.
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("/Manufacture/AddTaskFiles", param);
                if (customResult.result != 1) return false;
                var temp = (bool)customResult.data;
                return temp;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加生产任务中的文件信息时异常", e);
                return false;
            }
        }

        /// <summary>
        /// 删除生产任务中的文件信息
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool DelTaskFileInfos(ProductionTask source)
        {
            try
            {
                // Only the task's image list is sent, not the task itself; a null source throws
                // here and the catch returns false.
                QueryParam param = new QueryParam()
                {
                    Data = source.ProductionTaskImages,
                    Token = Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Manufacture/RemoveTaskFiles", param);
                if (customResult.result != 1) return false;
                var temp = (bool)customResult.data;
                return temp;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除生产任务中的文件信息时异常", e);
                return false;
            }
        }

        /// <summary>
        /// 获取我相关的生产任务
        /// </summary>
        /// <param name="pageIndex">当前页面</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="staffID">人员Id</param>
        /// <param name="status">任务状态</param>
        /// <param name="totle">总数</param>
        /// <returns>生产任务列表</returns>
        public static List<ProductionTask> GetMyProductionTask(int pageIndex, int pageSize, int staffID, int SystemID, ProductStatusEnum status, out int totle)
        {
            // Assigned first so the out parameter has a value on every path; it stays 0 after a
            // refused result or an exception.
            totle = 0;
            try
            {
                // For pageIndex 2, pageSize 20, staffID 5 and SystemID 1 the query reads
                // pageIndex=2&pageSize=20&staffId=5&systemId=1. Status is formatted through the
                // enum's ToString, so the member name is sent, not its number.
                string url = string.Format("/Manufacture/GetProductionTasksByStaff?pageIndex={0}&pageSize={1}&staffId={2}&systemId={3}&status={4}&token={5}",
                    pageIndex, pageSize, staffID, SystemID, status, Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (customResult.result != 1)
                {
                    return new List<ProductionTask>();
                }
                // Copied only once result is 1, so the count returned always goes with a list that
                // came from the same successful response.
                totle = customResult.total;
                // data arrives untyped, so it is written back to JSON text with ToString and
                // parsed again into the typed list.
                List<ProductionTask> list = JsonConvert.DeserializeObject<List<ProductionTask>>(customResult.data.ToString());
                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取我的生产任务时发生异常", e);
                return new List<ProductionTask>();
            }
        }

        /// <summary>
        /// 获取生产任务
        /// </summary>
        /// <param name="pageIndex">当前页面</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="staffID">人员Id</param>
        /// <param name="status">任务状态</param>
        /// <param name="totle">总数</param>
        /// <returns>生产任务列表</returns>
        public static List<ProductionTask> GetProductionTask(int pageIndex, int pageSize, int staffID, int SystemID, ProductStatusEnum status, out int totle, string keyword = null)
        {
            totle = 0;
            try
            {
                // keyword is optional: null becomes an empty string, and EscapeDataString
                // percent-encodes it, so "a b&c" is sent as a%20b%26c and cannot split the query
                // string.
                string url = string.Format("/Manufacture/GetProductionTasksByCharger?pageIndex={0}&pageSize={1}&staffId={2}&systemId={3}&status={4}&keyword={5}&token={6}",
                    pageIndex, pageSize, staffID, SystemID, status, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (customResult.result != 1)
                {
                    return new List<ProductionTask>();
                }
                totle = customResult.total;
                List<ProductionTask> list = JsonConvert.DeserializeObject<List<ProductionTask>>(customResult.data.ToString());
                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取生产任务时发生异常", e);
                return new List<ProductionTask>();
            }
        }

        /// <summary>
        /// 分配任务
        /// </summary>
        /// <param name="productionTask">任务信息</param>
        /// <returns>操作结果</returns>
        public static bool AssignTask(ProductionTask productionTask)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = productionTask,
                    Token = Session.Token
                };
                // The whole task object is posted; the server decides from its fields who receives
                // it, and the reply must be a boxed bool as in AddTask.
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Manufacture/AssignTasks", param);
                if (customResult.result != 1)
                {
                    return false;
                }
                var temp = (bool)customResult.data;
                return temp;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "分配生产任务时异常", e);
                return false;
            }
        }

        /// <summary>
        /// 获取历史生产任务
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="staffId"></param>
        /// <param name="systemId"></param>
        /// <param name="status"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<ProductionTask> GetHistoryProductionTask(int pageIndex, int pageSize, int staffId, int systemId, ProductStatusEnum status, out int total)
        {
            try
            {
                // Same query shape as GetMyProductionTask but without a keyword; total is assigned
                // separately on each exit path instead of up front, so any new return path must
                // set it too.
                string url = string.Format("/Manufacture/GetHistoryProductionTasksByStaff?pageIndex={0}&pageSize={1}&staffId={2}&systemId={3}&status={4}&token={5}", pageIndex, pageSize, staffId, systemId, status, Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (customResult.result != 1)
                {
                    total = 0;
                    return new List<ProductionTask>();
                }
                total = customResult.total;
                List<ProductionTask> list = JsonConvert.DeserializeObject<List<ProductionTask>>(customResult.data.ToString());
                return list;
            }
            catch (Exception e)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "获取历史生产任务时发生异常", e);
                return new List<ProductionTask>();
            }
        }
    }
}
