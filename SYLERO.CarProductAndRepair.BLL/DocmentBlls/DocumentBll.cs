/*
 * Calls the document service's endpoints for document records, document types and document
 * history, sending the session token with every call through HttpClientHelper.Instance. Writes and
 * condition queries POST a QueryParam or StorageQueryParam envelope, while keyword, list and
 * history lookups build GET query strings. Every method catches exceptions and turns failure into
 * false, null or an empty list, and all but the two delete methods log through LogHelper. A
 * response counts as successful only when its result field equals 1, and a list that deserializes
 * to null is replaced by an empty one.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.BLL.DocmentBlls
{
    public class DocumentBll
    {
        /// <summary>
        /// 添加文档信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddDocmentInfo(DocumentInfo model)
        {
            try
            {
                QueryParam querParam = new QueryParam()
                {
                    Data = model,
                    Token = SYLERO.CarManager.Common.Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/AddDocmentInfo", querParam);
                if (customResult.result != 1)
                {
                    return false;
                }
                // The server's own verdict is read from data, which must hold a boxed bool. A null
                // or non-bool value makes this cast throw, so the call ends in the catch block and
                // returns false.
                return (bool)customResult.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加文档信息时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 修改文档基本信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool ModifyDocmentInfo(DocumentInfo model)
        {
            try
            {
                QueryParam querParam = new QueryParam()
                {
                    Data = model,
                    Token = SYLERO.CarManager.Common.Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/ModifyDocmentInfo", querParam);
                if (customResult.result != 1)
                {
                    return false;
                }
                // Same contract as AddDocmentInfo: success needs both a result of 1 and a true
                // value in data.
                return (bool)customResult.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改文档信息时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 通过主键Id列表删除多条记录
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public bool DeleteDocmentInfos(List<DocumentInfo> models)
        {
            try
            {
                QueryParam querParam = new QueryParam()
                {
                    Data = models,
                    Token = SYLERO.CarManager.Common.Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/DeleteDocmentInfos", querParam);
                // Success rests only on the result code and data is ignored. The bare catch below
                // returns false without writing a log entry.
                if (customResult.result != 1)
                    return false;
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// 通过关键字进行分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyWord"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<DocumentInfo> GetDocmentInfosByPage(int pageIndex, int pageSize, string keyWord, out int total)
        {
            try
            {
                // A null keyword is sent as an empty string. EscapeDataString percent-encodes it
                // so characters such as '&' or '=' cannot split the query string; for example
                // "a&b" is sent as "a%26b".
                var param = String.Format("Docment/GetDocmentInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), SYLERO.CarManager.Common.Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(param);
                // total is copied before the result check, so a failed call still reports whatever
                // count the response carried.
                total = customResult.total;
                // Null data or a result other than 1 returns early.
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<DocumentInfo>();
                }
                List<DocumentInfo> list = JsonConvert.DeserializeObject<List<DocumentInfo>>(customResult.data.ToString());
                if (list == null) return new List<DocumentInfo>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询文档信息错误", ex);
                // -1 marks an exception, so callers can tell it apart from a genuine result with
                // zero rows.
                total = -1;
                return new List<DocumentInfo>();
            }
        }

        /// <summary>
        /// 通过条件进行分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<DocumentInfo> GetDocmentInfosByPage(int pageIndex, int pageSize, DocumentInfo model)
        {
            try
            {
                // Unlike the keyword overload, paging and the filter model travel in a POST body,
                // and no total is returned to the caller.
                QueryParam queryParam = new QueryParam()
                {
                    Data = model,
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Token = SYLERO.CarManager.Common.Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/GetDocmentInfosByPage", queryParam);
                if (customResult.result != 1)
                {
                    return new List<DocumentInfo>();
                }
                // The payload is deserialized right after the result check. Anything that throws
                // while doing so is logged and gives an empty list.
                List<DocumentInfo> list = JsonConvert.DeserializeObject<List<DocumentInfo>>(customResult.data.ToString());
                if (list == null) return new List<DocumentInfo>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改文档信息时异常", ex);
                return new List<DocumentInfo>();
            }
        }

        /// <summary>
        /// 获取所有文档信息
        /// </summary>
        /// <returns></returns>
        public List<DocumentInfo> GetAllDocmentInfos()
        {
            try
            {
                // No paging here: the whole set is fetched in one GET.
                var url = String.Format("Docment/GetAllDocmentInfos?token={0}", SYLERO.CarManager.Common.Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Early return on null data or a non-1 result.
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<DocumentInfo>();
                }
                List<DocumentInfo> list = JsonConvert.DeserializeObject<List<DocumentInfo>>(customResult.data.ToString());
                if (list == null) return new List<DocumentInfo>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询文档信息错误", ex);
                return new List<DocumentInfo>();
            }
        }

        /// <summary>
        /// 添加文档类型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public CustomResult AddDocmentType(DeviceType model)
        {
            try
            {
                // Document types are carried in the DeviceType model, the same type DeviceTypBll
                // returns for device types.
                QueryParam querParam = new QueryParam()
                {
                    Data = model,
                    Token = SYLERO.CarManager.Common.Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/AddDocmentType", querParam);
                // On success the whole CustomResult is handed back, so callers can read whatever
                // the server put in data. Null stands for both a rejected request and an
                // exception.
                if (customResult.result != 1)
                    return null;
                return customResult;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加软件类型信息错误", ex);
                return null;
            }
        }

        /// <summary>
        /// 修改文档类型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool ModifyDocmentType(DeviceType model)
        {
            try
            {
                QueryParam querParam = new QueryParam()
                {
                    Data = model,
                    Token = SYLERO.CarManager.Common.Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/ModifyDocmentType", querParam);
                if (customResult.result != 1)
                {
                    return false;
                }
                // As with document edits, the boolean in data decides the outcome once result is
                // 1, and a non-bool value ends in the catch block.
                return (bool)customResult.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改文档类型时异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 通过主键Id列表删除多条记录
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public bool DeleteDocmentTypes(List<DeviceType> models)
        {
            try
            {
                QueryParam querParam = new QueryParam()
                {
                    Data = models,
                    Token = SYLERO.CarManager.Common.Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/DeleteDocmentTypes", querParam);
                // Mirrors DeleteDocmentInfos: the result code alone decides, and exceptions are
                // swallowed without a log entry.
                if (customResult.result != 1)
                    return false;
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// 查询所有文档类型信息
        /// </summary>
        /// <returns></returns>
        public List<DeviceType> GetAllDocmentTypes()
        {
            try
            {
                var url = String.Format("Docment/GetAllDocmentTypes?token={0}", SYLERO.CarManager.Common.Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Both a missing payload and a non-1 result code give an empty list rather than
                // null.
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<DeviceType>();
                }
                List<DeviceType> list = JsonConvert.DeserializeObject<List<DeviceType>>(customResult.data.ToString());
                if (list == null) return new List<DeviceType>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询所有文档类型错误", ex);
                return new List<DeviceType>();
            }
        }

        /// <summary>
        /// 根据文档Id查询历史记录信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="id"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<DocumentInfo> GetHistoryDocmentsByDocId(int pageIndex, int pageSize, int id, out int total)
        {
            try
            {
                // pageIndex, pageSize and id are integers, so they go into the URL without
                // escaping, unlike the keyword search.
                var url = String.Format("Docment/GetHistoryDocmentsByDocId?pageIndex={0}&pageSize={1}&id={2}&token={3}", pageIndex, pageSize, id, SYLERO.CarManager.Common.Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // As in the keyword search, total is set before result is checked, and the catch
                // block sets it to -1.
                total = customResult.total;
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<DocumentInfo>();
                }
                List<DocumentInfo> list = JsonConvert.DeserializeObject<List<DocumentInfo>>(customResult.data.ToString());
                if (list == null) return new List<DocumentInfo>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据文档Id查询文档历史信息错误", ex);
                total = -1;
                return new List<DocumentInfo>();
            }
        }

        /// <summary>
        /// 通过条件进行分页查询所有文档
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="model"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<AllDocmentInfo> GetAllDocmentsByPage(int pageIndex, int pageSize, AllDocmentInfo model, DateTime startDate, DateTime endDate, out int total)
        {
            // The out parameter is assigned up front so every exit path leaves it at 0, including
            // the catch block, unless a successful response overwrites it.
            total = 0;
            try
            {
                // StorageQueryParam names its paging members pageIndex and pageSize in lower case,
                // unlike QueryParam, and adds the start and end dates of the range.
                StorageQueryParam queryParam = new StorageQueryParam()
                                                   {
                                                       Data = model,
                                                       pageIndex = pageIndex,
                                                       pageSize = pageSize,
                                                       Token = SYLERO.CarManager.Common.Session.Token,
                    StartDate = startDate,
                    EndDate = endDate
                                                   };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage("Docment/GetAllDocmentsByPage", queryParam);
                if (customResult.result != 1)
                {
                    return new List<AllDocmentInfo>();
                }
                // Here total is read only after a result of 1, so a failure reports 0 rather than
                // the response's count or -1.
                total = customResult.total;
                List<AllDocmentInfo> list = JsonConvert.DeserializeObject<List<AllDocmentInfo>>(customResult.data.ToString());
                if (list == null) return new List<AllDocmentInfo>();
                return list;
            }
            catch (Exception ex)
            {
                // The catch block leaves total at the 0 assigned at the start of the method.
                LogHelper.WriteLog(LogLevelEnum.Error, "存储过程获取所有文档时异常", ex);
                return new List<AllDocmentInfo>();
            }
        }
    }
}
