/*
 * Fetches one page of factory records matching a keyword from the web service and turns the JSON
 * payload into a list. The caller always gets a list back. Any exception is logged, and total is
 * set to -1.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;

namespace SYLERO.CarProductAndRepair.BLL.FactoryBlls
{
    public class FactoryFormBlls
    {

        public List<FactoryInfo> QueryByKeyWord(int pageIndex, int pageSize, string keyWorld, out int total)
        {
            try
            {
                // A null keyword is sent as an empty string, and the keyword is escaped, so "a b"
                // goes out as "a%20b".
                var commandstr = string.Format("Factory/GetFactorysByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}",
                       pageIndex, pageSize, Uri.EscapeDataString(keyWorld ?? string.Empty), Session.Token);
                CustomResult results = HttpClientHelper.Instance.GetHttpResponseMessage(commandstr);
                // Total is read before the data check, so the server's count is reported even when
                // the list returned is empty.
                total = results.total; 
                if (results.data == null && results.result != (int)ResultCodes.Success)
                {
                    return new List<FactoryInfo>();
                }
                 var locationList = JsonConvert.DeserializeObject<List<FactoryInfo>>(results.data.ToString());
                if (locationList == null)
                    return new List<FactoryInfo>();
                return locationList;
            }
            catch (Exception ex)
            {
                 LogHelper.WriteLog(LogLevelEnum.ERROR,"查询厂商信息错误", ex);
                // -1 lets the caller tell a failed request from an empty result page.
                total = -1;
                return  new List<FactoryInfo>();
            }
        }
    }
}
