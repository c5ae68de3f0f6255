/*
 * Wraps the stock service's in-storage order endpoints for the client. Each method packs its
 * arguments and the session token either into a QueryParam body posted through
 * HttpClientHelper.Instance or into a GET query string, then reads the returned CustomResult. A
 * result of 1 counts as success: list and object queries then deserialize the data field with
 * Json.NET and fall back to an empty list or empty object, while commands return false, 0 or null.
 * Most methods catch and log exceptions through LogHelper, so callers usually see a default value
 * rather than an error. The two static number generators call the paged return-order query to
 * derive the next sequence number for today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;
using SYLERO.CarManager.Common;


namespace SYLERO.CarManager.BLL.InStorageBLLS
{
   /// <summary>
   /// Has no fields, so an instance can be created per call, as the static number generators do;
   /// every outcome comes from the remote response.
   /// </summary>
   public class InStorageBLL
    {
       /// <summary>
       /// Posts the order to Stock/AddInStorageOrder and returns the server's CustomResult only
       /// when result is 1; a non-1 result and any exception both give null, so callers must
       /// null-check and cannot tell a rejected save from a failed request.
       /// </summary>
       public CustomResult SaveInStorage(InStorageInfo inStorage)
       {
           if (DateTime.Compare(inStorage.CreatDate, new DateTime(1970, 1, 1)) >= 0)
               inStorage.CreatDate = DateTime.Now;
           try
           {
               // The token travels inside the posted QueryParam here, while the GET methods below
               // put it in the query string.
               QueryParam qp = new QueryParam
               {
                   Data = inStorage,
                   Token = Session.Token
               };
               var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/AddInStorageOrder", qp);

               if (response.result != 1)
               {
                   return null;
               }
               return response;
           }
           catch (Exception ex)
           {
               LogHelper.WriteLog(LogLevelEnum.Error, "添加入库信息报错", ex);
               return null;
           }
       }

       /// <summary>
       /// Posts the caller's query object unchanged as the body, so paging, filters and token must
       /// already be set on Query. total is taken from the response before the success check, so it
       /// holds the server's count even when the list comes back empty; after an exception it is 0.
       /// </summary>
       public List<InStorageInfo> QueryInStorages(StorageQueryParam Query, out int total)
       {
           try
           {
               var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/QueryInStorageOrdersByPage", Query);
               total = response.total;
               // A non-1 result with data present, or result 1 with null data, both give an empty
               // list, which looks the same as a query with no matches.
               if (response.data == null || response.result != 1)
               {
                   return new List<InStorageInfo>();
               }
             
               // data is turned back into text and parsed again; a JSON null makes
               // DeserializeObject return null, which the next line swaps for an empty list.
               var datas= JsonConvert.DeserializeObject<List<InStorageInfo>>(response.data.ToString());
               return datas ?? new List<InStorageInfo>();
           }
           catch (Exception ex)
           {
               total = 0;
               LogHelper.WriteLog(LogLevelEnum.Error, "入库信息高级查询错误", ex);
               return new List<InStorageInfo>();
           }
       }

       /// <summary>
       /// Same flow as QueryInStorages against Stock/QueryReturnOrdersByPage; the static number
       /// generators below call it with a page size of int.MaxValue to get all of today's return
       /// orders at once.
       /// </summary>
       public List<InStorageInfo> QueryReturnOrdersByPage(StorageQueryParam Query, out int total)
       {
           try
           {
               var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/QueryReturnOrdersByPage", Query);
               total = response.total;
               if (response.data == null || response.result != 1)
               {
                   return new List<InStorageInfo>();
               }

               var datas = JsonConvert.DeserializeObject<List<InStorageInfo>>(response.data.ToString());
               return datas ?? new List<InStorageInfo>();
           }
           catch (Exception ex)
           {
               total = 0;
               LogHelper.WriteLog(LogLevelEnum.Error, "入库信息高级查询错误", ex);
               return new List<InStorageInfo>();
           }
       }

       /// <summary>
       /// Builds a date window that ends at the end of today and starts at the beginning of the
       /// current day, week, month or year, then sends it as a GET query string with paging,
       /// staff.StaffId and the token. On an exception total is -1 rather than the 0 used by the
       /// POST queries, so callers can tell a failed call from an empty result.
       /// </summary>
       public List<InStorageInfo> QueryInStoragesByDateType(int pageIndex, int pageSize,StorDateQuerType dateType, out int total, UserInfo staff)
        {
            try
            {
                // Any dateType not matched by the switch keeps DateTime.MinValue, so the window
                // then reaches from the earliest date to the end of today.
                var startdate = DateTime.MinValue;
                var enddate = DateTimeEx.ToEndDateTime(DateTime.Now);
                switch (dateType)
                {
                    case StorDateQuerType.Day:
                        startdate = DateTimeEx.ToStartDateTime(DateTime.Now);
                        break;
                    case StorDateQuerType.Week:
                        // Week, month and year starts come from CommonHelper and are then moved to
                        // the start of that day.
                        startdate = DateTimeEx.ToStartDateTime(CommonHelper.Instance.GetWeekFirstDay(DateTime.Now));
                        break;
                    case StorDateQuerType.Month:
                        startdate = DateTimeEx.ToStartDateTime(CommonHelper.Instance.GetMonthFirstDay(DateTime.Now));
                        break;
                    case StorDateQuerType.Year:
                        startdate = DateTimeEx.ToStartDateTime(CommonHelper.Instance.GetYearFirstDay(DateTime.Now));
                        break;
                }

                // staff is dereferenced here, so a null staff throws and ends in the catch with
                // total -1.
                var path = string.Format("Stock/GetInStorageOrdersOfCreatDateByPage?pageIndex={0}&pageSize={1}&startTime={2}&endTime={3}&applicatId={4}&token={5}"
                    , pageIndex, pageSize, startdate, enddate, staff.StaffId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);

                total = response.total;
                // As in the paged POST queries, null data or a non-1 result returns an empty list.
                if (response.data == null || response.result != 1)
                {
                    return new List<InStorageInfo>();
                }
              
                var datas = JsonConvert.DeserializeObject<List<InStorageInfo>>(response.data.ToString());
                return datas ?? new List<InStorageInfo>(); 
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询入库信息错误", ex);
                total = -1;
                return new List<InStorageInfo>();
            }
        }
        /// <summary>
        /// Keyword search: null keywords become an empty string and the text is escaped with
        /// Uri.EscapeDataString, so characters such as &amp; or spaces cannot split the query
        /// string. Failure handling matches QueryInStoragesByDateType, including total of -1 on an
        /// exception.
        /// </summary>
        public List<InStorageInfo> GetInstorageInfosByKeys(int pageIndex, int pageSize,string keywords, out int total)
        {
            try
            {
                var path = string.Format("Stock/GetInstorageInfosByKeys?pageIndex={0}&pageSize={1}&keywords={2}&token={3}"
                    , pageIndex, pageSize, Uri.EscapeDataString(keywords ?? string.Empty), Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);

                total = response.total;
                if (response.data == null || response.result != 1)
                {
                    return new List<InStorageInfo>();
                }
              
                var datas = JsonConvert.DeserializeObject<List<InStorageInfo>>(response.data.ToString());
                return datas ?? new List<InStorageInfo>();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询入库信息错误", ex);
                total = -1;
                return new List<InStorageInfo>();
            }
        }

        /// <summary>
        /// Fills a missing creation date with the current time, then posts the order with both the
        /// token and the logged-in user's Id. Session.LoginUser must be set, otherwise the access
        /// throws and the method logs and returns false. A non-1 result shows the server's msg in a
        /// modal MessageBox, so the call blocks until the user closes it, then returns false.
        /// </summary>
        public bool ModifyInStorage(InStorageInfo inStorage)
        {
            if (inStorage.CreatDate == DateTime.MinValue)
                inStorage.CreatDate = DateTime.Now;
            try
            {
                QueryParam qp = new QueryParam
                {
                    Data = inStorage,
                    Token = Session.Token,
                    UserId=Session.LoginUser.Id
                };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ModifyInStorageOrder", qp);

                if (response.result != 1)
                {
                    MessageBox.Show(response.msg);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改入库信息报错", ex);
                return false;
            }
        }

        /// <summary>
        /// Posts the order as given to Stock/ChangeInStorageStaue. Reback posts to the same
        /// endpoint, so the two differ on the wire only in the order data the caller passes and in
        /// Reback's creation-date fill. A server rejection is shown to the user; exceptions are
        /// only logged.
        /// </summary>
        public bool Submit(InStorageInfo inStorage)
        {
            try
            {
                QueryParam qp = new QueryParam
                {
                    Data = inStorage,
                    Token = Session.Token
                };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangeInStorageStaue", qp);

                if (response.result != 1)
                {
                    MessageBox.Show(response.msg);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "提交入库信息报错", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends the whole list in one request and returns the server's CustomResult without
        /// checking result, so the caller must inspect result and msg; null means the request
        /// itself threw.
        /// </summary>
        public CustomResult DeleteInStorage(List<InStorageInfo> models)
        {
            try
            {
                QueryParam qp = new QueryParam
                {
                    Data = models,
                    Token = Session.Token
                };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/DeleteInStorageOrder ", qp);
                return response;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除入库单信息错误", ex);
                return null;
            }
        }

        /// <summary>
        /// Same request and error handling as Submit, except that a CreatDate of DateTime.MinValue
        /// is first replaced with the current time.
        /// </summary>
        public bool Reback(InStorageInfo outStorage)
            {
                if (outStorage.CreatDate == DateTime.MinValue)
                    outStorage.CreatDate = DateTime.Now;
                try
                {
                    QueryParam qp = new QueryParam
                    {
                        Data = outStorage,
                        Token = Session.Token
                    };
                    var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangeInStorageStaue", qp);

                    if (response.result != 1)
                    {
                        MessageBox.Show(response.msg);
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

        /// <summary>
        /// Returns a new empty InStorageInfo rather than null when the server rejects the call,
        /// data is null or anything throws, so callers must test its fields to detect a miss.
        /// </summary>
        public InStorageInfo GetInStorageInfoById(int id)
        {
            try
            {
                var path = string.Format("Stock/GetInStorageOrderById?id={0}&token={1}"
                    , id, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);
                if (response.data == null || response.result != 1)
                {
                    return new InStorageInfo();
                }

                var res = JsonConvert.DeserializeObject<InStorageInfo>(response.data.ToString());
                return  res ?? new InStorageInfo();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据id查询入库单信息异常", ex);
                return new InStorageInfo();
            }
        }
        public bool HaveRelationInStorage(int outStorageId)
        {
            try
            {
                var path = string.Format("Stock/HaveRelationInStorage?outStorageId={0}&token={1}"
                    , outStorageId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);
                // data is cast straight to bool with no result check; if data is null or not a
                // boolean the cast throws and the catch returns false, so false means either no
                // related order or a failed call.
                bool isExist = (bool)response.data;
                return isExist;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据id查询入库单信息异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the integer in data when result is 1 and it parses. A rejection, unparsable
        /// data, or null data (whose ToString throws and is caught) all give 0, so 0 is the failure
        /// value.
        /// </summary>
        public int AddDeviceStockExtend(DeviceStockExtend model)
        {
            try
            {
                QueryParam qp = new QueryParam
                {
                    Data = model,
                    Token = Session.Token
                };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/AddDeviceStockExtend", qp);
                if (response.result != 1)
                {
                    return 0;
                }
                int res = 0;
                if (int.TryParse(response.data.ToString(), out res))
                    return res;
                return 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加入库信息报错", ex);
                return 0;
            }
        }

        /// <summary>
        /// Lists the DeviceStockExtend rows for one material id, with the same empty-list fallback
        /// as the other list queries.
        /// </summary>
        public List<DeviceStockExtend> GetResDeviceStockExtendByInMaterialInfoId(int _materialInfoId)
        {
            try
            {
                var path = string.Format("Stock/GetResDeviceStockExtendByInMaterialInfoId?inMaterialInfoId={0}&token={1}"
                    , _materialInfoId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);
                if (response.data == null || response.result != 1)
                {
                    return new List<DeviceStockExtend>();
                }

                var res = JsonConvert.DeserializeObject<List<DeviceStockExtend>>(response.data.ToString());
                return res ?? new List<DeviceStockExtend>();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取二维码信息列表异常", ex);
                return new List<DeviceStockExtend>();
            }
        }

        #region 入库附件
        /// <summary>
        /// Attachments of one inbound order; no attachments, a rejected call and an exception all
        /// give an empty list.
        /// </summary>
        public List<InStorageFileInfo> GetInStorageFileInfoByInstorageId(int instorageId)
        {
            try
            {
                var path = string.Format("Stock/GetInStorageFilesByInstorageId?instorageId={0}&token={1}"
                    , instorageId, Session.Token);
                var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);
                if (response.data == null || response.result != 1)
                {
                    return new List<InStorageFileInfo>();
                }

                var res = JsonConvert.DeserializeObject<List<InStorageFileInfo>>(response.data.ToString());
                return res ?? new List<InStorageFileInfo>();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取入库附件列表异常", ex);
                return new List<InStorageFileInfo>();
            }
        }

        /// <summary>
        /// Same contract as AddDeviceStockExtend: the parsed integer from data on success, 0 on any
        /// failure.
        /// </summary>
        public int AddInStorageFile(InStorageFileInfo model)
        {
            try
            {
                QueryParam qp = new QueryParam
                {
                    Data = model,
                    Token = Session.Token
                };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/AddInStorageFile", qp);
                if (response.result != 1)
                {
                    return 0;
                }
                int res = 0;
                if (int.TryParse(response.data.ToString(), out res))
                    return res;
                return 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加入库附件信息报错", ex);
                return 0;
            }
        }

        /// <summary>
        /// True only when the server returns result 1 and also puts true in data; a false data
        /// value, a rejection or a failed cast all return false.
        /// </summary>
        public bool DeleteInStorageFile(InStorageFileInfo model)
        {
            try
            {
                QueryParam qp = new QueryParam
                {
                    Data = model,
                    Token = Session.Token
                };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/DeleteInStorageFile", qp);
                if (response.result != 1)
                {
                    return false;
                }
                return (bool)response.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加入库附件信息报错", ex);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Same contract as DeleteInStorageFile, posting to Stock/ChangeIsInput: true only for
        /// result 1 with true in data.
        /// </summary>
        public bool ChangeIsInput(InStorageInfo model)
        {
            try
            {
                QueryParam qp = new QueryParam
                {
                    Data = model,
                    Token = Session.Token
                };
                var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangeIsInput", qp);
                if (response.result != 1)
                {
                    return false;
                }
                return (bool)response.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改入库同步信息时报错", ex);
                return false;
            }
        }

        /// <summary>
        /// Has no try/catch, so network or JSON errors reach the caller, as does result 1 with null
        /// data, whose ToString throws. A non-1 result returns null, unlike GetInStorageInfoById,
        /// which returns an empty object.
        /// </summary>
        public InStorageInfo GetSelfFromNo(string no)
        {
            var path = string.Format("Stock/GetInStorageByNo?No={0}&token={1}"
                , no, Session.Token);
            var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);
            if (response.result != 1)
                return null;
            else
                return JsonConvert.DeserializeObject<InStorageInfo>(response.data.ToString());
        }


        /// <summary>
        /// Builds the next return-order number for today in the form HL, then the year, two-digit
        /// month and two-digit day, then a sequence padded to at least three digits. It fetches all
        /// of today's return orders, keeps those with Statue above 0, Type 1 and no "BD" in the
        /// number, and takes the largest number as a string. Exceptions from Substring or int.Parse
        /// are not caught here.
        /// </summary>
        public static string CreateReturnStoragNo()
        {
            int total = 1;
            StorageQueryParam param = new StorageQueryParam{
                    pageIndex=1, pageSize=int.MaxValue, Data=(new InStorageInfo(){Statue=(StatueType)(-1)}),
                    Token=Session.Token,
                    StorDateQuerType=QuerDateType.Day,
                    StartDate=DateTime.Now.ToStartDateTime(),
                    EndDate=DateTime.Now.ToEndDateTime()};
            // The out value is not used; total is set back to 1 before filtering, so 1 becomes the
            // sequence when no order matches.
            var instorageInfos = new InStorageBLL().QueryReturnOrdersByPage(param, out total);
            var mouth = DateTime.Now.Month;
            // Zero-pads month and day to two digits, so March 5 gives "03" and "05" and the date
            // part is eight characters long.
            string monthstr = mouth < 10 ? string.Format("0{0}", mouth) : mouth + "";
            var day = DateTime.Now.Day;
            string daystr = day < 10 ? string.Format("0{0}", day) : day + "";
            //退货可能会有更新状态等操作  所以不会从无到有
            total = 1;
            List<InStorageInfo> list = instorageInfos.Where(s => s.Statue > 0 && s.Type == 1 && !s.No.Contains("BD")).ToList();
            // Substring(10) skips "HL" and the eight date digits. For example, if the largest
            // match ends in 007, the tail parses to 7, the new sequence is 8, and it is formatted
            // as "008".
            if (list.Count() > 0)
                total = int.Parse(list.Max(s => s.No).Substring(10)) + 1;
            // Pads the sequence to three digits: 8 becomes "008", 42 becomes "042", and 100 or
            // more is used as it is.
            var num = total < 10 ? string.Format("00{0}", total)
                : total < 100 ? string.Format("0{0}", total) : total.ToString();
            return string.Format("HL{0}{1}{2}{3}", DateTime.Now.Year, monthstr, daystr, num);
        }

        /// <summary>
        /// Uses the same query and padding steps as CreateReturnStoragNo to build BDHL numbers. It
        /// differs in its filter, which counts only today's Save-state orders of Type 1, and in
        /// skipping the four-letter prefix when reading the sequence.
        /// </summary>
        public static string CreateReturnLocationNo()
        {
            int total = 1;
            StorageQueryParam param = new StorageQueryParam{
                    pageIndex=1, pageSize=int.MaxValue, Data=(new InStorageInfo(){Statue=(StatueType)(-1)}),
                    Token=Session.Token,
                    StorDateQuerType=QuerDateType.Day,
                    StartDate=DateTime.Now.ToStartDateTime(),
                    EndDate=DateTime.Now.ToEndDateTime()};
            var instorageInfos = new InStorageBLL().QueryReturnOrdersByPage(param, out total);
            var mouth = DateTime.Now.Month;
            string monthstr = mouth < 10 ? string.Format("0{0}", mouth) : mouth + "";
            var day = DateTime.Now.Day;
            string daystr = day < 10 ? string.Format("0{0}", day) : day + "";
            total = 1;
            //需求:退货暂存单退货入库审批通过未入库之前这段时间连点两次退货，也要生成不同的退货暂存单编号
            List<InStorageInfo> list = instorageInfos.Where(s => s.Statue == StatueType.Save && s.Type == 1).ToList();
            if (list.Count() > 0)
            {
                // Substring(12) drops "BDHL" plus the 8-digit date. For example, "BDHL20240305012"
                // gives 12, so the next number is 13. Because saved orders are counted, two clicks
                // in a row before the first order leaves Save state still get different numbers.
                total = int.Parse(list.Max(s => s.No).Substring(12)) + 1;
            }
            var num = total < 10 ? string.Format("00{0}", total)
                : total < 100 ? string.Format("0{0}", total) : total.ToString();
            return string.Format("BDHL{0}{1}{2}{3}", DateTime.Now.Year, monthstr, daystr, num);
        }

      /// <summary>
      /// Posts to Stock/ChangedInStoragStatus and returns true only for result 1. Unlike Submit it
      /// neither shows the server message nor logs exceptions, so a false return carries no reason.
      /// </summary>
      public bool ChangeStatus(InStorageInfo inStorage)
       {
           try
           {
               QueryParam qp = new QueryParam
               {
                   Data = inStorage,
                   Token = Session.Token
               };
               var response = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangedInStoragStatus", qp);

               if (response.result != 1)
               {
                   return false;
               }
               return true;
           }
           catch (Exception)
           {
               return false;
           }
       }


      /// <summary>
      /// Orders linked to one production id; a rejected call, null data or an exception all give an
      /// empty list.
      /// </summary>
      public List<InStorageInfo> GetInStorageInfoByProductionId(int productionId)
      {
          try
          {
              var path = string.Format("Stock/GetInStorageInfoByProductionId?productionId={0}&token={1}"
                  , productionId, Session.Token);
              var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);
              if (response.data == null || response.result != 1)
              {
                  return new List<InStorageInfo>();
              }

              var datas = JsonConvert.DeserializeObject<List<InStorageInfo>>(response.data.ToString());
              return datas ?? new List<InStorageInfo>();
          }
          catch (Exception ex)
          {
              LogHelper.WriteLog(LogLevelEnum.Error, "查询入库信息错误", ex);
              return new List<InStorageInfo>();
          }
      }

      /// <summary>
      /// Checks only for null data, not result, so data from a non-1 response is still
      /// deserialized. Any exception, including a parse failure, returns an empty list without
      /// logging.
      /// </summary>
      public List<InStorageInfo> GetInStorageInfosByRepairId(int repairId)
      {
          try
          {
              var path = string.Format("Stock/GetInStorageInfosByRepairId?repairId={0}&token={1}"
                  , repairId, Session.Token);
              var response = HttpClientHelper.Instance.GetHttpResponseMessage(path);
             
              if (response.data == null) return new List<InStorageInfo>();
              var datas = JsonConvert.DeserializeObject<List<InStorageInfo>>(response.data.ToString());
              return datas ?? new List<InStorageInfo>();
          }
          catch (Exception)
          {
              return new List<InStorageInfo>();
          }
      }
    }
}
