/*
 * Sends approval or rejection decisions for batches of out-storage orders and reads orders back
 * from the stock service. ChangeOutStorageStaue fills in missing creation times, then posts the
 * whole batch with Session.Token and reports only whether the server answered with result 1.
 * GetInStorageInfoById fetches one order by id, and QueryByDatebase pages through orders by
 * status. Failures inside the try blocks are logged and turned into false, a blank OutStorageInfo
 * or an empty list instead of exceptions.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.BLL.OutStorageBLLS
{
    public class ApproveBLL
    {
        /// <summary>
        /// 修改信息
        /// </summary>
        public bool ChangeOutStorageStaue(List<OutStorageInfo> outInfos)
        {
            // This loop runs before the try block, so a null list throws to the caller rather than
            // returning false. Items whose CreatDate is still the default DateTime get the local
            // current time, and because the objects are changed in place the caller's list sees
            // the new dates.
            foreach (var item in outInfos)
            {
                if (item.CreatDate == new DateTime())
                    item.CreatDate = System.DateTime.Now;
            }
            try
            {
                QueryParam test = new QueryParam() { Data = outInfos, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Stock/ChangeOutStorageStaue", test);
                if (result.result != 1)
                {
                    return false;
                }
                // The reply's data is ignored; success depends only on result being 1.
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "审批/打回出库信息报错", ex);
                return false;
            }
        }

        /// <summary>
        /// 根据id查询实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public OutStorageInfo GetInStorageInfoById(int id)
        {
            try
            {
                var url = string.Format("Stock/GetOutStorageOrderById?id={0}&token={1}", id, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null || result.result != 1 )
                {
                    // A fresh OutStorageInfo, not null, stands for failure or "not found", so
                    // callers must inspect its fields instead of testing for null.
                    return new OutStorageInfo();
                }
                var model = JsonConvert.DeserializeObject<OutStorageInfo>(result.data.ToString());
                if (model == null) return new OutStorageInfo();
                return model;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据id查询出库单信息异常", ex);
                return new OutStorageInfo();
            }
        }


        /// <summary>
        /// Same flow as ApprovalBLL.QueryByDatebase but against a different endpoint; param is
        /// posted as-is, so any token it needs must already be set on it.
        /// </summary>
        public List<OutStorageInfo> QueryByDatebase(StorageQueryParam param, out int total)
        {
            try
            {
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<StorageQueryParam>("Stock/QueryAllOutStarageByStatus", param);
                total = result.total;
                if (result.data == null || result.result != 1)
                {
                    return new List<OutStorageInfo>();
                }
                var outStarges = JsonConvert.DeserializeObject<List<OutStorageInfo>>(result.data.ToString());
                if (outStarges == null) return new List<OutStorageInfo>();
                return outStarges;
            }
            catch (Exception ex)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "审核出库高级查询错误", ex);
                return new List<OutStorageInfo>();
            }
        }
    }
}
