/*
 * Sends repair delivery records to the server through the HttpClientHelper singleton, tagging each
 * request with Session.Token. Add, modify and delete post the record inside a QueryParam and
 * return true only when the reply's result is 1. A null record returns false without a request.
 * The lookup by repair order id uses a GET and parses data into a list. None of these methods
 * catch exceptions, so errors from the helper or from JSON parsing reach the caller.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarRepair.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SYLERO.CarRepair.BLL.Deliver
{
    /// <summary>
    /// 交车业务类
    /// </summary>
    public class DeliverBLL
    {
        #region
        /// <summary>
        /// 交车时-添加一条交车信息
        /// </summary>
        public bool AddRepairDeliveryInfo(RepairDeliveryInfo argument)
        {
            if (argument == null)
                return false;

            QueryParam param = new QueryParam
            {
                Data = argument,
                Token = Session.Token
            };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("RepairOrder/AddRepairDeliveryInfo", param);
            // A result other than 1 returns false before data is touched.
            if (result.result != 1)
                return false;
            int object_result = JsonConvert.DeserializeObject<int>(result.data.ToString());
            if (result.result == 1)
                return true;
            else
                return false;
        }
        #endregion

        #region
        /// <summary>
        /// 交车时-修改一条交车信息
        /// </summary>
        public bool ModifyRepairDeliveryInfo(RepairDeliveryInfo argument)
        {
            if (argument == null)
                return false;

            QueryParam param = new QueryParam
            {
                Data = argument,
                Token = Session.Token
            };
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("RepairOrder/ModifyRepairDeliveryInfo", param);
            if (result.result == 1)
                return true;
            else
                return false;
        }
        #endregion

        #region
        /// <summary>
        /// 交车时-删除一条交车信息
        /// </summary>
        public bool DeleteRepairDeliveryInfo(RepairDeliveryInfo argument)
        {
            if (argument == null)
                return false;

            QueryParam param = new QueryParam
            {
                Data = argument,
                Token = Session.Token
            };
            // The whole record is posted for deletion, not just its id.
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("RepairOrder/DeleteRepairDeliveryInfo", param);
            if (result.result == 1)
                return true;
            else
                return false;
        }

        #endregion

        #region
        /// <summary>
        /// 交车时-通过维修工单ID获取相关的交车信息
        /// </summary>
        /// <param name="ID">维修工单ID</param>
        public List<RepairDeliveryInfo> GetResRepairDeliveryInfoByRepairId(int ID)
        {
            // The repair order id goes into the repairId query argument. A result other than 1
            // gives null; otherwise data is parsed as a JSON array and returned as it stands.
            string url = string.Format("RepairOrder/GetResRepairDeliveryInfoByRepairId?repairId={0}&token={1}", ID, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (result.result != 1)
            {
                return null;
            }
            List<RepairDeliveryInfo> list_result = JsonConvert.DeserializeObject<List<RepairDeliveryInfo>>(result.data.ToString());
            return list_result;
        }
        #endregion
    }
}
