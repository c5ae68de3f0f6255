/*
 * Client-side wrappers for production knot requests, each sending Session.Token with its payload
 * through HttpClientHelper.Instance. The apply, approve and delete methods POST a QueryParam and
 * return true only when result is 1. They show no message and catch nothing, so exceptions reach
 * the caller. The lookup by production id GETs a list and falls back to an empty list when it
 * fails.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.BLL.ProductionKnotBlls
{
    public class ProductionKnotBLL
    {
        /// <summary>
        /// The server's msg is discarded, so a false return carries no reason; a null response
        /// would throw a NullReferenceException at the result check.
        /// </summary>
        public bool AplicationKnotProduction(ProductionKnotInfo moedel)
        {
            QueryParam queryParam = new QueryParam()
            {
                Data = moedel,
                Token = Session.Token
            };
            CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductionKnot/AplicationKnotProduction", queryParam);
            if (httpResponse.result != 1)
                return false;
            return true;
        }
        public bool ApproveKnotProduction(ProductionKnotInfo moedel)
        {
            QueryParam queryParam = new QueryParam()
            {
                Data = moedel,
                Token = Session.Token
            };
            CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductionKnot/ApproveKnotProduction", queryParam);
            if (httpResponse.result != 1)
                return false;
            return true;
        }
        /// <summary>
        /// All knots in moedels go in one request, so the server's single result decides the return
        /// for the whole list.
        /// </summary>
        public bool DeleteKnotProduction(List<ProductionKnotInfo> moedels)
        {
            QueryParam queryParam = new QueryParam()
            {
                Data = moedels,
                Token = Session.Token
            };
            CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductionKnot/DeleteKnotProduction", queryParam);
            if (httpResponse.result != 1)
                return false;
            return true;
        }
        public List<ProductionKnotInfo> GetProductionKnotsByProductionId(int productionId)
        {
            try
            {
                string url = string.Format("ProductionKnot/GetProductionKnotsByProductionId?productionId={0}&token={1}", productionId,Session.Token);

                CustomResult httpResponse = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (httpResponse.result != 1)
                {
                    return new List<ProductionKnotInfo>();
                }
                // data is not null-checked here, but a null throws and the catch below turns it
                // into an empty list, the same outcome as a JSON null or a result other than 1.
                List<ProductionKnotInfo> software = JsonConvert.DeserializeObject<List<ProductionKnotInfo>>(httpResponse.data.ToString());
                if (software == null)
                {
                    return new List<ProductionKnotInfo>();
                }
                return software;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询软件信息错误", ex);
                return new List<ProductionKnotInfo>();
            }
        }

    }
}
