/*
 * Client-side calls for software system types and for the systems listed under a type, each done
 * as one HTTP request to a server path under "SystemType/" with Session.Token attached. Types are
 * sent and received as DeviceType objects. Lists come back as SystemInfo objects through Json.NET.
 * Every method catches its own exceptions and logs them at SERIOUS level. The list reads return an
 * empty list when the server sends no data, but return null when an exception is caught.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.BLL.SystemBlls
{
    /// <summary>
    ///系统类型管理
    /// </summary>
    public class SystemTypeBLL
    {
        /// <summary>
        /// 获取设备集合类型
        /// </summary>
        /// <returns>设备集合类型</returns>
        public List<DeviceType> GetSystemTypes()
        {
            // A response with no data gives an empty list, while an exception gives null. Callers
            // must handle both.
            try
            {
                string url = string.Format("SystemType/GetSystemTypes?token={0}", Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null) return new List<DeviceType>();
                var list = JsonConvert.DeserializeObject<List<DeviceType>>(result.data.ToString());
                if (list == null) return new List<DeviceType>();
                return list;
            }
            catch (Exception ex)
            {
                // Returning null here differs from the empty-list fallback above, so a caller that
                // checks only Count can fail on a null.
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "GetSystemTypes() Error", ex); return null;
            }
        }
        /// <summary>
        /// 添加软件系统类型
        /// </summary>
        /// <param name="type">类型数据</param>
        /// <returns>添加结果</returns>
        public CustomResult AddSystemType(DeviceType type)
        {
            // The server's CustomResult is returned as it is, with no MessageBox, so the caller
            // must check the result code. A caught exception gives null instead.
            try
            {
                var parm = new QueryParam();
                parm.Data = type;
                parm.Token = Session.Token;
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SystemType/AddSystemType", parm);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "添加集成系统类型报错", ex);
                return null;
            }
        }
        /// <summary>
        /// 修改软件系统类型
        /// </summary>
        /// <param name="type">类型数据</param>
        /// <returns>修改结果</returns>
        public CustomResult ModifySystemType(DeviceType type)
        {
            try
            {
                var parm = new QueryParam();
                parm.Data = type;
                parm.Token = Session.Token;
                // Same pattern as AddSystemType: the result is passed through unchanged, and null
                // comes back on exception.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SystemType/ModifySystemType", parm);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "修改集成系统类型报错", ex);
                return null;
            }
        }
        /// <summary>
        /// 删除软件系统类型
        /// </summary>
        /// <param name="types">类型集合</param>
        /// <returns>删除结果</returns>
        public CustomResult DeleteSystemType(List<DeviceType> types)
        {
            try
            {
                var parm = new QueryParam();
                parm.Data = types;
                parm.Token = Session.Token;
                // All selected types go to the server in a single request. Whether a type that
                // still has systems under it can be deleted is decided by the server's result.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SystemType/DeleteSystemType", parm);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "删除集成系统类型报错", ex);
                return null;
            }
        }
        /// <summary>
        /// 通过系统类型获取其下的所有系统
        /// </summary>
        /// <param name="typeId">系统类型ID</param>
        /// <returns>所有系统集合</returns>
        public List<SystemInfo> GetSystemInfosByTypeId(int typeId)
        {
            try
            {
                // The server path is GetSoftWareInfosByTypeId, although the method is named
                // GetSystemInfosByTypeId.
                string url = string.Format("SystemType/GetSoftWareInfosByTypeId?typeId={0}&token={1}", typeId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null) return new List<SystemInfo>();
                var list = JsonConvert.DeserializeObject<List<SystemInfo>>(result.data.ToString());
                if (list == null) return new List<SystemInfo>();
                return list;
            }
            catch (Exception ex)
            {
                // Returns null on exception, not an empty list.
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "GetSystemInfosByTypeId() Error", ex); return null;
            }
        }
        /// <summary>
        /// 通过系统类型获取其下的所有历史系统
        /// </summary>
        /// <param name="typeId">系统类型ID</param>
        /// <returns>所有历史系统集合</returns>
        public List<SystemInfo> GetSystemSemplInfosByTypeId(int typeId)
        {
            try
            {
                // Same flow as GetSystemInfosByTypeId, against the history path. Missing data
                // gives an empty list; an exception gives null.
                string url = string.Format("SystemType/GetSystemSemplInfosByTypeId?typeId={0}&token={1}", typeId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null) return new List<SystemInfo>();
                var list = JsonConvert.DeserializeObject<List<SystemInfo>>(result.data.ToString());
                if (list == null) return new List<SystemInfo>();
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.SERIOUS, "GetSystemSemplInfosByTypeId() Error", ex); return null;
            }
        }
    }
}
