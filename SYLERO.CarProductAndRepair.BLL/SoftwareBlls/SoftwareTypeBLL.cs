/*
 * Software types, and the software filed under them, are read and changed through SoftWareType and
 * SoftWare endpoints via HttpClientHelper.Instance, each call carrying the current Session.Token.
 * The lookups by id or type build a GET URL and have no try/catch, so transport or JSON errors
 * reach the caller. They judge the response only by whether data is non-null and never look at
 * result. The add, delete and modify calls post a QueryParam, catch and log exceptions, and treat
 * result 1 as success. The paged listing posts a StorageQueryParam that also carries page and date
 * bounds.
 */
using Newtonsoft.Json;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.BLL.SoftwareBlls
{
    public static class SoftwareTypeBLL
    {
        /// <summary>
        /// 获取所有软件类型
        /// </summary>
        /// <returns></returns>
        public static List<DeviceType> GetAllSoftwareType()
        {
            string url = string.Format("SoftWareType/GetAllSoftWareTypes?token={0}", Session.Token);
            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // result is not consulted; any response whose data is present is parsed, whatever its
            // result code.
            if (customResult.data == null) return new List<DeviceType>();
            List<DeviceType> list = JsonConvert.DeserializeObject<List<DeviceType>>(customResult.data.ToString());
            // A JSON null parses to null, which is swapped for an empty list so callers can
            // iterate without their own null check.
            if (list == null) return new List<DeviceType>();
            return list;
        }
        /// <summary>
        /// 通过Id获取软件类型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DeviceType GetSoftWareTypeById(int id)
        {
            string url = string.Format("SoftWareType/GetSoftWareTypeById?id={0}&token={1}", id, Session.Token);
            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // A missing type yields a new default DeviceType rather than null, so callers must
            // recognise "not found" from the object's default field values.
            if (customResult.data == null) return new DeviceType();
            DeviceType obj = JsonConvert.DeserializeObject<DeviceType>(customResult.data.ToString());
            if (obj == null) return new DeviceType();
            return obj;
        }

        /// <summary>
        /// 添加软件类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static CustomResult AddSoftwareType(DeviceType obj)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = obj,
                    Token = Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SoftWareType/AddSoftWareType", param);
                // Failure gives null; success hands back the whole CustomResult so the caller can
                // read whatever the server placed in data.
                if (customResult.result != 1) return null;
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加软件类型信息错误", e);
                return null;
            }
        }

        /// <summary>
        /// 批量删除软件类型
        /// </summary>
        /// <param name="listObj"></param>
        /// <returns></returns>
        public static bool DeleteSoftwareType(List<DeviceType> listObj)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = listObj,
                    Token = Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SoftWareType/DeleteSoftWareType", param);
                // The server's data is ignored; success is judged from result alone, once for the
                // whole batch.
                if (customResult.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除软件类型信息错误", e);
                return false;
            }
        }

        /// <summary>
        /// 修改软件类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ModifySoftwareType(DeviceType obj)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = obj,
                    Token = Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SoftWareType/ModifySoftWareType", param);
                if (customResult.result != 1) return false;
                return true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除软件类型信息错误", e);
                return false;
            }
        }

        /// <summary>
        /// 根据类型获取软件
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static List<SoftWareInfo> GetSoftWareInfosByTypeId(int typeId)
        {
            // Handles the response like GetAllSoftwareType: no exception handling, and both a null
            // data and a null parse give an empty list.
            string url = string.Format("SoftWareType/GetSoftWareInfosByTypeId?typeId={0}&token={1}", typeId, Session.Token);
            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (customResult.data == null) return new List<SoftWareInfo>();
            List<SoftWareInfo> list = JsonConvert.DeserializeObject<List<SoftWareInfo>>(customResult.data.ToString());
            if (list == null) return new List<SoftWareInfo>();
            return list;
        }

        /// <summary>
        /// 通过分页、关键字，获取所有软件信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static List<AllSoftwareInfo> GetAllSoftwareInfosByPage(int pageIndex, int pageSize, AllSoftwareInfo model, DateTime startDate, DateTime endDate, out int total)
        {
            // Preset so the out value is 0 on every failure path, including the catch.
            total = 0;
            try
            {
                // Paging, the date range and the filter model all travel in the body, so the URL
                // holds none of the query. The paging members here are lower-case pageIndex and
                // pageSize, unlike QueryParam's PageIndex and PageSize.
                StorageQueryParam param = new StorageQueryParam()
                {
                    Data = model,
                    pageIndex = pageIndex,
                    pageSize = pageSize,
                    Token = Session.Token,
                    StartDate = startDate,
                    EndDate = endDate
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<StorageQueryParam>("SoftWare/GetAllSoftwareInfosByPage", param);
                if (customResult.result != 1)
                {
                    return new List<AllSoftwareInfo>();
                }
                total = customResult.total;
                // The date bounds are sent as given; the filter model's fields decide the rest of
                // the match on the server.
                List<AllSoftwareInfo> list = JsonConvert.DeserializeObject<List<AllSoftwareInfo>>(customResult.data.ToString());
                if (list == null) return new List<AllSoftwareInfo>();
                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "存储过程获取所有软件时异常", e);
                return new List<AllSoftwareInfo>();
            }
        }
    }
}
