/*
 * Handles client-side work for outbound stock orders, borrowed-material renewals and the
 * reminder-day setting. Each operation is a GET or POST through HttpClientHelper.Instance, with
 * Session.Token either in the URL or in a QueryParam wrapper. A reply is judged by comparing
 * result with ResultType.Success, and any returned data is read by parsing data's string form with
 * Json.NET. Errors are logged with LogHelper and become empty lists, empty objects, null, false, 0
 * or an empty string instead of exceptions. The two static number generators call QueryByDatebase
 * for today's orders and derive the next sequence from the highest existing order number.
 */
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarManager.BLL.OutStorageBLLS
{
    public class OutStorageBLL
    {
        public List<OutStorageInfo> QueryByDatebase(StorageQueryParam param, out int total)
        {
            try
            {
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/QueryOutStorageOrdersByPage", param);
                // total is taken from the reply before the data is inspected, so it holds the
                // server's count even when no list comes back.
                total = result.total;
                if (result.data == null && result.result != (int)ResultType.Success) return new List<OutStorageInfo>();
                // data's string form is parsed into typed records, and a null parse result becomes
                // an empty list on the next line.
                var ls = JsonConvert.DeserializeObject<List<OutStorageInfo>>(result.data.ToString());
                if (ls == null) return new List<OutStorageInfo>();
                return ls;
            }
            catch (Exception ex)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "出库高级查询错误", ex);
                return new List<OutStorageInfo>();
            }
        }

        public CustomResult DeleteOutInfo(List<OutStorageInfo> models)
        {
            try
            {
                var data = new QueryParam()
                {
                    Data = models,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/DeleteOutStorageOrder", data);
                // The raw reply is passed back unchanged so the caller can read result and msg
                // itself. Null means an exception occurred and was logged.
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除出库单信息错误", ex);
                return null;
            }
        }

        public CustomResult SaveOutStorage(OutStorageInfo outStorage)
        {
            // An order with no applicant yet (id zero or below) is stamped with the logged-in
            // staff member's number and id. These defaults and the creation date are set before
            // the try block, so they stay on the caller's object even if the save fails, and an
            // exception in these lines is not caught here.
            if (outStorage.ApplicatUserId <= 0)
            {
                outStorage.ApplicatUserNo = Session.LoginUser.StaffInfo.No;
                outStorage.ApplicatUserId = Session.LoginUser.StaffInfo.Id;
            }
            // DateTime.MinValue is the default of an unset DateTime, so it marks a missing
            // creation date, which is replaced with the current local time.
            if (outStorage.CreatDate == DateTime.MinValue) outStorage.CreatDate = System.DateTime.Now;
            try
            {
                var data = new QueryParam()
                {
                    Data = outStorage,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/AddOutStorageOrder", data);
                // Unlike ModifyOutStorage, a failed reply is not shown to the user, and callers
                // only see null.
                if (result.result != (int)ResultType.Success)
                {
                    return null;
                }
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "保存出库信息报错", ex);
                return null;
            }
        }

        public bool ModifyOutStorage(OutStorageInfo outStorage)
        {
            // Users whose Right is Permissions.LibYard leave a missing applicant unfilled.
            // Everyone else becomes the applicant when the id is zero or below.
            if (Session.LoginUser.Right != Permissions.LibYard && outStorage.ApplicatUserId <= 0)
            {
                outStorage.ApplicatUserNo = Session.LoginUser.StaffInfo.No;
                outStorage.ApplicatUserId = Session.LoginUser.StaffInfo.Id;
            }
            if (outStorage.CreatDate == DateTime.MinValue) outStorage.CreatDate = System.DateTime.Now;
            try
            {
                // Unlike the other requests here, this one also sends the logged-in user's id
                // alongside the token.
                var data = new QueryParam()
                {
                    Data = outStorage,
                    Token = Session.Token,
                    UserId = Session.LoginUser.Id
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ModifyOutStorageOrder", data);
                if (result.result != (int)ResultType.Success)
                {
                    MessageBox.Show(result.msg);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改出库信息报错", ex);
                return false;
            }
        }
        public bool Submit(List<OutStorageInfo> outStorages)
        {
            foreach (var outStorage in outStorages)
            {
                // Every order in the batch is overwritten with the logged-in staff member as
                // applicant, whatever it held before. This happens before the request, so it
                // persists even if the call fails.
                outStorage.ApplicatUserNo = Session.LoginUser.StaffInfo.No;
                outStorage.ApplicatUserId = Session.LoginUser.StaffInfo.Id;
                if (outStorage.CreatDate == DateTime.MinValue) outStorage.CreatDate = System.DateTime.Now;
            }
            try
            {
                var data = new QueryParam()
                {
                    Data = outStorages,
                    Token = Session.Token,
                };
                // Submit and Reback post to the same endpoint. The only difference in this code is
                // that Reback leaves the applicant fields untouched.
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangeOutStorageStaue", data);
                if (result.result != (int)ResultType.Success)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "提交出库信息报错", ex);
                return false;
            }
        }

        public bool Reback(List<OutStorageInfo> outStorages)
        {
            foreach (var outStorage in outStorages)
            {
                if (outStorage.CreatDate == DateTime.MinValue) outStorage.CreatDate = System.DateTime.Now;
            }
            try
            {
                var data = new QueryParam()
                {
                    Data = outStorages,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangeOutStorageStaue", data);
                if (result.result != (int)ResultType.Success)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "撤回出库信息报错", ex);
                return false;
            }
        }
        public OutStorageInfo GetOutStorageInfoById(int id)
        {
            try
            {
                string url = string.Format("Stock/GetOutStorageOrderById?id={0}&token={1}", id, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null || result.result != (int)ResultType.Success)
                {
                    // On failure a new, empty OutStorageInfo is returned rather than null. Callers
                    // always receive an object and must inspect its contents to detect a miss.
                    return new OutStorageInfo();
                }
                var outInfo = JsonConvert.DeserializeObject<OutStorageInfo>(result.data.ToString());
                if (outInfo == null) return new OutStorageInfo();
                return outInfo;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据id查询出库单信息异常", ex);
                return new OutStorageInfo();
            }
        }

        public OutStorageInfo GetOutStorageOrderByNo(string no)
        {
            try
            {
                // This works like GetOutStorageInfoById but looks the order up by its number, and
                // no is inserted into the query string as given.
                string url = string.Format("Stock/GetOutStorageOrderByNo?no={0}&token={1}", no, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null || result.result != (int)ResultType.Success)
                {
                    return new OutStorageInfo();
                }
                var outInfo = JsonConvert.DeserializeObject<OutStorageInfo>(result.data.ToString());
                if (outInfo == null) return new OutStorageInfo();
                return outInfo;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据id查询出库单信息异常", ex);
                return new OutStorageInfo();
            }
        }


        public List<OutStorageInfo> QueryOutStoragesByDateType(int pageIndex, int pageSize, StorDateQuerType dateType, out int total, UserInfo staffNo)
        {
            try
            {
                // MinValue stays the start for any dateType not listed in the switch, so such
                // queries cover everything up to today's end bound.
                System.DateTime startDateTime = DateTime.MinValue;
                System.DateTime endDateTime = DateTimeEx.ToEndDateTime(DateTime.Now);
                switch (dateType)
                {
                    // Each case takes a period's first day (today, or from CommonHelper the first
                    // day of the week, month or year) and passes it through ToStartDateTime. The
                    // end bound is the same for every case.
                    case StorDateQuerType.Daily:
                        startDateTime = DateTimeEx.ToStartDateTime(DateTime.Now);
                        break;
                    case StorDateQuerType.Weekly:
                        startDateTime = DateTimeEx.ToStartDateTime(CommonHelper.Instance.GetWeekFirstDay(DateTime.Now));
                        break;
                    case StorDateQuerType.Monthly:
                        startDateTime = DateTimeEx.ToStartDateTime(CommonHelper.Instance.GetMonthFirstDay(DateTime.Now));
                        break;
                    case StorDateQuerType.Yearly:
                        startDateTime = DateTimeEx.ToStartDateTime(CommonHelper.Instance.GetYearFirstDay(DateTime.Now));
                        break;
                    default:
                        break;
                }
                // DateTime values are written with string.Format's current-culture formatting, and
                // the applicant filter uses the StaffId of the passed UserInfo.
                string url = string.Format("Stock/GetOutStorageOrdersOfCreatDateByPage?pageIndex={0}&pageSize={1}&startTime={2}&endTime={3}&applicatId={4}&token={5}", pageIndex, pageSize, startDateTime, endDateTime, staffNo.StaffId, Session.Token);

                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                total = result.total;
                if (result.data == null && result.result != (int)ResultType.Success)
                {
                    return new List<OutStorageInfo>();
                }
                var ls = JsonConvert.DeserializeObject<List<OutStorageInfo>>(result.data.ToString());
                if (ls == null) return new List<OutStorageInfo>();
                return ls;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询出库信息错误", ex);
                // QueryByDatebase reports 0 on an exception, but this method sets total to -1, so
                // callers can tell a failed call from an empty result.
                total = -1;
                return new List<OutStorageInfo>();
            }
        }

        public bool SetNotifyDays(int days)
        {
            try
            {
                string url = string.Format("Stock/SetNotifyDays?days={0}&token={1}", days,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // true means only that the server answered with the success code.
                return result.result == (int)ResultType.Success ? true : false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "设置借料提醒天数错误", ex);
                return false;
            }
        }

        public int GetNotifyDays()
        {
            try
            {
                string url = string.Format("Stock/GetNotifyDays?token={0}", Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // A non-success reply, a non-numeric or missing payload and an exception all give
                // 0, the same value as a stored setting of zero.
                if (result.result != (int)ResultType.Success) return 0;
                var num = 0;
                return int.TryParse(result.data.ToString(), out num) ? num : 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取借料提醒天数错误", ex);
                return 0;
            }
        }

        public string SubmitOutStorageRenewInfo(DeviceOutStorageRenewInfo model)
        {
            try
            {
                var data = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/SubmitOutStorageRenewInfo", data);
                if (result.result != (int)ResultType.Success)
                {
                    return "";
                }
                // On success the payload's string form is returned. An empty string signals a
                // failed or thrown call.
                return result.data.ToString();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "提交延期归还借料单报错", ex);
                return "";
            }
        }
        public List<DeviceOutStorageRenewInfo> GetOutStorageRenewInfoByOutStorageId(int outStaorageId)
        {
            try
            {
                // The reply lists the renewal records for the outbound order with this id.
                string url = string.Format("Stock/GetOutStorageRenewInfoByOutStorageId?outStorageId={0}&token={1}", outStaorageId,Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null && result.result != (int)ResultType.Success)
                {
                    return new List<DeviceOutStorageRenewInfo>();
                }
                var ls = JsonConvert.DeserializeObject<List<DeviceOutStorageRenewInfo>>(result.data.ToString());
                if (ls == null) return new List<DeviceOutStorageRenewInfo>();
                return ls;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据借料单查询延期记录错误", ex);
                return new List<DeviceOutStorageRenewInfo>();
            }
        }

        /// <summary>
        /// Builds the next outbound number as CK, then the four-digit year, the two-digit month,
        /// the two-digit day and a sequence of at least three digits. It bases the sequence on
        /// today's orders, fetched as one page of int.MaxValue rows.
        /// </summary>
        public static string CreateOutnStoragNo()
        {
            int total = 1;
            var param = new StorageQueryParam()
            {
                pageIndex = 1,
                pageSize = int.MaxValue,
                Data = new InStorageInfo()
                {
                    Statue = StatueType.All,
                },
                Token = Session.Token,
                StorDateQuerType = QuerDateType.Daily,
                StartDate = DateTimeEx.ToStartDateTime(DateTime.Now),
                EndDate = DateTimeEx.ToEndDateTime(DateTime.Now),
            };
            // The out total from the query is ignored, and total is reset to 1 below so the first
            // number of the day gets sequence 001.
            var items = new OutStorageBLL().QueryByDatebase(param, out total);
            var month = DateTime.Now.Month;
            // Month and day are zero-padded by hand, so month 3 becomes "03" and day 12 stays
            // "12".
            var monthStr = month < 10 ? string.Format("0{0}", month) : month.ToString();
            var day = DateTime.Now.Day;
            var dayStr = day < 10 ? string.Format("0{0}", day) : day.ToString();
            total = 1;
            // Only orders with Type 0 whose status is beyond NotCommit count, so uncommitted
            // drafts do not advance this sequence.
            var paritems = items.Where(s => s.Statue > StatueType.NotCommit && s.Type == 0);
            // Characters from index 10 onward form the sequence ("CK" is 2 characters, the date is
            // 8). Max compares the numbers as strings, so 1000 sorts
            // below 999.
            if (paritems.Count() > 0) total = int.Parse(paritems.Max(s => s.No).Substring(10)) + 1;


            // For example, a highest suffix of "015" parses to 15, total becomes 16 and is padded
            // to "016". A sequence of 1000 or more is written without padding. int.Parse throws on
            // a non-numeric suffix, and nothing in this method catches it.
            string totalStr = total < 10 ? string.Format("00{0}", total) : total < 100 ? string.Format("0{0}", total) : total.ToString();
            return string.Format("CK{0}{1}{2}{3}", DateTime.Now.Year, monthStr, dayStr, totalStr);
        }

        /// <summary>
        /// Follows the same scheme as CreateOutnStoragNo with the prefix BDCK, but counts the
        /// sequence over Type 0 orders whose status equals NotCommit.
        /// </summary>
        public static string CreateLoactNo()
        {
            int total = 1;
            var param = new StorageQueryParam()
            {
                pageIndex = 1,
                pageSize = int.MaxValue,
                Data = new InStorageInfo()
                {
                    Statue = StatueType.All,
                },
                Token = Session.Token,
                StorDateQuerType = QuerDateType.Daily,
                StartDate = DateTimeEx.ToStartDateTime(DateTime.Now),
                EndDate = DateTimeEx.ToEndDateTime(DateTime.Now),
            };
            var items = new OutStorageBLL().QueryByDatebase(param, out total);
            var month = DateTime.Now.Month;
            var monthStr = month < 10 ? string.Format("0{0}", month) : month.ToString();
            var day = DateTime.Now.Day;
            var dayStr = day < 10 ? string.Format("0{0}", day) : day.ToString();
            total = 1;
            var paritems = items.Where(s => s.Statue == StatueType.NotCommit && s.Type == 0);
            // Characters from index 12 onward form the sequence (the 4-character prefix plus the
            // 8-digit date is 12 characters).
            if (paritems.Count() > 0) total = int.Parse(paritems.Max(s => s.No).Substring(12)) + 1;


            // With no matching orders today, total stays 1, which gives the suffix "001" after
            // BDCK, the year, the month and the day.
            string totalStr = total < 10 ? string.Format("00{0}", total) : total < 100? string.Format("0{0}", total) : total.ToString();
            return string.Format("BDCK{0}{1}{2}{3}", DateTime.Now.Year, monthStr, dayStr, totalStr);
        }

        public bool IsHaveOutStorageOfContract(string no)
        {
            try
            {
                string url = string.Format("Stock/IsHaveOutStorageOfContract?no={0}&token={1}", no, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null && result.result != (int)ResultType.Success)
                {
                    return false;
                }
                // data is unboxed directly to bool. If it holds anything else the cast throws, and
                // the catch turns that into false.
                return (bool)result.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "判断出库单是否修改合同号时错误", ex);
                return false;
            }
        }
    }
}
