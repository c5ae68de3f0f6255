/*
 * Wraps the delivery HTTP endpoints for the client. Each method builds either a QueryParam body or
 * a query-string URL carrying Session.Token and sends it through the shared HttpClientHelper
 * instance. It then turns the response into a bool, a list or a single DeliverInfo. A response
 * counts as successful only when its result field equals 1. Write methods return false otherwise,
 * and the paged read returns an empty list on failure.
 */
using System;
using System.Collections.Generic;
 
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
 
namespace SYLERO.CarProductAndRepair.BLL.ManufactureBlls
{
    public   class DeliverBll
    {

        /// <summary>
        /// Posts the model as Data with the session token and returns true only when the server's
        /// result code is 1, so any other code, including 0, reads as failure.
        /// </summary>
        public bool AddDeliverInfo(DeliverInfo model)
        {
            QueryParam queryParam = new QueryParam() { Data = model, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/AddDeliverInfo", queryParam);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

        public bool ModifyDeliverInfo(DeliverInfo model)
        {
            QueryParam queryParam = new QueryParam() { Data = model, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/ModifyDeliverInfo", queryParam);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the whole list in one request, so a single result code covers every entry and the
        /// caller gets no per-item outcome.
        /// </summary>
        public bool DeleteDeliverInfos(List<DeliverInfo> addObj)
        {
            QueryParam queryParam = new QueryParam() { Data = addObj, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/DeleteDeliverInfos", queryParam);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Despite its name, this calls the paged delivery endpoint filtered by systemId. It never
        /// returns null: a non-1 result, a null deserialization or any exception (which is logged)
        /// all yield a new empty list, so callers cannot tell a failure from an empty page.
        /// </summary>
        public List<DeliverInfo> GetCertificateInfosByPage(int pageIndex, int pageSize, int systemId)
        {
            try
            {
                string url = String.Format("Deliver/GetDeliverInfosByPage?pageIndex={0}&pageSize={1}&systemId={2}&token={3}",
     pageIndex, pageSize, systemId, Session.Token);
                var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return new List<DeliverInfo>();
                }
               var deliverInfo = JsonConvert.DeserializeObject<List<DeliverInfo>>(result.data.ToString());
                if (deliverInfo == null) {
                    return new List<DeliverInfo>();
                }
                return deliverInfo;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "根据系统获取发货信息", ex);
                return new List<DeliverInfo>();
            }
        }


        /// <summary>
        /// Data carries only the bare production system id, not a DeliverInfo object.
        /// </summary>
        public bool SureDeliverInfo(int productionSystemId)
        {
            QueryParam queryParam = new QueryParam() { Data = productionSystemId, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/SureDeliverInfo", queryParam);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

        public bool AddResaveDeliverFiles(List<DeliverFileInfo> models) {
            QueryParam queryParam = new QueryParam() { Data = models, Token = Session.Token };
            var result = HttpClientHelper.Instance.PostHttpResponseMessage("Deliver/AddResaveDeliverFiles", queryParam);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

      /// <summary>
      /// There is no try/catch here, so malformed JSON throws from deserialization to the caller. A
      /// result other than 1 returns null rather than an empty object.
      /// </summary>
      public  DeliverInfo QueryById(int ID) {
          
          string url = String.Format("Deliver/QueryById?Id={0}&token={1}", ID, Session.Token);
          var result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
          if (result.result != 1) return null;
          return JsonConvert.DeserializeObject<DeliverInfo>(result.data.ToString());
        }
    }
}
