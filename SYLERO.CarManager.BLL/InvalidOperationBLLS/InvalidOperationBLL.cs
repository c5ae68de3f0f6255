/*
 * Wraps the server's invalidation-approval endpoints for the client. Each method builds either a
 * query-string URL or a QueryParam holding the model and Session.Token, sends it through the
 * shared HttpClientHelper.Instance, and turns the returned CustomResult into a typed value. Only
 * result code 1 counts as success. Exceptions raised inside a call are logged through LogHelper
 * and mapped to null, false or a total of 0. Every request carries Session.Token, so the session
 * must hold a token before any of these methods is used.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.BLL.InvalidOperationBLLS
{
    public class InvalidOperationBLL
    {

        /// <summary>
        /// Runs a paged search by sending the condition object as Data, together with the page size
        /// and index unchanged. On any failure it returns null rather than an empty list, and total
        /// is 0, so callers must check for null.
        /// </summary>
        public List<InvalidOperationMode> SearchByCondition(InvalidOperationMode condition, int pageSize, int pageIndex, out int total)
        {
            try
            {
                QueryParam param = new QueryParam();
                param.Data = condition;
                param.PageIndex = pageIndex;
                param.PageSize = pageSize;
                param.Token = Session.Token;
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Invalid/QueryInvalidOperationModesByPage", param);
                // Every path assigns total because it is an out parameter.
                if (result.result != 1)
                {
                    total = 0;
                    return null;
                }
                // result.data is turned back into text so JsonConvert can parse it. If data is
                // null with code 1, ToString throws, and the catch returns null with total 0.
                string json = (result.data).ToString();
                List<InvalidOperationMode> models = JsonConvert.DeserializeObject<List<InvalidOperationMode>>(json);
                if (models == null)
                {
                    total = 0;
                    return null;
                }
                // total is the server's count, not models.Count, so it can be larger than the
                // page, for example 57 records with a page size of 20.
                total = result.total;
                return models;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "作废审批模块，查询操作错误", ex);
                total = 0;
                return null;
            }
        }

        /// <summary>
        /// Fetches one record by GET, with the ID and token in the query string. Null is returned
        /// for a non-1 code, for a null parse and for an exception, so null does not separate "not
        /// found" from an error.
        /// </summary>
        public InvalidOperationMode GetByID(int ID)
        {
            try
            {
                string url = string.Format("/Invalid/GetInvalidOperationModeById?id={0}&token={1}", ID, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                string json = (result.data).ToString();
                InvalidOperationMode model = JsonConvert.DeserializeObject<InvalidOperationMode>(json);
                if (model == null)
                    return null;
                return model;
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据ID查询异常", ex);
                return null;
            }
            
        }

        /// <summary>
        /// Looks a record up by order number and order type. The response data is parsed as
        /// OutStorageInfo, and null is returned on every failure path.
        /// </summary>
        public OutStorageInfo GetByNoAndType(string no,int type)
        {
            try
            {
                string url = string.Format("/Invalid/GetInvalidOperationModeByTypeAndNo?type={0}&no={1}&token={2}", type, no, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                string json = (result.data).ToString();
                OutStorageInfo model = JsonConvert.DeserializeObject<OutStorageInfo>(json);
                if (model == null)
                    return null;
                return model;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "根据订单编号和订单类型获取作废审批单，异常", ex);
                return null;
            }
        }

        /// <summary>
        /// Posts the whole model. The returned bool reflects only whether the result code was 1,
        /// and the response data is ignored.
        /// </summary>
        public bool ChangedOrderStatus(InvalidOperationMode model)
        {
            try
            {
                QueryParam param = new QueryParam();
                param.Data = model;
                param.Token = Session.Token;
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("/Invalid/ChangeInvalidOperationModeStatus", param);
                if (result.result != 1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "修改作废审批订单状态，异常", ex);
                return false;
            }
        }


        /// <summary>
        /// Submits an invalidation request and follows the same rule as ChangedOrderStatus: true
        /// only for result code 1.
        /// </summary>
        public bool ApplicationInvalid(InvalidOperationMode model)
        {
            try
            {
                QueryParam param = new QueryParam();
                param.Data = model;
                param.Token = Session.Token;
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("/Invalid/ApllicateInvalidOperationMode", param);
                if (result.result != 1)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "作废审批模块，申请作废操作错误", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the raw CustomResult so callers can inspect the code and message themselves. It
        /// returns null only when an exception was caught. The whole list goes as one Data payload
        /// in a single request.
        /// </summary>
        public CustomResult DeletInvalidOperationMode(List<InvalidOperationMode> models)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = models,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Invalid/DelteInvalid", param);
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "删除作废单信息错误", ex);
                return null;
            }
        }


    }
}
