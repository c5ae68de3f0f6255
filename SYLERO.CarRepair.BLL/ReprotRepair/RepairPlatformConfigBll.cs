/*
 * Client for the RepairPlatformCarInfoConfig endpoints, which hold whole-vehicle review
 * conclusions tied to a repair order or task. Save and status change post the model inside a
 * QueryParam with the session token. The two reads use GET URLs and wrap their parsing in try
 * blocks that log and return null. Save reports -1 for a null model or any result other than 1,
 * and otherwise returns the integer from data.
 */
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Common;
using Newtonsoft.Json;

namespace SYLERO.CarRepair.BLL.ReprotRepair
{
    public class RepairPlatformConfigBll
    {
        /// <summary>
        /// Saves one configuration record and returns the integer the server puts in data, or -1.
        /// </summary>
        public int SaveRepairPlatformCarInfoConfigInfo(RepairPlatformCarInfoConfigInfo argument)
        {
            if (argument == null) return -1;

            QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairPlatformCarInfoConfig/SaveRepairPlatformCarInfoConfigInfo", requestPara);
            if (cr.result != 1) return -1;
            int i = JsonConvert.DeserializeObject<int>(cr.data.ToString());

            if (cr.result == 1) return i;
            else return -1;
        }

        /// <summary>
        /// 改变审核意见状态
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool ChangeRepairPlatformCarInfoStatus(RepairPlatformCarInfoConfigInfo model)
        {
            if (model == null) return false;

            QueryParam requestPara = new QueryParam() { Data = model, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairPlatformCarInfoConfig/ChangeRepairPlatformCarInfoStatus", requestPara);
            // data is parsed as a bool only when it is present, so a null data does not throw
            // here; the value returned below depends only on result.
            bool i = cr.data != null && JsonConvert.DeserializeObject<bool>(cr.data.ToString());

            // true means the request came back with result 1, whatever bool the server put in
            // data.
            if (cr.result == 1) return true;
            else return false;
        }


        /// <summary>
        /// 获取工单/任务的整车审核结论
        /// </summary>
        /// <param name="repairOrderOrTaskId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public RepairPlatformCarInfoConfigInfo GetRepairPlatformCarInfoConfigInfo(int repairOrderOrTaskId, RepairPlatformCarInfoConfigType type)
        {
            try
            {
                string token = Session.Token;
                // type is an enum passed to string.Format, so its member name, not its numeric
                // value, goes into the URL; ReportRepairBLLS.Query instead casts its status to
                // int.
                string url = string.Format("RepairPlatformCarInfoConfig/GetRepairPlatformCarInfoConfigInfo?repairOrderOrTaskId={0}&type={1}&token={2}", repairOrderOrTaskId, type, token);

                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // data is read as a single object. A null data throws on ToString and is handled
                // by the catch below.
                RepairPlatformCarInfoConfigInfo list = JsonConvert.DeserializeObject<RepairPlatformCarInfoConfigInfo>(cr.data.ToString());

                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GetRepairPlatformCarInfoConfigInfo()", ex.InnerException);
                return null;
            }
        }


        /// <summary>
        /// 根据提报单或任务单详情返回该详情的维修整车部位的配置列表，用来给提报单设备维修检测综合结论审核联动使用
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="platformConfigId"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<RepairPlatformCarInfoConfigInfo> GetRepairPlatformCarInfoConfigInfosOfRepairBypage(int pageIndex, int pageSize, int platformConfigId, out int total)
        {
            try
            {
                string token = Session.Token;
                string url = string.Format("RepairPlatformCarInfoConfig/GetRepairPlatformCarInfoConfigInfosOfRepairBypage?pageIndex={0}&pageSize={1}&platformConfigId={2}&token={3}", pageIndex, pageSize,platformConfigId, token);

                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // total comes from the server's count for paging, and it falls back to 0, with the
                // list to null, when anything in the block throws.
                List<RepairPlatformCarInfoConfigInfo> list = JsonConvert.DeserializeObject<List<RepairPlatformCarInfoConfigInfo>>(cr.data.ToString());
                total = cr.total;

                return list;
            }
            catch (Exception ex)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "GetRepairPlatformCarInfoConfigInfosOfRepairBypage()", ex.InnerException);
                return null;
            }
        }
    }
}
