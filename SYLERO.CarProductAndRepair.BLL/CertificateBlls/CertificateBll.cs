/*
 * Wraps certificate create, modify, delete and query operations as calls to a remote HTTP service,
 * with one CertificateInfo endpoint per method. Write operations post a QueryParam that carries
 * the payload and Session.Token, while reads place their arguments and the token in the query
 * string of a GET. Each method treats a response whose result field is not 1 as failure and maps
 * it to -1, false, null or an empty list. Only the two list queries catch exceptions, log them and
 * return an empty list; the other methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common;
using Newtonsoft.Json;

namespace SYLERO.CarProductAndRepair.BLL.CertificateBlls
{
    public class CertificateBll
    {
        /// <summary>
        /// 【SYLERO.CarProdAndRepairMS】 添加
        /// </summary>
        /// <param name="addObj"></param>
        /// <returns></returns>
        public int AddCertificateInfo(CertificateInfo addObj)
        {


            QueryParam parm = new QueryParam() { Data = addObj, Token = Session.Token };
            string Url = "CertificateInfo/AddCertificateInfo";
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(Url, parm);
            if (result.result != 1)
            {
                // -1 marks failure, so callers must check for it before using the value as an id.
                return -1;
            }
            // On success result.data must hold an integer text; int.Parse throws otherwise, and
            // nothing here catches that.
            return int.Parse(result.data.ToString());
        }
        /// <summary>
        /// 【SYLERO.CarProdAndRepairMS】 添加
        /// </summary>
        /// <param name="addObj"></param>
        /// <param name="certId"></param>
        public bool AddRecodAndCertificate(List<ProductionSystemRecode> addObj, int certId)
        {

            // certId is sent in the PageIndex field rather than as paging input, so the service
            // reads the certificate id from there.
            QueryParam parm = new QueryParam() { Data = addObj, PageIndex = certId, Token = Session.Token };
            string Url = "CertificateInfo/AddRecodAndCertificate";
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(Url, parm);
            // Only result 1 counts as success; any other code becomes false, and no detail from
            // the response is kept.
            if (result.result != 1)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// 【SYLERO.CarProdAndRepairMS】 修改
        /// </summary>
        /// <param name="addObj"></param>
        /// <returns></returns>
        public bool ModifyCertificateInfo(CertificateInfo addObj)
        {


            QueryParam parm = new QueryParam() { Data = addObj, Token = Session.Token };
            string Url = "CertificateInfo/ModifyCertificateInfo";
            // Same post-and-check pattern as the add methods; any response data is ignored.
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(Url, parm);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 【SYLERO.CarProdAndRepairMS】 删除
        /// </summary>
        /// <param name="addObj"></param>
        /// <returns></returns>
        public bool DeleteCertificateInfo(List<CertificateInfo> addObj)
        {


            // The whole list goes in one call, so success or failure is reported for the batch as
            // a whole, not per item.
            QueryParam parm = new QueryParam() { Data = addObj, Token = Session.Token };
            string Url = "CertificateInfo/DeleteCertificateInfo";
            CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage(Url, parm);
            if (result.result != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 【SYLERO.CarProdAndRepairMS】查询合格证列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="systemId"></param>
        /// <returns></returns>
        public List<CertificateInfo> GetCertificateInfosByPage(int pageIndex, int pageSize, int systemId)
        {
            try
            {
                // Values go into the query string as formatted by string.Format; for example,
                // pageIndex 2, pageSize 20 and systemId 5 give
                // ...?pageIndex=2&pageSize=20&systemId=5&token=... followed by the token.
                string Url = string.Format("CertificateInfo/GetCertificateInfosByPage?pageIndex={0}&pageSize={1}&systemId={2}&token={3}",
                    pageIndex, pageSize, systemId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(Url);
                if (result.result != 1)
                {
                    return new List<CertificateInfo>();
                }
                List<CertificateInfo> infoObj = JsonConvert.DeserializeObject<List<CertificateInfo>>(result.data.ToString());
                // A JSON null in data deserializes to null, so it is replaced here to keep the
                // rule that this method never returns null.
                if (infoObj == null)
                {
                    return new List<CertificateInfo>(); ;
                }
                return infoObj;

            }
            catch (Exception ex)
            {
                // Any failure, including a JSON parse error, is logged and returned as the same
                // empty list as "no matches".
                LogHelper.WriteLog(LogLevelEnum.Error, "根据系统获取验收信息", ex);
                return new List<CertificateInfo>();
            }
        }

        /// <summary>
        /// 【SYLERO.CarProdAndRepairMS】查询
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public CertificateInfo QueryById(int ID)
        {

            string Url = string.Format("CertificateInfo/QueryById?Id={0}&token={1}", ID, Session.Token);
            CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(Url);
            // Unlike the list queries, a failure code yields null and exceptions are not caught,
            // so callers must handle both.
            if (result.result != 1)
                return null;
            return JsonConvert.DeserializeObject<CertificateInfo>(result.data.ToString());
        }

        /// <summary>
        /// 【SYLERO.CarProdAndRepairMS】查询
        /// </summary>
        /// <param name="reordId"></param>
        /// <returns></returns>
        public List<CertificateInfo> GetCertificateInfos(int reordId)
        {
            try
            {
                // The parameter is sent under the name reordId, the same spelling as the argument.
                string Url = string.Format("CertificateInfo/GetCertificateInfos?reordId={0}&token={1}", reordId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(Url);
                if (result.result != 1)
                {
                    return new List<CertificateInfo>(); ;
                }
                List<CertificateInfo> infoObj = JsonConvert.DeserializeObject<List<CertificateInfo>>(result.data.ToString());
                if (infoObj == null)
                {
                    return new List<CertificateInfo>(); ;
                }
                return infoObj;

            }
            catch (Exception ex)
            {
                // As in the paged query, errors are logged and turned into an empty list, so
                // callers cannot tell a failed call from a record with no certificates.
                LogHelper.WriteLog(LogLevelEnum.Error, "根据reordId查询合格证时异常", ex);
                return new List<CertificateInfo>();
            }
        }
    }
}
