/*
 * Wraps the attachment endpoints of the HTTP service. Two Query overloads fetch the attachment
 * list for a linked record, and Add, Modify and Delete post attachment data. Every call sends
 * Common.Session.Token, either in the query string or in the QueryParam body, so a session must
 * exist before any method is used. Each response comes back as a Common.CustomResult. Its data
 * field is turned back into text and parsed with Json.NET into the type the method returns.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;

namespace SYLERO.CarManager.BLL.AttachmentBLLS
{
    /// <summary>
    /// 附件业务
    /// </summary>
    public class AttachmentBLL
    {
        /// <summary>
        /// 根据关联的表和关联的键值查询附件
        /// </summary>
        /// <param name="MasterTable">关联的表</param>
        /// <param name="FkeyId">关联的数据的主键</param>
        /// <returns></returns>

        public static List<Model.AttachmentInfo> Query(string MasterTable, string FkeyId)
        {
            // Looks attachments up by table name. The int overload below differs only in its
            // endpoint and in taking the table's key instead of its name.
            string url = string.Format("Attachment/GetFilesByMasterTable?MasterTable={0}&FkeyId={1}&token={2}",
                MasterTable, FkeyId, Common.Session.Token);
            Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
            // Any result code other than 1 gives null rather than an empty list, so callers must
            // check for null before using the list.
            if (result.result != 1)
            {
                return null;
            }
            // data holds the JSON payload. ToString renders it as text so Json.NET can parse it
            // into the model list.
            return JsonConvert.DeserializeObject<List<Model.AttachmentInfo>>(result.data.ToString());
        }

        /// <summary>
        /// 根据关联的表和关联的键值查询附件
        /// </summary>
        /// <param name="MasterTableKey">关联的表的主键</param>
        /// <param name="FkeyId">关联的表的数据主键</param>
        /// <returns></returns>
        public static List<Model.AttachmentInfo> Query(int MasterTableKey, string FkeyId)
        {
            // Unlike the string overload, errors here are written to the console and then rethrown
            // unchanged, so callers still receive the original exception.
            try
            {
                string url = string.Format("Attachment/GetFilesByMasterTableKey?MasterTableKey={0}&FkeyId={1}&token={2}",
                    MasterTableKey, FkeyId, Common.Session.Token);
                Common.CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                {
                    return null;
                }
                return JsonConvert.DeserializeObject<List<Model.AttachmentInfo>>(result.data.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        public static int Add(Model.AttachmentInfo arg)
        {
            try
            {
                // The attachment and the session token are wrapped together in a QueryParam body.
                // Modify and Delete build the same shape for their own endpoints.
                Model.QueryParam param = new Model.QueryParam();
                param.Data = arg;
                param.Token = Common.Session.Token;
                Common.CustomResult result
                    = HttpClientHelper.Instance.PostHttpResponseMessage("Attachment/Add", param);
                // No result code is checked here. The data field is read as the integer the
                // service returns.
                return JsonConvert.DeserializeObject<int>(result.data.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        public static int Modify(Model.AttachmentInfo arg)
        {
            try
            {
                Model.QueryParam param = new Model.QueryParam();
                param.Data = arg;
                param.Token = Common.Session.Token;
                Common.CustomResult result
                    = HttpClientHelper.Instance.PostHttpResponseMessage("Attachment/Modify", param);
                return JsonConvert.DeserializeObject<int>(result.data.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        public static int Delete(List<Model.AttachmentInfo> args)
        {
            try
            {
                Model.QueryParam param = new Model.QueryParam();
                // Delete sends the whole list in one request, so a single call covers any number
                // of attachments.
                param.Data = args;
                param.Token = Common.Session.Token;
                Common.CustomResult result
                    = HttpClientHelper.Instance.PostHttpResponseMessage("Attachment/Delete", param);
                return JsonConvert.DeserializeObject<int>(result.data.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }

        }
    }
}
