using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;

namespace SYLERO.CarManager.BLL.BorrowBLLs
{
    /// <summary>
    /// 借库
    /// </summary>
    public class BorrowBll
    {
        /// <summary>
        /// 查询借库信息
        /// </summary>
        /// <returns></returns>
        public List<Model.BorrowDeviceInfo> QueryBorrowDeviceInfosByPage(int pageIndex, int pageSize, string keyword,
            bool isShowHistory, out int total)
        {
            try
            {
                // Starts from the caller's own staff Id, so by default the request is limited to
                // that person's borrow records.
                int borrowId = Session.LoginUser.StaffInfo.Id;

                // Rights 车间领导, 保管员 or 厂长, or position 1 or 7, replace the Id with 0. For example,
                // a 保管员 with staff Id 42 sends borrowPersonId=0. A user with any other right and
                // position 3 sends borrowPersonId=42.
                if (Session.LoginUser.Right == (int) EnumRight.车间领导
                    || Session.LoginUser.Right == (int) EnumRight.保管员
                    || Session.LoginUser.Right == (int) EnumRight.厂长
                    || Session.LoginUser.StaffInfo.Position == 1
                    || Session.LoginUser.StaffInfo.Position == 7)
                //如果当前是以管理员权限且职务不是班长则查询所有
                {
                    borrowId = 0;
                }

                // The keyword is URL-escaped into the query string.
                string url =
                    $"Borrow/GetBorrowDevicesByPage?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyword ?? string.Empty)}&borrowPersonId={borrowId}&isShowHistory={isShowHistory}&token={Session.Token}";

                Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // total is copied before the result check. On a failed result the caller therefore
                // still gets the server's total alongside an empty list, and only an exception
                // sets it to -1.
                total = result.total;
                // The early return happens when data is null or result is not 1.
                if (result.data == null || result.result != 1)
                {
                    return new List<Model.BorrowDeviceInfo>();
                }
                List<Model.BorrowDeviceInfo> list =
                    JsonConvert.DeserializeObject<List<Model.BorrowDeviceInfo>>(result.data.ToString());
                // Json.NET returns null for a JSON null payload. This guard makes sure the method
                // never hands back null.
                if (list == null)
                {
                    return new List<Model.BorrowDeviceInfo>();
                }
                return list;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. Setting total to -1 lets callers tell an
                // exception apart from a genuinely empty page, where total is the server's count.
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询借库信息错误", ex);
                total = -1;
                return new List<Model.BorrowDeviceInfo>();
            }
        }


        /// <summary>
        /// 查询某个设备有哪些借单
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="deviceId">设备编号</param>
        /// <param name="borrowId">借料人的编号</param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Model.OutStorageInfo> GetBorrowOrderInfosByDeviceId(int pageIndex, int pageSize, string keyword,
            int deviceId,
            int borrowId, out int total)
        {
            try
            {
                // deviceId narrows the query to one device, and borrowId is sent as staffId. No
                // rights check is applied here, so the caller decides the scope by the borrowId it
                // passes.
                string url =
                    $"Borrow/GetBorrowOrderInfosByDeviceId?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyword ?? string.Empty)}&staffId={borrowId}&deviceId={deviceId}&token={Session.Token}";

                Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                total = result.total;
                if (result.data == null || result.result != 1)
                {
                    return new List<Model.OutStorageInfo>();
                }
                List<Model.OutStorageInfo> list =
                    JsonConvert.DeserializeObject<List<Model.OutStorageInfo>>(result.data.ToString());
                if (list == null)
                {
                    return new List<Model.OutStorageInfo>();
                }
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询借库信息错误", ex);
                total = -1;
                return new List<Model.OutStorageInfo>();
            }
        }

        /// <summary>
        /// 获取历史借单
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="deviceId">设备编号</param>
        /// <param name="borrowId">借料人的编号</param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Model.OutStorageInfo> GetHistoryBorrowOrdersByDeviceId(int pageIndex, int pageSize,
            string keyword,
            int deviceId, int borrowId,
            out int total)
        {
            try
            {
                // This endpoint takes the search text as key rather than keyWord. The staffId and
                // deviceId parameters match the previous method.
                string url =
                    $"Borrow/GetHistoryBorrowOrderInfosByDeviceId?pageIndex={pageIndex}&pageSize={pageSize}&key={Uri.EscapeDataString(keyword ?? string.Empty)}&staffId={borrowId}&deviceId={deviceId}&token={Session.Token}";

                Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                total = result.total;
                if (result.data == null || result.result != 1)
                {
                    return new List<Model.OutStorageInfo>();
                }
                List<Model.OutStorageInfo> list =
                    JsonConvert.DeserializeObject<List<Model.OutStorageInfo>>(result.data.ToString());
                if (list == null)
                {
                    return new List<Model.OutStorageInfo>();
                }
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询借库信息错误", ex);
                total = -1;
                return new List<Model.OutStorageInfo>();
            }
        }


        /// <summary>
        /// 将设备统计
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="deviceId"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Model.DeviceHistory> DeviceInStorageHistory(int pageIndex, int pageSize, int deviceId, out int total)
        {
            try
            {
                // Scoping uses the staff number (No) rather than the Id. An empty string replaces
                // it for rights 车间领导 or 厂长 or for positions 1 or 7. This set of rights does not
                // include 保管员.
                string borrowPersonNo = Session.LoginUser.StaffInfo.No;
                if (Session.LoginUser.Right == (int) EnumRight.车间领导
                    || Session.LoginUser.Right == (int) EnumRight.厂长
                    || Session.LoginUser.StaffInfo.Position == 1
                    || Session.LoginUser.StaffInfo.Position == 7)
                //如果当前是以管理员权限且职务不是班长则查询所有
                {
                    borrowPersonNo = "";
                }
                string url =
                    $"Borrow/DeviceInStorageHistory?pageIndex={pageIndex}&pageSize={pageSize}&deviceId={deviceId}&borrowPersonNo={borrowPersonNo}&token={Session.Token}";
                Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Here total is assigned only once a successful result and a non-null list are in
                // hand. Every other path, including an exception, reports 0.
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<Model.DeviceHistory>();
                }
                List<Model.DeviceHistory> list =
                    JsonConvert.DeserializeObject<List<Model.DeviceHistory>>(result.data.ToString());
                if (list == null)
                {
                    total = 0;
                    return new List<Model.DeviceHistory>();
                }
                total = result.total;
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计入库历史信息异常", ex);
                total = 0;
                return new List<Model.DeviceHistory>();
            }
        }

        /// <summary>
        /// Outbound counterpart of DeviceInStorageHistory. The borrower scope is passed in by the
        /// caller as an Id instead of being derived from the session, and failure handling follows
        /// the same zero-total pattern.
        /// </summary>
        public List<Model.DeviceHistory> DeviceOutStorageHistory(int pageIndex, int pageSize, int deviceId,
            int borrowPersonId, out int total)
        {
            try
            {
                string url =
                    $"Borrow/DeviceOutStorageHistory?pageIndex={pageIndex}&pageSize={pageSize}&deviceId={deviceId}&borrowPersonId={borrowPersonId}&token={Session.Token}";
                Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1 || result.data == null)
                {
                    total = 0;
                    return new List<Model.DeviceHistory>();
                }
                List<Model.DeviceHistory> list =
                    JsonConvert.DeserializeObject<List<Model.DeviceHistory>>(result.data.ToString());
                if (list == null)
                {
                    total = 0;
                    return new List<Model.DeviceHistory>();
                }
                total = result.total;
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "统计出库历史信息异常", ex);
                total = 0;
                return new List<Model.DeviceHistory>();
            }
        }

        /// <summary>
        /// 查询未完成退库信息的订单
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Model.OutStorageInfo> GetRemainingOrders(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Always scoped to the logged-in staff Id. This method has no try/catch, so network or
            // parsing exceptions propagate to the caller.
            string url =
                $"Stock/GetBorrowOrderInfos?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyword ?? string.Empty)}&staffId={Session.LoginUser.StaffInfo.Id}&token={Session.Token}";

            Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            total = result.total;
            if (result.result != 1)
            {
                return new List<Model.OutStorageInfo>();
            }
            List<Model.OutStorageInfo> list =
                JsonConvert.DeserializeObject<List<Model.OutStorageInfo>>(result.data.ToString());
            return list;
        }

        /// <summary>
        /// 查询过往的未完成退库信息的订单
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Model.OutStorageInfo> GetOldeBorrowOrderInfos(int pageIndex, int pageSize, string keyword,
            out int total)

        {
            // Same request shape and failure handling as GetRemainingOrders, sent to the
            // GetOldeBorrowOrderInfos endpoint.
            string url =
                $"Stock/GetOldeBorrowOrderInfos?pageIndex={pageIndex}&pageSize={pageSize}&keyWord={Uri.EscapeDataString(keyword ?? string.Empty)}&staffId={Session.LoginUser.StaffInfo.Id}&token={Session.Token}";

            Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            total = result.total;
            if (result.result != 1)
            {
                return new List<Model.OutStorageInfo>();
            }
            List<Model.OutStorageInfo> list =
                JsonConvert.DeserializeObject<List<Model.OutStorageInfo>>(result.data.ToString());
            return list;
        }

        /// <summary>
        /// 获取未完成退库记录
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="key"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Model.OutStorageInfo> GetHistoryBorrowOrders(int pageIndex, int pageSize, string key, out int total)

        {
            // pageSize comes before pageIndex here, which makes no difference to a query string.
            // The search text is sent as key.
            string url =
                $"Stock/GetHistoryBorrowOrderInfos?pageSize={pageSize}&pageIndex={pageIndex}&key={Uri.EscapeDataString(key ?? string.Empty)}&staffId={Session.LoginUser.StaffInfo.Id}&token={Session.Token}";
            Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            total = result.total;
            if (result.result != 1)
            {
                // Unlike the two methods above, a failed result resets total to 0, overwriting the
                // value just copied from the response.
                total = 0;
                return new List<Model.OutStorageInfo>();
            }
            List<Model.OutStorageInfo> list =
                JsonConvert.DeserializeObject<List<Model.OutStorageInfo>>(result.data.ToString());
            return list;
        }


        public List<Model.OutStorageInfo> GetAllBorrowOrderInfos(int pageIndex, int pageSize, string keyword, out int total)

        {
            // Sends the same parameters to GetAllBorrowOrderInfos, with the same reset-to-0
            // handling as GetHistoryBorrowOrders.
            string url =
                $"Stock/GetAllBorrowOrderInfos?pageSize={pageSize}&pageIndex={pageIndex}&key={Uri.EscapeDataString(keyword ?? string.Empty)}&staffId={Session.LoginUser.StaffInfo.Id}&token={Session.Token}";
            Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            total = result.total;
            if (result.result != 1)
            {
                total = 0;
                return new List<Model.OutStorageInfo>();
            }
            List<Model.OutStorageInfo> list =
                JsonConvert.DeserializeObject<List<Model.OutStorageInfo>>(result.data.ToString());
            return list;
        }

        public List<Model.InStorageInfo> GetReturnOrdersInfo(int pageIndex, int pageSize, string keyword, int id,
            out int total)

        {
            // id is sent as borrowId, and the logged-in staff Id is sent as staffId, so both
            // values reach the service together.
            string url =
                $"Stock/GetReturnOrderInfos?pageIndex={pageIndex}&pageSize={pageSize}&key={Uri.EscapeDataString(keyword ?? string.Empty)}&borrowId={id}&staffId={Session.LoginUser.StaffInfo.Id}&token={Session.Token}";
            Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            total = result.total;
            if (result.result != 1)
            {
                total = 0;
                return new List<Model.InStorageInfo>();
            }
            List<Model.InStorageInfo> list =
                JsonConvert.DeserializeObject<List<Model.InStorageInfo>>(result.data.ToString());
            return list;
        }

        public List<Model.InStorageInfo> GetReturnOrderInfosByDeviceId(int pageIndex, int pageSize, int deviceId,
            int borrowId, out int total)

        {
            // The borrowId argument is sent as staffId, and the session supplies only the token.
            // The caller therefore chooses whose return orders are listed.
            string url =
                $"Stock/GetReturnOrderInfosByDeviceId?pageIndex={pageIndex}&pageSize={pageSize}&deviceId={deviceId}&staffId={borrowId}&token={Session.Token}";
            Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            total = result.total;
            if (result.result != 1)
            {
                total = 0;
                return new List<Model.InStorageInfo>();
            }
            List<Model.InStorageInfo> list =
                JsonConvert.DeserializeObject<List<Model.InStorageInfo>>(result.data.ToString());
            return list;
        }


        public List<Model.OutStorageInfo> QuertBorrowNum(Model.StorageQueryParam param)
        {
            try
            {
                // param is posted exactly as given. This method adds no token, so anything the
                // service needs must already be set in StorageQueryParam.
                Common.CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/QueryBorrowNum",
                    param);
                // Null data, a non-1 result, a null list and any exception all end in an empty
                // list, so callers cannot tell them apart.
                if (result.data == null || result.result != 1)
                {
                    return new List<Model.OutStorageInfo>();
                }
                List<Model.OutStorageInfo> list =
                    JsonConvert.DeserializeObject<List<Model.OutStorageInfo>>(result.data.ToString());
                if (list == null) return new List<Model.OutStorageInfo>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询错误", ex);
                return new List<Model.OutStorageInfo>();
            }
        }

        public static DateTime GetServerDateTime()
        {
            // Reads the server's clock through the User endpoint. The result code is not read, and
            // data is parsed directly as a DateTime.
            string url = string.Format("User/GetServerLocationTime?token={0}",
                Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DateTime>(result.data.ToString());
        }


        /// <summary>
        /// 接料统计
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public static List<Model.BorrowStaticInfo> GetBorrowStatics(int pageIndex, int pageSize,
            DateTime startDate, DateTime endDate, out int total)
        {
            // total is set before the try so the out parameter is assigned even when the request
            // throws. The catch block leaves it at 0.
            total = 0;
            try
            {
                // startDate and endDate are inserted using DateTime's default string conversion,
                // which follows the current culture's date format.
                string url =
                    $"Borrow/GetBorrowStatics?pageIndex={pageIndex}&pageSize={pageSize}&startDate={startDate}&endDate={endDate}&token={Session.Token}";

                Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                total = result.total;

                if (result.result != 1)
                {
                    total = 0;
                    return new List<Model.BorrowStaticInfo>();
                }
                // No null guard follows, so a JSON null payload comes back as a null list rather
                // than an empty one.
                List<Model.BorrowStaticInfo> list =
                    JsonConvert.DeserializeObject<List<Model.BorrowStaticInfo>>(result.data.ToString());

                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "借料统计查询错误", ex);
                return new List<Model.BorrowStaticInfo>();
            }
        }
    }
}
