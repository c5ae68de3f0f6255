/*
 * Client-side wrappers that send production ticket operations to a remote service through
 * HttpClientHelper.Instance, attaching Session.Token to every request. The write methods wrap
 * their argument in a QueryParam and POST it. They show the server's msg in a message box when
 * result is not 1, and return the response, or null after logging an exception. The two paging
 * queries turn the reply's data into a List<ProductTicketInfo> and report the server's total
 * through an out parameter: one sends its filters by GET in the query string, the other sends a
 * model as the filter by POST. The single-ticket lookup has no exception handling, so its failures
 * reach the caller.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.BLL.ProductTicketBlls
{
    public class ProductTicketBLL
    {
        /// <summary>
        /// The response is returned once the call completes, whether or not result is 1, so callers
        /// must check result themselves; null means an exception was caught and logged. A null
        /// response from the helper would throw at the result check and so also end as null.
        /// </summary>
        public CustomResult AddProductTicketInfo(ProductTicketInfo model)
        {
            try
            {
                QueryParam queryParam = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token
                };
                CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductTicket/AddProductTicketInfo", queryParam);
                if (httpResponse.result != 1)
                    MessageBox.Show(httpResponse.msg);
                return httpResponse;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加任务单报错", ex);
                return null;
            }
        }

        public CustomResult ModifyProductTicketInfo(ProductTicketInfo model)
        {
            try
            {
                QueryParam queryParam = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token
                };
                CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductTicket/ModifyProductTicketInfo", queryParam);
                if (httpResponse.result != 1)
                    MessageBox.Show(httpResponse.msg);
                return httpResponse;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改任务单报错", ex);
                return null;
            }
        }

        public CustomResult DeleteProductTicketInfos(List<ProductTicketInfo> models)
        {
            try
            {
                // Data holds the whole list, so every ticket in models goes to the server in one
                // request.
                QueryParam queryParam = new QueryParam()
                {
                    Data = models,
                    Token = Session.Token
                };
                CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductTicket/DeleteProductTicketInfos", queryParam);
                if (httpResponse.result != 1)
                    MessageBox.Show(httpResponse.msg);
                return httpResponse;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改任务单报错", ex);
                return null;
            }
        }

        public CustomResult ChangeStatus(ProductTicketInfo model)
        {
            try
            {
                QueryParam queryParam = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token
                };
                CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductTicket/ChangeStatus", queryParam);
                if (httpResponse.result != 1)
                    MessageBox.Show(httpResponse.msg);
                return httpResponse;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改任务单报错", ex);
                return null;
            }
        }

        public List<ProductTicketInfo> GetProductTicketInfoBypage(int pageIndex, int pageSize, string keyWord, int staffId, int status, List<int> CompletionStatuss, out int totle)
        {
            // Assigned before the try so the out parameter has a value on every path; it stays 0
            // when result is not 1 or when something throws before the server total is read, such
            // as a null CompletionStatuss making the foreach throw.
            totle = 0;
            try
            {
                // Joins the statuses with a trailing comma, so [1, 3] gives "1,3," and an empty
                // list gives an empty value.
                string CompletionStatusstr = "";
                foreach (var item in CompletionStatuss)
                {
                    CompletionStatusstr += item.ToString() + ",";
                }
                // Only keyWord is escaped, with null sent as an empty value; the status argument
                // travels under the query key statue.
                string url = string.Format("ProductTicket/GetProductTicketInfoBypage?pageIndex={0}&pageSize={1}&keyWord={2}&staffId={3}&statue={4}&CompletionStatuss={5}&token={6}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), staffId, status, CompletionStatusstr, Session.Token);

                CustomResult httpResponse = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (httpResponse.result != 1)
                {
                    return new List<ProductTicketInfo>();
                }
                // The total is read before deserialization, so if data is null or unreadable the
                // catch returns an empty list while totle keeps the server's count; a JSON null is
                // returned as null rather than as an empty list.
                totle = httpResponse.total;
                List<ProductTicketInfo> products = JsonConvert.DeserializeObject<List<ProductTicketInfo>>(httpResponse.data.ToString());
                return products;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "获取我的生产任务时发生异常", ex);
                return new List<ProductTicketInfo>();
            }
        }

        /// <summary>
        /// Unlike the GET overload, every failure path here sets total to -1, so callers can tell a
        /// failed query from an empty page; the filter travels as the body's Data rather than as
        /// query-string values.
        /// </summary>
        public List<ProductTicketInfo> GetProductTicketInfoBypage(int pageIndex, int pageSize, ProductTicketInfo model, out int total)
        {
            try
            {
                QueryParam queryParam = new QueryParam()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Data = model,
                    Token = Session.Token
                };
                CustomResult httpResponse = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("ProductTicket/GetProductTicketInfoBypage", queryParam);
                // Bails out when data is missing or result is not 1.
                if (httpResponse.data == null || httpResponse.result != 1)
                {
                    total = -1;
                    return new List<ProductTicketInfo>();
                }
                List<ProductTicketInfo> products = JsonConvert.DeserializeObject<List<ProductTicketInfo>>(httpResponse.data.ToString());
                if (products == null)
                {
                    total = -1;
                    return new List<ProductTicketInfo>();
                }
                total = httpResponse.total;
                return products;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", ex);
                total = -1;
                return new List<ProductTicketInfo>();
            }
        }

        /// <summary>
        /// Checks only that data is present, not result, and has no try/catch, so exceptions from
        /// the request or from deserialization propagate to the caller.
        /// </summary>
        public ProductTicketInfo GetProductTicketInfoById(int id)
        {
            string url = string.Format("ProductTicket/GetProductTicketInfoById?id={0}&token={1}", id, Session.Token);

            CustomResult httpResponse = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            if (httpResponse.data == null)
                return null;
            ProductTicketInfo products = JsonConvert.DeserializeObject<ProductTicketInfo>(httpResponse.data.ToString());
            return products;
        }
    }
}
