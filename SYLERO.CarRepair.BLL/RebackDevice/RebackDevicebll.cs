/*
 * Client-side wrapper for the RebackDeviceInfo endpoints, covering records of lent and returned
 * devices and a staff work-hour statistics list. Add and modify post a whole list in one request,
 * delete posts a single record, and the two paged reads build GET URLs carrying the session token.
 * The write calls check for result 1 before reading data. The reads run inside try blocks that log
 * through LogHelper and return null with total 0 on any exception.
 */
using SYLERO.CarRepair.Model;
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;

namespace SYLERO.CarRepair.BLL.RebackDevice
{
   /// <summary>
   /// Holds no state; every call reads Session.Token at the moment it runs.
   /// </summary>
   public class RebackDevicebll
    {
       /// <summary>
        /// 添加借还设备信息
       /// </summary>
       /// <param name="argument"></param>
       /// <returns></returns>
        public int AddRebackDeviceInfo(List<RebackDeviceInfo> argument)
        {
            // -1 is the failure value for both a null list and a failed call; an empty list is
            // still sent.
            if (argument == null) return -1;

            QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RebackDeviceInfo/AddRebackDeviceInfo", requestPara);
            if (cr.result != 1) return -1;
            // data carries a single integer as JSON text, which Json.NET parses.
            int i = JsonConvert.DeserializeObject<int>(cr.data.ToString());
            
            if (cr.result == 1) return i;
            else return -1;
        }
        /// <summary>
        /// 修改借还设备信息
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool ModifyRebackDeviceInfo(List<RebackDeviceInfo> argument)
        {
            if (argument == null) return false;

            QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RebackDeviceInfo/ModifyRebackDeviceInfo", requestPara);
            if (cr.result != 1) return false;

            // Unlike in AddRebackDeviceInfo, data is unboxed here rather than parsed, so it must
            // already hold a boxed bool. A null data throws NullReferenceException and any other
            // type throws InvalidCastException, and neither is caught here.
            bool i =(bool)cr.data;

            return i;
        }

        /// <summary>
        /// 删除借还设备信息
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool DeleteRebackDeviceInfo(RebackDeviceInfo argument)
        {
            // Takes one record, whereas add and modify take a list.
            if (argument == null) return false;

            QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RebackDeviceInfo/DeleteRebackDeviceInfo", requestPara);
            if (cr.result != 1) return false;

            bool i = (bool)cr.data;

            return i;
        }


        /// <summary>
        /// 获取指定工单和类型的借还信息列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="type"></param>
        /// <param name="fkId"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<RebackDeviceInfo> GetRebackDeviceInfosByPage(int pageIndex, int pageSize, int type, int fkId, out int total)
        {
            try
            {
                string token = Session.Token;
                // All values are formatted in as they are, with no escaping, and the token goes
                // last.
                string url = string.Format("RebackDeviceInfo/GetRebackDeviceInfosByPage?pageIndex={0}&pageSize={1}&type={2}&fkId={3}&token={4}", pageIndex, 
                                           pageSize, type, fkId, token);

                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // There is no result check, so a failed call whose data is null throws on ToString
                // and ends in the catch, which yields null and total 0.
                List<RebackDeviceInfo> list = JsonConvert.DeserializeObject<List<RebackDeviceInfo>>(cr.data.ToString());
                total = cr.total;

                return list;
            }
            catch (Exception ex)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "GetRebackDeviceInfosByPage()", ex.InnerException);
                return null;
            }
        }
        /// <summary>
        /// 员工工时统计列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="statickey"></param>
        /// <param name="startTime"></param>
        /// <param name="endtime"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<RepairStaticInfo> GetRepairStaticInfos(int pageIndex, int pageSize,int statickey, DateTime startTime, DateTime endtime, out int total) 
        {
            try
            {
                string token = Session.Token;
                // string.Format renders the two DateTime values in the current culture's default
                // format, so the date text in the URL depends on the machine's culture settings.
                string url = string.Format("RebackDeviceInfo/GetRepairStaticInfos?pageIndex={0}&pageSize={1}&statickey={2}&startTime={3}&endtime={4}&token={5}", pageIndex,
                                           pageSize, statickey, startTime, endtime, Session.Token);

                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                List<RepairStaticInfo> list = JsonConvert.DeserializeObject<List<RepairStaticInfo>>(cr.data.ToString());
                total = cr.total;

                return list;
            }
            catch (Exception ex)
            {
                // Any exception, including a failure to parse the list, is logged and reported as
                // null with total 0.
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "GetRebackDeviceInfosByPage()", ex.InnerException);
                return null;
            }
        }
    }
}
