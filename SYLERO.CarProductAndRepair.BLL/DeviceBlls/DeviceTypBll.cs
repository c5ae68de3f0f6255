/*
 * Reads device types and device records from a remote service with GET requests that carry the
 * session token in the query string, and deserializes the JSON payload into model objects. When
 * the payload is missing or deserializes to null, each method falls back to an empty list or a
 * blank DeviceInfo, so callers never receive null. Exceptions are not caught here and reach the
 * caller.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.BLL.DeviceBlls
{
    public class DeviceTypBll
    {
        public List<DeviceType> GetAllDeviceTypes()
        {
            var url = String.Format("Device/GetAllDeviceTypes?token={0}", SYLERO.CarManager.Common.Session.Token);
            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // Only a null payload is checked here. The response's result code is not looked at
            // before deserializing.
            if (customResult.data == null) return new List<DeviceType>();
            List<DeviceType> types = JsonConvert.DeserializeObject<List<DeviceType>>(customResult.data.ToString());
            if (types == null) return new List<DeviceType>();
            return types;
        }

        public List<DeviceInfo> GetDeviceInfoByTypeId(int typeId)
        {
            var url = String.Format("Device/GetDeviceInfoByTypeId?typeId={0}&token={1}", typeId, SYLERO.CarManager.Common.Session.Token);
            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (customResult.data == null) return new List<DeviceInfo>();
            List<DeviceInfo> types = JsonConvert.DeserializeObject<List<DeviceInfo>>(customResult.data.ToString());
            if (types == null) return new List<DeviceInfo>();
            return types;
        }

        public DeviceInfo GetDeviceInfoById(int id)
        {
            var url = String.Format("Device/GetDeviceInfoById?id={0}&token={1}", id, SYLERO.CarManager.Common.Session.Token);
            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // A missing record yields a default-constructed DeviceInfo rather than null, so
            // callers must inspect its fields to tell it apart from a real record.
            if (customResult.data == null) return new DeviceInfo();
            DeviceInfo types = JsonConvert.DeserializeObject<DeviceInfo>(customResult.data.ToString());
            if (types == null) return new DeviceInfo();
            return types;
        }
    }
}
