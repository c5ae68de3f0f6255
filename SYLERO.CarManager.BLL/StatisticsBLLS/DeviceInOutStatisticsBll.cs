/*
 * Fetches device in-storage and out-storage statistics and history from the server's Statistics
 * endpoints, plus project task numbers from one Stock endpoint. Every method follows the same
 * path: it builds a GET query string from its arguments and the current Session.Token, sends it
 * through the shared HttpClientHelper.Instance, and parses the response's data field with Json.NET
 * into a typed list. The class keeps no state of its own, so the methods are independent and can
 * be called in any order. Any exception inside a method is logged at ERROR level and turned into
 * an empty list, with total set to 0 where the method has one, so callers get neither a throw nor
 * a null from this class.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarManager.BLL.StatisticsBLLS
{
    /// <summary>
    /// Stateless wrapper; every call reads Session.Token at call time, so a token refreshed
    /// elsewhere is picked up by the next request.
    /// </summary>
    public class DeviceInOutStatisticsBll
    {
        /// <summary>
        /// Returns one page of per-device statistics for the time range and keyword, and reports
        /// the server's total through the out parameter for paging.
        /// </summary>
        public List<DeviceStatistic> GetDeviceStatisticByTime(int pageIndex, int pageSize, DateTime startTime,
            DateTime endTime, string keyword, out int total)
        {
            try
            {
                // The keyword is passed through Uri.EscapeDataString, with null treated as an
                // empty string, so characters such as spaces or '&' stay inside the keyword value
                // instead of splitting the query; "a b&c" is sent as "a%20b%26c".
                var url =
                    $"Statistics/GetDeviceStatisticByTime?pageIndex={pageIndex}&pageSize={pageSize}&startTime={startTime}&endTime={endTime}&keyword={Uri.EscapeDataString(keyword ?? string.Empty)}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1&&result.data==null)
                {
                    total = 0;
                    return new List<DeviceStatistic>();
                }
                // result.data is turned back into text and parsed as a list; the parse can return
                // null, which the check below maps to an empty list.
                var returnValue = JsonConvert.DeserializeObject<List<DeviceStatistic>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<DeviceStatistic>();
                }
                // total is copied from the response envelope rather than counted from returnValue,
                // so it can exceed the number of rows on this page.
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                // Covers network, envelope and JSON parse failures alike; the caller sees the same
                // empty result as for a failed call.
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出入库信息异常", ex);
                total = 0;
                return new List<DeviceStatistic>();
            }
        }

        /// <summary>
        /// Returns one page of in-storage records for a single device within the time range; paging
        /// and total behave as in GetDeviceStatisticByTime.
        /// </summary>
        public List<DeviceHistory> DeviceInStorageHistory(int pageIndex, int pageSize, DateTime startTime,
            DateTime endTime, int deviceId,out int total)
        {
            try
            {
                var url =
                    $"Statistics/DeviceInStorageHistory?pageIndex={pageIndex}&pageSize={pageSize}&startTime={startTime}&endTime={endTime}&deviceId={deviceId}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Either a non-success code or a missing payload ends the call early with an empty
                // page and total 0, before any parsing is attempted.
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<DeviceHistory>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<DeviceHistory>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<DeviceHistory>();
                }
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计入库历史信息异常", ex);
                total = 0;
                return new List<DeviceHistory>();
            }
        }

        /// <summary>
        /// Mirror of DeviceInStorageHistory for out-storage records: it has the same arguments and
        /// the same fallback rules, and it calls the DeviceOutStorageHistory endpoint instead.
        /// </summary>
        public List<DeviceHistory> DeviceOutStorageHistory(int pageIndex, int pageSize, DateTime startTime,
            DateTime endTime, int deviceId, out int total)
        {
            try
            {
                var url =
                    $"Statistics/DeviceOutStorageHistory?pageIndex={pageIndex}&pageSize={pageSize}&startTime={startTime}&endTime={endTime}&deviceId={deviceId}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<DeviceHistory>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<DeviceHistory>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<DeviceHistory>();
                }
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出库历史信息异常", ex);
                total = 0;
                return new List<DeviceHistory>();
            }
        }

        /// <summary>
        /// Returns all contracts for the given type in one unpaged list; type is forwarded as a
        /// number and is not checked on the client.
        /// </summary>
        public List<ContractInfo> GetAllOrders(int type)
        {
            try
            {
                var url =
                    $"Statistics/GetAllOrders?type={type}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // There is no total here, so a failed call and a call with no matching contracts
                // both come back as an empty list.
                if (result.result != 1 || result.data == null)
                {
                    return new List<ContractInfo>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<ContractInfo>>(result.data.ToString());
                if (returnValue == null)
                {
                    return new List<ContractInfo>();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出库历史信息异常", ex);
                return new List<ContractInfo>();
            }
        }

        /// <summary>
        /// Returns one page of order and project statistics for a single device; the out total
        /// supports paging.
        /// </summary>
        public List<OutDeviceStatistic> GetOrderAndProjectOfDeviceStatistic(int pageIndex, int pageSize,
            int deviceId, out int total)
        {
            try
            {
                var url =
                    $"Statistics/GetOrderAndProjectOfDeviceStatistic?pageIndex={pageIndex}&pageSize={pageSize}&deviceId={deviceId}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<OutDeviceStatistic>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出库历史信息异常", ex);
                total = 0;
                return new List<OutDeviceStatistic>();
            }
        }

        /// <summary>
        /// Returns one page of out-storage statistics filtered by a free-text keyword, which is
        /// escaped in the same way as in GetDeviceStatisticByTime, so null is sent as an empty
        /// keyword.
        /// </summary>
        public List<OutDeviceStatistic> GetOutDeviceStatisticByProject(int pageIndex, int pageSize, string keyword,
          out int total)
        {
            try
            {
                var url =
                    $"Statistics/GetOutDeviceStatisticByProject?pageIndex={pageIndex}&pageSize={pageSize}&keyword={Uri.EscapeDataString(keyword ?? string.Empty)}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<OutDeviceStatistic>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出库历史信息异常", ex);
                total = 0;
                return new List<OutDeviceStatistic>();
            }
        }

        /// <summary>
        /// Returns one page of out-storage statistics selected by contract number together with a
        /// customer id, since both are sent in the query.
        /// </summary>
        public List<OutDeviceStatistic> GetOutDeviceStatisticByOrderNo(int pageIndex, int pageSize, string contractNo,
            int customerId, out int total)
        {
            try
            {
                var url =
                    $"Statistics/GetOutDeviceStatisticByOrderNo?pageIndex={pageIndex}&pageSize={pageSize}&contractNo={contractNo}&customerId={customerId}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<OutDeviceStatistic>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出库历史信息异常", ex);
                total = 0;
                return new List<OutDeviceStatistic>();
            }
        }

        /// <summary>
        /// Returns one page of out-storage statistics for a production number; paging and total
        /// behave as in the other paged queries.
        /// </summary>
        public List<OutDeviceStatistic> GetOutDebicesStatisticByProductionNo(int pageIndex, int pageSize,
            string productionNo,
            out int total)
        {
            try
            {
                var url =
                    $"Statistics/GetOutDebicesStatisticByProductionNo?pageIndex={pageIndex}&pageSize={pageSize}&productionNo={productionNo}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // On failure total is reset to 0, so a pager bound to it shows no pages rather
                // than a stale count.
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<OutDeviceStatistic>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<OutDeviceStatistic>();
                }
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出库历史信息异常", ex);
                total = 0;
                return new List<OutDeviceStatistic>();
            }
        }

        /// <summary>
        /// Returns the out-storage history of one device within one project, as grouped by type on
        /// the server; the result is not paged and has no total.
        /// </summary>
        public List<DeviceHistory> GetOutDeviceStatisticsGoupByType(int deviceId, string projectNo)
        {
            try
            {
                var url =
                    $"Statistics/GetOutDeviceStatisticsGoupByType?deviceId={deviceId}&projectNo={projectNo}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Because this method is unpaged, any failure and an empty server answer look the
                // same to the caller.
                if (result.result != 1 || result.data == null)
                {
                    return new List<DeviceHistory>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<DeviceHistory>>(result.data.ToString());
                if (returnValue == null)
                {
                    return new List<DeviceHistory>();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据项目统计出库历史信息异常", ex);
                return new List<DeviceHistory>();
            }
        }

        /// <summary>
        /// Same grouping as GetOutDeviceStatisticsGoupByType, but the records are selected by
        /// contract number and customer id instead of a project number.
        /// </summary>
        public List<DeviceHistory> GetHistoryOutDeviceStatisticsGoupByType(int deviceId, string contractNo, int customerId)
        {
            try
            {
                var url =
                    $"Statistics/GetHistoryOutDeviceStatisticsGoupByType?deviceId={deviceId}&contractNo={contractNo}&customerId={customerId}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return new List<DeviceHistory>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<DeviceHistory>>(result.data.ToString());
                if (returnValue == null)
                {
                    return new List<DeviceHistory>();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据项目统计出库历史信息异常", ex);
                return new List<DeviceHistory>();
            }
        }

        /// <summary>
        /// Returns delivery records matching a device, a contract and a delivery-manager id; all
        /// three ids are sent to the server as given.
        /// </summary>
        public List<DeliverManagerInfo> GetDeliverManagerInfosByDeviceAndContract(int deviceId, int contractId, int delivermanagerId)
        {
            try
            {
                var url =
                    $"Statistics/GetDeliverManagerInfosByDeviceAndContract?deviceId={deviceId}&contractId={contractId}&delivermanagerId={delivermanagerId}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return new List<DeliverManagerInfo>();
                }
                // The payload is parsed as DeliverManagerInfo records; a null parse falls back to
                // an empty list as in the other methods.
                var returnValue = JsonConvert.DeserializeObject<List<DeliverManagerInfo>>(result.data.ToString());
                if (returnValue == null)
                {
                    return new List<DeliverManagerInfo>();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据项目统计出库历史信息异常", ex);
                return new List<DeliverManagerInfo>();
            }
        }

        /// <summary>
        /// Uses the Stock controller rather than Statistics and takes no filter, so it returns the
        /// full list of project task numbers as plain strings.
        /// </summary>
        public List<string> GetProjectTaskNos()
        {
            try
            {
                var url =
                    $"Stock/GetProjectTaskNos?token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return new List<string>();
                }
                // The data is parsed as a list of strings; a null parse gives an empty list rather
                // than null.
                var returnValue = JsonConvert.DeserializeObject<List<string>>(result.data.ToString());
                if (returnValue == null)
                {
                    return new List<string>();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "获取项目任务书号异常", ex);
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns the out-storage history of one device for a production number, as grouped on the
        /// server; the result is unpaged.
        /// </summary>
        public List<DeviceHistory> GetOutDeviceStatisticsGoupByProductionNo(int deviceId, string productionNo)
        {
            try
            {
                var url =
                    $"Statistics/GetOutDeviceStatisticsGoupByProductionNo?deviceId={deviceId}&productionNo={productionNo}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return new List<DeviceHistory>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<DeviceHistory>>(result.data.ToString());
                if (returnValue == null)
                {
                    return new List<DeviceHistory>();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据项目任务书号统计出库历史信息异常", ex);
                return new List<DeviceHistory>();
            }
        }

        /// <summary>
        /// Returns out-storage records for a contract number in one unpaged list, parsed as
        /// OutStorageInfo.
        /// </summary>
        public List<OutStorageInfo> GetoutDeviceStarageByContract(string contractNo)
        {
            try
            {
                var url =
                    $"Statistics/GetoutDeviceStarageByContract?contractNo={contractNo}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    return new List<OutStorageInfo>();
                }
                // The parse result is returned directly; only a null parse is replaced by an empty
                // list.
                var returnValue = JsonConvert.DeserializeObject<List<OutStorageInfo>>(result.data.ToString());
                if (returnValue == null)
                {
                    return new List<OutStorageInfo>();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据项目统计出库历史信息异常", ex);
                return new List<OutStorageInfo>();
            }
        }
    }
}
