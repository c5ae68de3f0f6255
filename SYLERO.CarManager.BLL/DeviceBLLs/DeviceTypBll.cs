/*
 * Device type and device operations, each building a GET URL or a QueryParam body with
 * Session.Token and sending it through the single HttpClientHelper.Instance. Reads parse the data
 * field of the CustomResult with JsonConvert, but their failure behavior differs by method. Some
 * have no try/catch and let exceptions reach the caller, some return empty objects or lists, and
 * some return null. The device add, modify and delete calls also send the logged-in staff member's
 * Id as UserId, so Session.LoginUser must be set before them. The device type calls send only the
 * token.
 */
namespace SYLERO.CarManager.BLL.DeviceBLLs
{
    using System;
    using System.Collections.Generic;
    using SYLERO.CarManager.Common;
    using SYLERO.CarManager.Model;
    using SYLERO.CarManager.Common.Helpers;
    using Newtonsoft.Json;

    /// <summary>
    /// 设备类型管理
    /// </summary>
    public class DeviceTypBll
    {
        /// <summary>
        /// 获取所有设备类型
        /// </summary>
        /// <returns></returns>
        public List<DeviceType> GetDeviceTypes()
        {
            // There is no try/catch, so a failed request or unparsable data throws to the caller.
            // The result code is not read; only null data leads to the empty list.
            string url = string.Format("Device/GetAllDeviceTypes?token={0}", Session.Token);

            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);             

            if (customResult.data == null)
            {
                return new List<DeviceType>();
            }

            // A JSON null in data parses to null and becomes an empty list, so a normal return
            // from this method is never null.
            List<DeviceType> dt = JsonConvert.DeserializeObject<List<DeviceType>>(customResult.data.ToString());
            if (dt == null)
                return new List<DeviceType>();

            return dt;
        }
        /// <summary>
        /// 添加设备类型信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public CustomResult AddDeviceType(DeviceType type)
        {
            try
            {
                // Type calls send only Data and Token, with no UserId, unlike the device mutations
                // below; null comes back only after a logged exception.
                QueryParam queryPara = new QueryParam() { Data = type, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Device/AddDeviceType", queryPara);                
                return customResult; 
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加设备类型报错", e, null);
                return null;

            }
        }
        /// <summary>
        /// 修改设备类型信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public CustomResult ModifyDeviceType(DeviceType type)
        {
            try
            {
                // Same body shape as AddDeviceType; the CustomResult is passed up without reading
                // result.
                QueryParam queryPara = new QueryParam() { Data = type, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Device/ModyfyDeviceType", queryPara);                
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改设备类型报错", e, null);
                return null;
            }
        }
        /// <summary>
        /// 删除设备类型
        /// </summary>
        /// <param name="types"></param>
        /// <returns></returns>
        public CustomResult DeleteDeviceType(List<DeviceType> types)
        {
            try
            {
                // All selected types go in one request as the list in Data.
                QueryParam queryPara = new QueryParam() { Data = types, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Device/DeleteDeviceType", queryPara);               
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除设备类型报错", e, null);
                return null;
            }
        }
        /// <summary>
        /// 根据设备类型查询设备信息
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public List<DeviceInfo> GetDeviceInfoByTypeId(int typeId)
        {
            // Like GetDeviceTypes, this has no try/catch and does not read result; typeId is a
            // number and needs no escaping.
            string url = string.Format("Device/GetDeviceInfoByTypeId?typeId={0}&token={1}", typeId, Session.Token);

            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);               

            if (customResult.data == null)
            {
                return new List<DeviceInfo>();
            }

            List<DeviceInfo> dt = JsonConvert.DeserializeObject<List<DeviceInfo>>(customResult.data.ToString());
            if (dt == null)
                return new List<DeviceInfo>();

            return dt;
        }

        /// <summary>
        /// 根据设备id查询设备信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DeviceInfo GetDeviceInfoById(int id) 
        {
            string url = string.Format("Device/GetDeviceInfoById?id={0}&token={1}", id, Session.Token);

            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);

            // Null data gives a new default DeviceInfo rather than null, so a caller has to
            // inspect its fields to see that nothing was found.
            if (customResult.data == null)
            {
                return new DeviceInfo();
            }

            // data is parsed as one object here, not as a list.
            DeviceInfo dt = JsonConvert.DeserializeObject<DeviceInfo>(customResult.data.ToString());
            if (dt == null)
                return new DeviceInfo();

            return dt;
        }
        /// <summary>
        /// 根据设备编号查询设备信息
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public DeviceInfo GetDeviceInfoByNo(string no)
        {
            // no is placed in the query string as given, with no escaping, and there is no
            // try/catch around the call.
            string url = string.Format("Device/GetDeviceInfoByNo?no={0}&token={1}", no, Session.Token);

            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
           
            // Among the single-device lookups, only this one reads result: any code other than 1
            // returns null.
            if (customResult.result != 1)
            {
                return null;
            }

            DeviceInfo dt = JsonConvert.DeserializeObject<DeviceInfo>(customResult.data.ToString());
            // A JSON null in data becomes an empty DeviceInfo, so a null return means a failure
            // code.
            if (dt == null)
                return new DeviceInfo();

            return dt;
        }
        /// <summary>
        /// 根据关键字和设备类型分页查询设备信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyWorld"></param>
        /// <param name="typeId"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<DeviceInfo> QueryByKeyWord(int pageIndex, int pageSize, string keyWorld, int typeId, out int total)
        {
            try
            {
                // For pageIndex 1, pageSize 10, a null keyword and typeId 3, the query holds
                // pageIndex=1&pageSize=10&keyWord=&typeId=3.
                string url = string.Format("Device/GetDevicesByPage?pageIndex={0}&pageSize={1}&keyWord={2}&typeId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyWorld ?? string.Empty), typeId, Session.Token);

                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                

                // total is copied before the result check, so a failure code still passes the
                // server's total through; -1 in the catch marks an exception.
                total = customResult.total;
                // The empty list is returned when data is null or result is not 1.
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<DeviceInfo>();
                }

                List<DeviceInfo> list = JsonConvert.DeserializeObject<List<DeviceInfo>>(customResult.data.ToString());
                if (list == null)
                    return new List<DeviceInfo>();

                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询设备信息错误", e, null);
                total = -1;
                return new List<DeviceInfo>();
            }
        }

        /// <summary>
        /// 获取设备总数
        /// </summary>
        /// <returns></returns>
        public int GetDeviceCount()
        {
            string url = string.Format("Device/GetDeviceCount?token={0}", Session.Token);

            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);               
            
            // A failure code or a null data returns 0. There is no try/catch, so other errors
            // reach the caller.
            if (customResult.data == null || customResult.result != 1)
            {
                return 0;
            }

            // data holds a bare JSON number that parses straight to int; for example, the text 42
            // gives 42.
            int count = JsonConvert.DeserializeObject<int>(customResult.data.ToString());
            
            return count;
        }

        /// <summary>
        /// 添加设备信息
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public CustomResult AddDeviceInfo(DeviceInfo device)
        {
            try
            {
                // Session.LoginUser.StaffInfo.Id is read inside the try, so with no logged-in user
                // the NullReferenceException is logged and null is returned before any request is
                // sent.
                QueryParam queryPara = new QueryParam() { Data = device, Token = Session.Token, UserId = Session.LoginUser.StaffInfo.Id };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Device/AddDeviceInfo", queryPara);               
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加设备报错", e, null);
                return null;
            }
        }

        /// <summary>
        /// 修改设备信息
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public CustomResult ModifyDeviceInfo(DeviceInfo device)
        {
            try
            {
                // Carries the same UserId as AddDeviceInfo; the CustomResult is passed up unread.
                QueryParam queryPara = new QueryParam() { Data = device, Token = Session.Token, UserId = Session.LoginUser.StaffInfo.Id };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Device/ModifyDeviceInfo", queryPara);             
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改设备报错", e, null);
                return null;
            }
        }

        /// <summary>
        /// 删除设备
        /// </summary>
        /// <param name="devices"></param>
        /// <returns></returns>
        public CustomResult DeleteDeviceInfo(List<DeviceInfo> devices)
        {
            try
            {
                // All selected devices go in one request, together with the acting user's Id.
                QueryParam queryPara = new QueryParam() { Data = devices, Token = Session.Token, UserId = Session.LoginUser.StaffInfo.Id };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Device/DeleteDeviceInfo", queryPara);               
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除设备报错", e, null);
                return null;
            }
        }

        /// <summary>
        /// 根据设备类型按年份查询设备信息
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public List<DeviceInfo> GetDeviceInfosByYears(int typeId)
        {
            // Any exception is swallowed without logging and becomes an empty list, so an error
            // looks the same as finding no devices.
            try
            {
                string url = string.Format("Device/GetDeviceInfosByYears?typeId={0}&token={1}", typeId, Session.Token);

                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);               
                    
                // result is not read; only null data or a JSON null leads to the empty list.
                if (customResult.data == null)
                    return new List<DeviceInfo>();

                List<DeviceInfo> deviceInfos = JsonConvert.DeserializeObject<List<DeviceInfo>>(customResult.data.ToString());
                if (deviceInfos == null)
                {
                    return new List<DeviceInfo>();
                }
                return deviceInfos;
            }
            catch (Exception)
            {
                return new List<DeviceInfo>();
            }
        }

        /// <summary>
        /// 根据设备型号和设备名查询设备信息
        /// </summary>
        /// <param name="model">型号</param>
        /// <param name="name">设备名</param>
        /// <returns></returns>
        public DeviceInfo GetDeviceInfoByModelAndName(string model, string name)
        {
            try
            {
                // model and name go into the query string as given, with no escaping.
                string url = string.Format("Device/GetDeviceInfoByModelAndName?model={0}&name={1}&token={2}", model, name, Session.Token);

                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
              
                // Null data, a JSON null and any exception all return null, and nothing is logged,
                // so the caller cannot tell "not found" from an error.
                if (customResult.data == null)
                    return null;

                DeviceInfo deviceInfo = JsonConvert.DeserializeObject<DeviceInfo>(customResult.data.ToString());
                if (deviceInfo == null)
                {
                    return null;
                }
                return deviceInfo;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
