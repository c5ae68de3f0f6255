/*
 * Staff records are queried and maintained through Staff endpoints, each call carrying the current
 * Session.Token through HttpClientHelper.Instance. Write operations return the raw CustomResult
 * without checking it, so callers must inspect result and data themselves. They must also handle
 * null, which means an exception was already logged here. Queries return an empty list or null on
 * failure. The two paged queries report total differently: one copies the server's total before
 * checking the result and uses -1 for exceptions, while the other uses 0 for every failure.
 */
using Newtonsoft.Json;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs
{
    public class StaffListFormBLL
    {
        /// <summary>
        /// 根据关键字查询人员信息
        /// </summary>
        /// <param name="keyWorld"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<StaffInfo> QueryByKeyWord(int pageIndex, int pageSize, string keyWorld, out int total)
        {
            try
            {
                // A null keyword becomes an empty string, and escaping keeps spaces or & inside
                // the keyWord parameter.
                string url = string.Format("Staff/GetStaffsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWorld ?? string.Empty), Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // Copied before the result check, so after a refused request total holds whatever
                // the server sent while the list comes back empty; only an exception sets -1.
                total = customResult.total;
                // A null payload and a result other than 1 are both treated as failure.
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<StaffInfo>();
                }
                List<StaffInfo> StaffInfoList = JsonConvert.DeserializeObject<List<StaffInfo>>(customResult.data.ToString());
                // A JSON null parses to null and is swapped for an empty list, leaving total as
                // the server reported it.
                if (StaffInfoList == null) return new List<StaffInfo>();
                return StaffInfoList;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询职员信息错误", e);
                total = -1;
                return new List<StaffInfo>();
            }
        }

        /// <summary>
        /// 添加新职员信息
        /// </summary>
        /// <param name="staff"></param>
        /// <returns></returns>
        public CustomResult AddStaffInfo(StaffInfo staff)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = staff,
                    Token = Session.Token
                };
                // The response is passed back unexamined: a result other than 1 is not turned into
                // null, so callers must check result themselves.
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Staff/AddStaffInfo", param);
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加职员信息错误", e);
                return null;
            }
        }

        /// <summary>
        /// 删除选中的人员信息
        /// </summary>
        /// <param name="staff"></param>
        /// <returns></returns>
        public CustomResult DeleteStaffInfo(List<StaffInfo> staff)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = staff,
                    Token = Session.Token
                };
                // All selected staff go in one request, so the returned result covers the batch.
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Staff/DeleteStaffInfo", param);
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除职员信息错误", e);
                return null;
            }
        }

        /// <summary>
        /// 通过人员姓名、性别、单位查询
        /// </summary>
        /// <param name="staff"></param>
        /// <returns></returns>
        public List<StaffInfo> AdvancedQuery(StaffInfo staff, int pageIndex, int pageSize, out int total)
        {
            try
            {
                // Unlike the keyword search, paging and the filter travel in the POST body; the
                // filter is the StaffInfo object itself, with whatever fields the caller set.
                QueryParam param = new QueryParam()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Data = staff,
                    Token = Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Staff/QueryStaffsByPage", param);
                if (customResult.data == null || customResult.result != 1)
                {
                    total = 0;
                    return new List<StaffInfo>();
                }
                List<StaffInfo> StaffInfos = JsonConvert.DeserializeObject<List<StaffInfo>>(customResult.data.ToString());
                if (StaffInfos == null)
                {
                    total = 0;
                    return new List<StaffInfo>();
                }
                // Assigned only after the list parses, so every failure path, including
                // exceptions, reports 0 together with an empty list.
                total = customResult.total;
                return StaffInfos;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", e);
                total = 0;
                return new List<StaffInfo>();
            }
        }

        /// <summary>
        /// 修改职员信息
        /// </summary>
        /// <param name="staff"></param>
        /// <returns></returns>
        public CustomResult ModifyStaffInfo(StaffInfo staff)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = staff,
                    Token = Session.Token
                };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Staff/ModifyStaffInfo", param);
                // Returned as is, like AddStaffInfo; null means the call threw and was logged.
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改职员信息错误", e);
                return null;
            }
        }

        /// <summary>
        /// 根据姓名获取职员信息
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public List<StaffInfo> GetStaffInfoByName(string keyword)
        {
            try
            {
                string url = string.Format("Staff/GetStaffInfoByName?&name={0}&token={1}", keyword, Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                List<StaffInfo> staffInfo = JsonConvert.DeserializeObject<List<StaffInfo>>(customResult.data.ToString());
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<StaffInfo>();
                }
                if (staffInfo == null) return new List<StaffInfo>();
                return staffInfo;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取职员信息错误", e);
                // An exception yields null here, whereas a refused result yields an empty list, so
                // callers must handle both.
                return null;
            }
        }

        /// <summary>
        /// 根据编号获取职员信息
        /// </summary>
        /// <param name="staffNo"></param>
        /// <returns></returns>
        public StaffInfo GetStaffInfoByNo(string staffNo)
        {
            try
            {
                // Any failure ends in null: a result other than 1, or an exception caught below.
                string url = string.Format("Staff/GetStaffInfoByNo?&no={0}&token={1}", staffNo, Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                StaffInfo staffInfo = JsonConvert.DeserializeObject<StaffInfo>(customResult.data.ToString());
                if (customResult.data == null || customResult.result != 1)
                {
                    return null;
                }
                return staffInfo;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取职员信息错误", e);
                return null;
            }
        }

        /// <summary>
        /// 根据ID获取职员信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public StaffInfo GetStaffInfoById(int id)
        {
            try
            {
                string url = string.Format("Staff/GetStaffInfoById?&Id={0}&token={1}", id, Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // Payload and result are checked before parsing; either one failing returns null
                // without reaching the catch.
                if (customResult.data == null || customResult.result != 1)
                {
                    return null;
                }
                // A successful lookup returns the parsed object directly, with no fallback to a
                // default instance.
                StaffInfo staffInfo = JsonConvert.DeserializeObject<StaffInfo>(customResult.data.ToString());

                return staffInfo;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取职员信息错误", e);
                return null;
            }
        }
    }
}
