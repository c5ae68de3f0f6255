/*
 * Customer operations that turn each call into an HTTP request through the shared HttpClientHelper
 * instance and unwrap the CustomResult it returns. Every request carries Session.Token, so a token
 * must be in Session before any method here is called. The two queries parse the data field into a
 * list and give back an empty list rather than null on failure, with the count in total. The add,
 * delete and modify calls return the server's CustomResult unchanged, or null after logging an
 * exception.
 */
namespace SYLERO.CarManager.BLL.CutomerBLLS
{
    using System;
    using System.Collections.Generic;
    using SYLERO.CarManager.Common;
    using SYLERO.CarManager.Model;
    using SYLERO.CarManager.Common.Helpers;
    using Newtonsoft.Json;

    /// <summary>
    /// 客户管理
    /// </summary>
    public class CustomerFormBLL
    {
        /// <summary>
        /// 根据关键字，获取客户信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyWorld"></param>
        /// <returns></returns>
        public List<CustomerInfo> QueryByKeyWord(int pageIndex, int pageSize, string keyWorld, out int total)
        {
            try
            {
                // The keyword goes into the query string escaped, the token as it is.
                string url = string.Format("Customer/GetCustomersByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWorld ?? string.Empty), Session.Token);

                // For pageIndex 2, pageSize 20 and keyword "red car" the query holds
                // pageIndex=2&pageSize=20&keyWord=red%20car; a null keyword gives keyWord= with
                // nothing after it.
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // total is copied before the result check, so on a failure code the caller still
                // gets the server's total, unlike AdvancedQuery, which reports 0.
                total = customResult.total;
                // The empty list is returned when data is null or result is not 1.
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<CustomerInfo>();
                }

                // data is turned back into JSON text and parsed as a list; a JSON null yields
                // null, which is swapped for an empty list.
                List<CustomerInfo> list = JsonConvert.DeserializeObject<List<CustomerInfo>>(customResult.data.ToString());
                if (list == null)
                    return new List<CustomerInfo>();

                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询客户信息错误", e, null);
                // -1 lets a caller tell an exception apart from an empty page.
                total = -1;
                return new List<CustomerInfo>();
            }
        }

        /// <summary>
        /// 添加客户信息
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public CustomResult AddCustomerfInfo(CustomerInfo customer)
        {
            try
            {
                // The returned CustomResult is passed up without reading result, so the caller
                // decides success and must also handle null, which comes only from the catch.
                QueryParam queryPara = new QueryParam() { Data = customer, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Customer/AddCustomer", queryPara);
           
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加客户信息错误", e, null);
                return null;
            }
        }

        /// <summary>
        /// 删除客户信息
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public CustomResult DeleteCustomerInfo(List<CustomerInfo> customer)
        {
            try
            {
                // All selected customers go in one request as the list in Data.
                QueryParam queryPara = new QueryParam() { Data = customer, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Customer/DeleteFactory", queryPara);
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除客户信息错误", e, null);
                return null;
            }
        }

        /// <summary>
        /// 高级查询信息
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public List<CustomerInfo> AdvancedQuery(CustomerInfo customer, int pageIndex, int pageSize, out int total)
        {
            try
            {
               
                // The filter travels as Data in the POST body with PageIndex and PageSize, not in
                // the URL as in QueryByKeyWord.
                QueryParam queryPara = new QueryParam() { PageIndex = pageIndex, PageSize = pageSize, Data = customer, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Customer/QueryCustomersByPage", queryPara);         

                if (customResult.data == null || customResult.result != 1)
                {
                    // Every failure path sets total to 0; total comes from the server only once a
                    // list has been parsed.
                    total = 0;
                    return new List<CustomerInfo>();
                }

                List<CustomerInfo> list = JsonConvert.DeserializeObject<List<CustomerInfo>>(customResult.data.ToString());
                if (list == null)
                {
                    total = 0;
                    return new List<CustomerInfo>();
                }
                total = customResult.total;
                return list;
            }
            catch (Exception e)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", e, null);
                return new List<CustomerInfo>();
            }
        }

        /// <summary>
        /// 修改客户信息
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public CustomResult ModifyFactoryInfo(CustomerInfo customer)
        {
            try
            {
                // Same request shape as AddCustomerfInfo; null is returned only from the catch.
                QueryParam queryPara = new QueryParam() { Data = customer, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Customer/ModifyFactory", queryPara);
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改厂家信息错误", e, null);
                return null;
            }
        }
    }
}
