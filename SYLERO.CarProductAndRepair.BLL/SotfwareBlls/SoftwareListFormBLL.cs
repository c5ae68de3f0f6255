/*
 * Software records are searched, fetched and changed through SoftWare endpoints, each request
 * carrying the current Session.Token through HttpClientHelper.Instance. The two paged queries
 * report failure by setting total to -1 and returning an empty list, so a caller can tell an error
 * from an empty page whose total comes from the server. The write calls return true only when
 * result is 1. Those write calls, like the lookup by id, have no exception handling, so network or
 * parsing errors reach the caller. The class holds no fields, so any instance behaves the same.
 */
using SYLERO.CarManager.Common.Helpers;
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;
using Newtonsoft.Json;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;

namespace SYLERO.CarProductAndRepair.BLL.SotfwareBlls
{
    public class SoftwareListFormBLL
    {
        /// <summary>
        /// 根据关键字及软件类型分页查询软件信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="keyword"></param>
        /// <param name="tpyeID"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<SoftWareInfo> QueryByKeyword(int pageIndex, int pageSize, string keyword, int tpyeID, out int total)
        {
            try
            {
                // With keyword null and type 3 the query carries keyWord=&typeId=3; the keyword is
                // escaped so spaces or & stay inside the parameter.
                string url = string.Format("SoftWare/GetSoftWaresByPage?pageIndex={0}&pageSize={1}&keyWord={2}&typeId={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyword ?? string.Empty), tpyeID, Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (customResult.result != 1)
                {
                    // -1 marks a failed call, kept apart from any count the server itself returns.
                    total = -1;
                    return new List<SoftWareInfo>();
                }
                // Set before parsing; if the parse then gives null, it is overwritten with -1
                // below so total and the empty list agree.
                total = customResult.total;
                List<SoftWareInfo> list = JsonConvert.DeserializeObject<List<SoftWareInfo>>(customResult.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<SoftWareInfo>();
                }
                return list;
            }
            catch (Exception e)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "查询软件信息错误", e);
                return new List<SoftWareInfo>();
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="modifyObj"></param>
        public bool ModifyData(SoftWareInfo modifyObj)
        {
            // No try/catch here: exceptions from the HTTP helper propagate to the caller, unlike
            // in the paged queries.
            QueryParam param = new QueryParam()
            {
                Data = modifyObj,
                Token = Session.Token
            };
            CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SoftWare/ModyfySoftWare", param);
            // The server's data is not read; true means only that result was 1.
            if (customResult.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="delObj"></param>
        public bool DeleteData(List<SoftWareInfo> delObj)
        {
            // The whole selection is deleted in one request, so true means result 1 for the batch
            // as a whole.
            QueryParam param = new QueryParam()
            {
                Data = delObj,
                Token = Session.Token
            };
            CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SoftWare/DeleteSoftWare", param);
            if (customResult.result != 1) return false;
            return true;
        }

        /// <summary>
        /// 添加新数据
        /// </summary>
        /// <param name="addObj"></param>
        public bool AddNewData(SoftWareInfo addObj)
        {
            QueryParam param = new QueryParam()
            {
                Data = addObj,
                Token = Session.Token
            };
            CustomResult customResult = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("SoftWare/AddSoftWare", param);
            if (customResult.result != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 根据id查询软件信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SoftWareInfo QueryById(int id)
        {
            string url = string.Format("SoftWare/GetSoftWareById?id={0}&token={1}", id, Session.Token);
            CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // Failure returns a new empty SoftWareInfo rather than null, so callers get default
            // field values on a miss.
            if (customResult.result != 1)
            {
                return new SoftWareInfo();
            }
            SoftWareInfo oldob = JsonConvert.DeserializeObject<SoftWareInfo>(customResult.data.ToString());
            if (oldob == null) return new SoftWareInfo();
            return oldob;
        }

        /// <summary>
        /// 根据id查询软件历史信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="id"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<SoftWareInfo> GetHistorySoftWareInfosBysoftId(int pageIndex, int pageSize, int id, out int total)
        {
            try
            {
                // Follows the same failure rule as QueryByKeyword: total is -1 after a bad result,
                // a null parse or an exception.
                string url = string.Format("SoftWare/GetHistorySoftWareInfosBysoftId?pageIndex={0}&pageSize={1}&id={2}&token={3}", pageIndex, pageSize, id, Session.Token);
                CustomResult customResult = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (customResult.result != 1)
                {
                    total = -1;
                    return new List<SoftWareInfo>();
                }
                total = customResult.total;
                List<SoftWareInfo> list = JsonConvert.DeserializeObject<List<SoftWareInfo>>(customResult.data.ToString());
                if (list == null)
                {
                    total = -1;
                    return new List<SoftWareInfo>();
                }
                // On success total holds the server's count for this item's history and the list
                // holds one page of it.
                return list;
            }
            catch (Exception e)
            {
                total = -1;
                LogHelper.WriteLog(LogLevelEnum.Error, "根据软件Id查询软件历史信息错误", e);
                return new List<SoftWareInfo>();
            }
        }
    }
}
