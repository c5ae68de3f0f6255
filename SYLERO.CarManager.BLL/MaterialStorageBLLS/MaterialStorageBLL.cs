/*
 * Wraps three stock-service calls for inbound material records, each going through
 * HttpClientHelper.Instance and comparing the reply's result code with ResultType.Success. The
 * paged query posts its parameter object as is. The two update methods wrap the record in a
 * QueryParam that carries Session.Token. Every method catches exceptions, logs them with LogHelper
 * and returns an empty list or false instead of throwing.
 */
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarManager.BLL.MaterialStorageBLLS
{
    public class MaterialStorageBLL
    {
        public List<InStorageInfo> QueryByDatebase(StorageQueryParam param, out int total)
        {
            try
            {
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/StorageQueryInStorages", param);
                // total is copied before any check, so the caller gets the server's count even
                // when the returned list is empty.
                total = result.total;
                if (result.data == null || result.result != (int)ResultType.Success) return new List<InStorageInfo>();
                var ls = JsonConvert.DeserializeObject<List<InStorageInfo>>(result.data.ToString());
                if (ls == null) return new List<InStorageInfo>();
                return ls;
            }
            catch (Exception ex)
            {
                // The out parameter must be assigned on every path, so the exception path reports
                // zero records.
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "入库物料高级查询错误", ex);
                return new List<InStorageInfo>();
            }
        }

        public bool ModifyInStorage(InStorageInfo inStorage)
        {
            try
            {
                var data = new QueryParam()
                {
                    Data = inStorage,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangeInStorageStaue", data);
                if (result.result != (int)ResultType.Success)
                {
                    // A failed reply is shown to the user in a message box, while an exception is
                    // only logged.
                    MessageBox.Show(result.msg);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "修改入库信息报错", ex);
                return false;
            }
        }
        public bool ChangedStatus(InStorageInfo param)
        {
            try
            {
                var data = new QueryParam()
                {
                    Data = param,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ChangeInStorageStaue", data);
                // This uses the same endpoint as ModifyInStorage. Here success also needs a
                // non-null data payload that deserializes into a list, and that list is then
                // discarded.
                if (result.data == null || result.result != (int)ResultType.Success)
                {
                    MessageBox.Show(result.msg);
                    return false;
                }
                var outStorageInfos = JsonConvert.DeserializeObject<List<InStorageInfo>>(result.data.ToString());
                if (outStorageInfos == null) return false;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "入库单修改状态错误", ex);
                return false;
            }
        }
    }
}
