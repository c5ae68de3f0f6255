/*
 * Calls the server's Staff endpoints to search, look up, add, delete and modify staff records.
 * Reads are sent as GET query strings, and writes, as well as the advanced search, are sent as
 * POSTs of a QueryParam that carries the payload and Session.Token, all through the shared
 * HttpClientHelper.Instance. Exceptions are logged and swallowed. Paged searches then return empty
 * lists, while writes, single-record lookups and GetStaffInfoByName return null, so callers must
 * check for null. ModifyStaffInfo and GetStaffInfoByName also show the server's msg in a
 * MessageBox when the call fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;

namespace SYLERO.CarManager.BLL.UserBLLS
{
    public class StaffListFormBLL
    {
        /// <summary>
        /// Paged keyword search; the keyword is escaped, and null is sent as an empty string.
        /// </summary>
        public List<StaffInfo> QueryByKeyWord(int pageIndex,int pageSize,string keyWorld, out int total)
        {
            try
            {
                var url =
                    $"Staff/GetStaffsByPage?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyWorld ?? string.Empty)}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // total is taken from the response before the success check, so a failed but
                // answered call still passes through whatever total the server sent.
                total = result.total;
                if (result.data == null || result.result != 1)
                {
                    return new List<StaffInfo>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<StaffInfo>>(result.data.ToString());
                if (returnValue == null) return new List<StaffInfo>();               
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询职员信息错误", ex);
                // -1 marks a thrown error, while an answered call leaves the server's total in
                // place, so a caller can tell the two apart.
                total=-1; 
                return new List<StaffInfo>();
            }
        }


        public CustomResult AddStaffInfo(StaffInfo staff)
        {
            try
            {
                // Only Data and Token are set; the paging fields stay at their defaults because
                // adding a record needs none.
                var param=new QueryParam(){Data=staff,Token = Session.Token};
                // The server's CustomResult is returned unchanged, so the caller reads its result
                // code and msg; null is returned only when an exception was thrown.
                var result= HttpClientHelper.Instance.PostHttpResponseMessage("Staff/AddStaffInfo", param);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "添加职员信息错误", ex);
                return null;
            }
        }

        /// <summary>
        /// The whole list is posted in one request, so all chosen records are sent to the server
        /// together.
        /// </summary>
        public CustomResult DeleteStaffInfo(List<StaffInfo> staff)
        {
            try
            {
                var param = new QueryParam() { Data = staff, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Staff/DeleteStaffInfo", param);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "删除职员信息错误", ex);
                return null;
            }
        }

        public List<StaffInfo> AdvancedQuery(StaffInfo staff,int pageIndex,int pageSize,out int total)
        {
            try
            {
                // Unlike QueryByKeyWord, the criteria and paging go in the POST body as a
                // StaffInfo, so several fields can be matched at once.
                var param=new QueryParam(){PageIndex = pageIndex,PageSize = pageSize,Data =staff,Token=Session.Token};
                var result = HttpClientHelper.Instance.PostHttpResponseMessage("Staff/QueryStaffsByPage", param);
                if ( result.data == null || result.result != 1)
                {
                    total = 0;
                    return new List<StaffInfo>();
                }
                var returnValue = JsonConvert.DeserializeObject<List<StaffInfo>>(result.data.ToString());
                if (returnValue == null)
                {
                    total = 0;
                    return new List<StaffInfo>();
                }
                // total is set from the response only after a successful parse; every failure path
                // gives total 0.
                total = result.total;
                return returnValue;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "高级查询错误", ex);
                total = 0;
                return new List<StaffInfo>();
            }
        }

        /// <summary>
        /// Posts the edited record and, when the result code is not 1, shows the server's msg to
        /// the user before returning the result anyway.
        /// </summary>
        public CustomResult ModifyStaffInfo(StaffInfo staff)
        {
            try
            {
                var param = new QueryParam() { Data = staff, Token = Session.Token };
                var result= HttpClientHelper.Instance.PostHttpResponseMessage("Staff/ModifyStaffInfo", param);
                if (result.result!=1)
                {
                    MessageBox.Show(result.msg);
                }
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "修改职员信息错误", ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up staff by name and returns a list; a failed call shows the server's msg, and an
        /// exception returns null instead of an empty list.
        /// </summary>
        public List<StaffInfo> GetStaffInfoByName(string keyword)
        {
            try
            {
                var url = $"Staff/GetStaffInfoByName?&name={keyword}&token={Session.Token}";
                var result =HttpClientHelper.Instance.GetHttpResponseMessage(url);
                var staff = JsonConvert.DeserializeObject<List<StaffInfo>>(result.data.ToString());
                if (result.data == null || result.result != 1)
                {
                    MessageBox.Show(result.msg);
                    return new List<StaffInfo>();
                }

                if (staff == null) return new List<StaffInfo>();
                return staff;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "获取职员信息错误", ex);
                return null;
            }
        }

        /// <summary>
        /// Returns a single record for a staff number, or null when the call fails or throws.
        /// </summary>
        public StaffInfo GetStaffInfoByNo(string staffNo)
        {
            try
            {
                var url = $"Staff/GetStaffInfoByNo?&no={staffNo}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                var staff = JsonConvert.DeserializeObject<StaffInfo>(result.data.ToString());
                if (result.data == null || result.result != 1)
                {
                    return null;
                }
                return staff;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "获取职员信息错误", ex);
                return null;
            }

        }

        /// <summary>
        /// Same lookup as GetStaffInfoByNo, keyed by the numeric id; null means no usable answer or
        /// an exception.
        /// </summary>
        public StaffInfo GetStaffInfoById(int id)
        {
            try
            {
                var url = $"Staff/GetStaffInfoById?&id={id}&token={Session.Token}";
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                var staff = JsonConvert.DeserializeObject<StaffInfo>(result.data.ToString());
                if (result.data == null || result.result != 1)
                {
                    return null;
                }
                return staff;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据Id获取职员信息错误", ex);
                return null;
            }
        }

    }
}
