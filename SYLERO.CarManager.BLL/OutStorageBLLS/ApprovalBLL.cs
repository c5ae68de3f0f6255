/*
 * Wraps the stock service's out-storage approval calls for the client. Each method builds a
 * request, sends it through the shared HttpClientHelper.Instance, and turns the reply into a plain
 * value. The write and lookup methods attach the current Session.Token themselves, while
 * QueryByDatebase posts its StorageQueryParam as given. A reply counts as successful only when its
 * result field is 1; payloads in data are turned back into JSON text and parsed with Json.NET.
 * Every method body sits inside a try, so exceptions are logged through LogHelper and become an
 * empty list, false or null, and callers cannot tell a failed call from an empty answer.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.BLL.OutStorageBLLS
{
    public class ApprovalBLL
    {
        /// <summary>
        /// 审核出库高级查询
        /// </summary>
        public List<OutStorageInfo> QueryByDatebase(StorageQueryParam param, out int total)
        {
            try
            {
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<StorageQueryParam>("Stock/QueryOutStorageByStatusOfStore", param);
                // total is copied from the reply before the success checks, so it keeps the
                // server's value even when the method goes on to return an empty list.
                total = result.total;
                if (result.data == null || result.result != 1)
                {
                    return new List<OutStorageInfo>();
                }
                // data is turned back into JSON text with ToString and parsed again; a payload
                // that parses to null is replaced by an empty list on the next line.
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


        /// <summary>
        /// 修改是否已出库
        /// </summary>
        public bool ChangeOutIsInput(OutStorageInfo model)
        {
            try
            {
                // The whole OutStorageInfo travels in Data next to the token, so the server
                // receives every field of the model.
                QueryParam test = new QueryParam() { Data = model, Token = Session.Token };
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Stock/ChangeoutIsInput", test);
                if (result.result != 1)
                {
                    return false;
                }
                // data is cast straight to bool; if it is null or not a boxed bool the cast
                // throws, and the catch below returns false, the same value as a refusal.
                return (bool)result.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改出库同步信息时报错", ex);
                return false;
            }
        }


        /// <summary>
        /// 修改状态
        /// </summary>
        public bool ChangeStatus(OutStorageInfo model)
        {
            try
            {
                QueryParam test = new QueryParam() { Data = model, Token = Session.Token };
                // Same request shape and bool handling as ChangeOutIsInput; only the endpoint
                // differs.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Stock/ChangedOutStoragStatus", test);
                if (result.result != 1)
                {
                    return false;
                }
                return (bool)result.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "", ex);
                return false;
            }
        }

        /// <summary>
        /// 审批延期归还请求
        /// </summary>
        public bool ApproveOutStorageRenewInfo(DeviceOutStorageRenewInfo model)
        {
            try
            {
                QueryParam test = new QueryParam() { Data = model, Token = Session.Token };
                // Uses the same post-then-cast pattern for the renewal approval, so false covers a
                // refusal, a non-1 result and any thrown exception alike.
                var result = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Stock/ApproveOutStorageRenewInfo", test);
                if (result.result != 1)
                {
                    return false;
                }
                return (bool)result.data;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "审批延期归还借料单报错", ex);
                return false;
            }
        }

        /// <summary>
        /// Looks up the pending renewal request for one out-storage order by the order's id, sent
        /// with the token as GET query parameters.
        /// </summary>
        public DeviceOutStorageRenewInfo GetApproveOutStorageRenewInfoByOutStorageId(int outStorageId)
        {
            try
            {
                var url = string.Format("Stock/GetApproveOutStorageRenewInfoByOutStorageId?outStorageId={0}&token={1}", outStorageId, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // This check returns null if either condition holds.
                if (result.data == null || result.result != 1)
                {
                    return null;
                }
                // No fallback object replaces a null parse here, so callers must check for null
                // whichever way the lookup fails.
                var renewInfo = JsonConvert.DeserializeObject<DeviceOutStorageRenewInfo>(result.data.ToString());
                return renewInfo;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据借料单查询待审批延期记录错误", ex);
                return null;
            }
        }

    }

}
