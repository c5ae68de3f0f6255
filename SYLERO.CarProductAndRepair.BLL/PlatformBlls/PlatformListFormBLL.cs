/*
 * Gives static client-side access to platform cars, platform types (DeviceType) and factories over
 * HTTP. Every request carries Session.Token, either in the query string or in a QueryParam body.
 * List reads return a fresh empty list instead of null, and the paged ones report the server's
 * total through an out parameter, set to -1 on failure. Single-object reads return a new default
 * object when data is missing. Write calls reduce the response to true only when result is 1,
 * except AddPlatformType, which hands back the raw CustomResult.
 */
using System;
using System.Collections.Generic;
 
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
 
namespace SYLERO.CarProductAndRepair.BLL.PlatformBlls
{
    public static class PlatformListFormBLL
    {
        /// <summary>
        /// 根据关键字查询平台车信息
        /// </summary>
        public static List<PlatformCarInfo> QueryByKeyword(int pageIndex, int pageSize, string keyword, int typeID, out int total)
        {
            // Every path assigns total before leaving, as an out parameter requires: the server
            // total on success, and -1 on a bad result code, a null deserialization or an
            // exception.
            try
            {
                // The keyword goes into the query string URL-escaped.
                string url = String.Format("Platform/GetPlatformsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&typeId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), typeID,Session.Token);
                var data = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (data.result != 1)
                {
                    total = -1;
                    return new List<PlatformCarInfo>();
                }
                // Total is taken before deserializing, so it is overwritten with -1 below if the
                // list comes back null.
                total = data.total;
                var json = JsonConvert.DeserializeObject<List<PlatformCarInfo>>(data.data.ToString());
                if (json == null)
                {
                    total = -1;
                    return new List<PlatformCarInfo>();
                }
                return json;
            }
            catch (Exception ex)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询平台车信息错误", ex);
                return new List<PlatformCarInfo>();
            }
        }

        /// <summary>
        /// Sends the filter object and paging in a POST body to the same endpoint name that
        /// QueryByKeyword calls with GET query parameters.
        /// </summary>
        public static List<PlatformCarInfo> AdvancedQuery(PlatformCarInfo data, int pageIndex, int pageSize, out int total)
        {
            try
            {
                QueryParam queryParam = new QueryParam() { PageIndex = pageIndex, PageSize = pageSize, Data = data ,Token=Session.Token};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Platform/GetPlatformsByPage", queryParam);
                // The early return takes a null data or a non-success result.
                if (result.data == null || result.result != 1)
                {
                    total = -1;
                    return new List<PlatformCarInfo>();
                }
                List<PlatformCarInfo> plaformCarInfo = JsonConvert.DeserializeObject<List<PlatformCarInfo>>(result.data.ToString());
                if (plaformCarInfo == null)
                {
                    total = -1;
                    return new List<PlatformCarInfo>();
                }
                // Total is set only after a successful deserialization, unlike QueryByKeyword,
                // where it is assigned first.
                total = result.total;
                return plaformCarInfo;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", ex);
                total = -1;
                return new List<PlatformCarInfo>();
            }
        }

        /// <summary>
        /// Checks only for missing data, not the result code. When data is null or deserializes to
        /// null, a new empty PlatformCarInfo is returned, so callers never get null but must tell
        /// an empty object from a real one.
        /// </summary>
        public static PlatformCarInfo GetPlatformById(int id)
        {
            string url = String.Format("Platform/GetPlatformById?id={0}&token={1}", id,Session.Token);
            var data = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (data.data == null) return new PlatformCarInfo();
            var result = JsonConvert.DeserializeObject<PlatformCarInfo>(data.data.ToString());
            if (result == null) return new PlatformCarInfo();
            return result;
        }

        /// <summary>
        /// Follows the same pattern as GetPlatformById against the platform type endpoint. There is
        /// no try/catch, so malformed JSON throws to the caller.
        /// </summary>
        public static DeviceType GetPlatformTypeById(int id)
        {
            string url = String.Format("PlatformType/GetPlatformTypeById?id={0}&token={1}", id,Session.Token);
            var data = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (data.data == null) return new DeviceType();
            var result = JsonConvert.DeserializeObject<DeviceType>(data.data.ToString());
            if (result == null) return new DeviceType();
            return result;
        }

        public static bool AddPlatform(PlatformCarInfo addObj)
        {
            QueryParam queryParam = new QueryParam() { Data = addObj ,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Platform/AddPlatform", queryParam);
            if (result.result != 1) return false;
            return true;
        }

        /// <summary>
        /// Returns the server's CustomResult unchanged rather than a bool, leaving the caller to
        /// interpret the result code.
        /// </summary>
        public static CustomResult AddPlatformType(DeviceType addObj)
        {
            QueryParam queryParam = new QueryParam() { Data = addObj ,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformType/AddPlatformType", queryParam);
            return result;
        }

        public static bool ModifyPlatform(PlatformCarInfo modifyObj)
        {
            QueryParam queryParam = new QueryParam() { Data = modifyObj ,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Platform/ModifyPlatform", queryParam);
            if (result.result != 1) return false;
            return true;
        }

        public static bool ModifyPlatformType(DeviceType modifyObj)
        {
            QueryParam queryParam = new QueryParam() { Data = modifyObj ,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformType/ModifyPlatformType", queryParam);
            if (result.result != 1) return false;
            return true;
        }

        /// <summary>
        /// The whole selection goes in one request, and a single result code covers the entire
        /// list.
        /// </summary>
        public static bool DeletePlatform(List<PlatformCarInfo> delelteObj)
        {
            QueryParam queryParam = new QueryParam() { Data = delelteObj ,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Platform/DeletePlatform", queryParam);
            if (result.result != 1) return false;
            return true;
        }

        public static bool DeletePlatformType(List<DeviceType> deleteObj)
        {
            QueryParam queryParam = new QueryParam() { Data = deleteObj ,Token=Session.Token};
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("PlatformType/DeletePlatformType", queryParam);
            if (result.result != 1) return false;
            return true;
        }

        /// <summary>
        /// Checks data only, not result, and returns an empty list when data is null or
        /// deserializes to null.
        /// </summary>
        public static List<DeviceType> GetAllPlatformTypes()
        {
            string url = String.Format("PlatformType/GetAllPlatformTypes?token={0}",Session.Token);
            var data = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (data.data == null) return new List<DeviceType>();
            var result = JsonConvert.DeserializeObject<List<DeviceType>>(data.data.ToString());
            if (result == null) return new List<DeviceType>();
            return result;
        }

        /// <summary>
        /// Asks for page 1 with int.MaxValue as the page size and an empty keyword, so one call
        /// fetches every factory the server returns for that single page. Exceptions are logged and
        /// turned into an empty list.
        /// </summary>
        public static List<FactoryInfo> GetAllFactoryInfo()
        {
            try
            {
                string url = String.Format("Factory/GetFactorysByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, int.MaxValue, "",Session.Token);
                var data = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (data.data == null && data.result!=1)
                {
                    return new List<FactoryInfo>();
                }
                List<FactoryInfo> factoryList = JsonConvert.DeserializeObject<List<FactoryInfo>>(data.data.ToString());
                if (factoryList == null) return new List<FactoryInfo>();
                return factoryList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询厂商信息错误", ex);
                return new List<FactoryInfo>();
            }
        }
        /// <summary>
        /// Sends the same request as GetAllFactoryInfo, but with the escaped name as the keyword; a
        /// null name becomes an empty keyword. It returns an empty list when data is null or result
        /// is not 1.
        /// </summary>
        public static List<FactoryInfo> GetFactroyInfoByName(string factoryName)
        {
            try
            {
                string url = String.Format("Factory/GetFactorysByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, int.MaxValue, Uri.EscapeDataString(factoryName ?? string.Empty),Session.Token);
                var data = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (data.data == null || data.result != 1)
                {
                    return new List<FactoryInfo>();
                }
                List<FactoryInfo> factoryList = JsonConvert.DeserializeObject<List<FactoryInfo>>(data.data.ToString());
                if (factoryList == null) return new List<FactoryInfo>();
                return factoryList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询厂商信息错误", ex);
                return new List<FactoryInfo>();
            }
        }
        /// <summary>
        /// Lists the platform cars of one type. Like GetAllPlatformTypes, it checks data only, not
        /// the result code, and has no exception handling.
        /// </summary>
        public static List<PlatformCarInfo> GetPlatformCarInfoByTypeId(int typeId)
        {
            string url = String.Format("PlatformType/GetPlatformCarInfoByTypeId?typeId={0}&token={1}", typeId,Session.Token);
            var data = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (data.data == null) return new List<PlatformCarInfo>();
            var result = JsonConvert.DeserializeObject<List<PlatformCarInfo>>(data.data.ToString());
            if (result == null) return new List<PlatformCarInfo>();
            return result;
        }

    }
}
