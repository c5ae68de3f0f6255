/*
 * Manufacturer operations built on the same HttpClientHelper and Session.Token pattern: keyword
 * and advanced paged queries, add, delete and modify, and lookups by number or by name. The paged
 * queries never return null and report the count through total. The keyword query sets total to -1
 * after an exception, and the advanced query sets 0 on every failure. Mutations return the
 * server's CustomResult unchanged, or null after logging. The two single lookups return null on a
 * failure code, null data or an exception, and an empty FactoryInfo when data is a JSON null.
 */
namespace SYLERO.CarManager.BLL.FactoryBLLS
{
    using System;
    using System.Collections.Generic;
    using SYLERO.CarManager.Common;
    using SYLERO.CarManager.Model;
    using SYLERO.CarManager.Common.Helpers;
    using Newtonsoft.Json;

    /// <summary>
    /// 厂商管理
    /// </summary>
    public class FactoryFormBLLS
    {
        /// <summary>
        /// 根据关键字，获取厂商信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyWorld"></param>
        /// <returns></returns>
        public List<FactoryInfo> QueryByKeyWord(int pageIndex, int pageSize, string keyWorld,out int total)
        {
            try
            {
                // Uri.EscapeDataString keeps characters such as & inside the keyword value; for
                // example, the keyword "A&B" is sent as keyWord=A%26B.
                string url = string.Format("Factory/GetFactorysByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWorld ?? string.Empty), Session.Token);

                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);                

                // total is copied before the result check, so a failure code still yields the
                // server's total; the catch sets -1.
                total = customResult.total;
                // The empty list is returned when data is null or result is not 1.
                if (customResult.data == null || customResult.result != 1)
                {
                    return new List<FactoryInfo>();
                }

                // data is turned back into JSON text and parsed as a list; a JSON null becomes an
                // empty list.
                List<FactoryInfo> list = JsonConvert.DeserializeObject<List<FactoryInfo>>(customResult.data.ToString());
                if (list == null)
                    return new List<FactoryInfo>();

                return list;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询厂商信息错误", e, null);
                total = -1;
                return new List<FactoryInfo>();
            }
        }

        /// <summary>
        /// 添加厂商信息
        /// </summary>
        /// <param name="factory"></param>
        /// <returns></returns>
        public CustomResult AddFactoryfInfo(FactoryInfo factory)
        {
            try
            {
                // Only Data and Token are set; no UserId is sent, unlike the device mutations. The
                // CustomResult is returned unread, or null after a logged exception.
                QueryParam queryPara = new QueryParam() { Data = factory, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Factory/AddFactory", queryPara);   
                return customResult;            
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "添加厂商信息错误", e, null);
                return null;
            }
        }

        /// <summary>
        /// 删除厂商信息
        /// </summary>
        /// <param name="staff"></param>
        /// <returns></returns>
        public CustomResult DeleteFactoryInfo(List<FactoryInfo> staff)
        {
            try
            {
                // All selected factories go in one request as the list in Data.
                QueryParam queryPara = new QueryParam() { Data = staff, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Factory/DeleteFactory ", queryPara);             
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除厂商信息错误", e, null);
                return null;
            }
        }

        /// <summary>
        /// 高级查询信息
        /// </summary>
        /// <param name="factory"></param>
        /// <returns></returns>
        public List<FactoryInfo> AdvancedQuery(FactoryInfo factory, int pageIndex, int pageSize, out int total)
        {
            try
            {
                
                // Criteria travel as Data in the POST body with PageIndex and PageSize rather than
                // in the URL.
                QueryParam queryPara = new QueryParam() { PageIndex = pageIndex, PageSize = pageSize, Data = factory, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Factory/QueryFactorysByPage", queryPara);                
                
                if (customResult.data == null || customResult.result != 1)
                {
                    total = 0;   
                    return new List<FactoryInfo>();
                }

                List<FactoryInfo> list = JsonConvert.DeserializeObject<List<FactoryInfo>>(customResult.data.ToString());
                if (list == null)
                {
                    total = 0;
                    return new List<FactoryInfo>() ;
                }
                // total is read only after the list has parsed, so every failure path above
                // reports 0.
                total = customResult.total;
                return list;
            }
            catch (Exception e)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "高级查询错误", e, null);
                return new List<FactoryInfo>();
            }
        }

        /// <summary>
        /// 修改厂商信息
        /// </summary>
        /// <param name="factory"></param>
        /// <returns></returns>
        public CustomResult ModifyFactoryInfo(FactoryInfo factory)
        {
            try
            {
                // Same body shape as AddFactoryfInfo; null comes only from the catch.
                QueryParam queryPara = new QueryParam() { Data = factory, Token = Session.Token };
                CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Factory/ModifyFactory", queryPara);      
                return customResult;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改厂家信息错误", e, null);
                return null;
            }
        }

        /// <summary>
        /// 根据编号查询厂家信息
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public FactoryInfo GetFactoryInfoByNo(string no)
        {
            try
            {
                // no is placed in the query string as given, with no escaping.
                string url = string.Format("Factory/GetFactoryByNo?no={0}&token={1}",no, Session.Token);

                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);               
                
                // The same either-or test is used here.
                if (customResult.data == null || customResult.result != 1)
                {
                    return null;
                }

                FactoryInfo factory = JsonConvert.DeserializeObject<FactoryInfo>(customResult.data.ToString());
                // A JSON null in data gives an empty FactoryInfo, so null from this method means a
                // failure code, missing data or a logged exception.
                if (factory == null)
                    return new FactoryInfo();

                return factory;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询厂商信息错误", e, null);
                return null;
            }
        }

        /// <summary>
        /// 根据名称查询厂家信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public FactoryInfo GetFactoryInfoByName(string name)
        {
            try
            {
                // Works like GetFactoryInfoByNo but looks up by name; the name also goes into the
                // query string as given.
                string url = string.Format("/Factory/GetFactoryInfoByName?name={0}&token={1}", name, Session.Token);

                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                

                if (customResult.data == null || customResult.result != 1)
                {
                    return null;
                }

                // Same outcomes as GetFactoryInfoByNo: null for a failure or an exception, and an
                // empty FactoryInfo for a JSON null.
                FactoryInfo factory = JsonConvert.DeserializeObject<FactoryInfo>(customResult.data.ToString());
                if (factory == null)
                    return new FactoryInfo();

                return factory;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "查询厂商信息错误", e, null);
                return null;
            }
        }



    }
}
