/*
 * Gives the client access to the stock endpoints. These cover paged stock listing, a device's
 * remaining quantity, the list of stock entries that have quantities, and add, modify, delete and
 * list operations for a device's storage positions. Each call sends Session.Token through
 * HttpClientHelper.Instance and parses result.data with Newtonsoft.Json. List queries return an
 * empty list instead of null when they fail, and the numeric queries use -1 as their failure
 * value. ModifyPostionOfStockInfo shows Windows Forms message boxes, so unlike the rest it
 * interacts with the user.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SYLERO.CarManager.BLL.InventoryBLLS
{
    public class InventoryQueryBLL
    {
        /// <summary>
        /// Lists stock one page at a time, filtered by device type and keyword. total is copied
        /// from the response before the result is checked, so a failed reply still passes its total
        /// through. After an exception total is -1, which lets callers tell an error apart from an
        /// empty page that has a total of 0.
        /// </summary>
        public List<StockInfo> QueryStockByPage(int pageIndex,int pageSize,int deviceTypeId,string keyword, out int total)
        {
            try
            {
                // The keyword goes into the query string URL-escaped.
                string url = string.Format("Stock/GetStorageOrdersByPage?pageIndex={0}&pageSize={1}&deviceTypeId={2}&keyWord={3}&token={4}", pageIndex, pageSize, deviceTypeId, Uri.EscapeDataString(keyword ?? string.Empty), Session.Token);
              CustomResult result= HttpClientHelper.Instance.GetHttpResponseMessage(url);
                total = result.total;
                // The early return needs both conditions together: data is null and the code is
                // not 1. Any other combination goes on to parsing.
                if (result.data==null&&result.result!=1)
                {
                    return new List<StockInfo>();
                }
                // If data is null while the code is 1, ToString throws here, and the catch yields
                // an empty list with total -1.
                string json = (result.data).ToString();
                List<StockInfo> models = JsonConvert.DeserializeObject<List<StockInfo>>(json);
                if (models == null)
                    return new List<StockInfo>();

                return models;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询库存信息错误", ex);
                total = -1;
                return new List<StockInfo>();
            }
        }

        /// <summary>
        /// Returns the Num of the device's stock entry, which is its remaining quantity. -1 marks
        /// every failure, so a real quantity of 0 stays distinguishable. For example, a reply with
        /// Num 5 gives 5, and a reply with code 0 gives -1.
        /// </summary>
        public int SearchStorageMargin(int deviceId)
        {
            try
            {
                string url = string.Format("Stock/GetStorageOrderByDeviceId?&deviceId={0}&token={1}", deviceId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.result != 1)
                    return -1;

                string json = (result.data).ToString();
                StockInfo model = JsonConvert.DeserializeObject<StockInfo>(json);
                if (model == null)
                    return -1;
                return model.Num;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询库存信息错误", ex);
                return -1;
            }
        }

        /// <summary>
        /// Returns stock entries sorted ascending by Loaction. OrderBy is a stable sort, so entries
        /// with the same location keep the order the server sent.
        /// </summary>
        public List<StockInfo> GetAllStockHaveNums()
        {
            try
            {
                string url = string.Format("Stock/GetAllStockHaveNums?token={0}",  Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (result.data == null || result.result != 1)
                {
                    return new List<StockInfo>();
                }
                string json = (result.data).ToString();
                List<StockInfo> models = JsonConvert.DeserializeObject<List<StockInfo>>(json);
                if (models == null)
                    return new List<StockInfo>();
                return models.OrderBy(s => s.Loaction).ToList();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询盘存信息错误", ex);
                return new List<StockInfo>();
            }
        }

        /// <summary>
        /// Creates a position record and returns the Id from the object the server sends back in
        /// data. The result code is not checked. A null data value or reply throws and ends in the
        /// catch with -1.
        /// </summary>
        public int AddPostionOfStockInfo(PositionOfDeviceStoreInfo model)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/AddPostionOfStockInfo", param);
                string json = (result.data).ToString();
                PositionOfDeviceStoreInfo retModel = JsonConvert.DeserializeObject<PositionOfDeviceStoreInfo>(json);
                return retModel.Id;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "添加库存位置时报错", ex);
                return -1;
            }
        }

        /// <summary>
        /// When the code is not 1, a warning box shows the server's msg, but the method still
        /// returns result.data cast to bool. That cast succeeds only if data holds a boxed bool.
        /// Otherwise it throws, and the catch logs the error, shows a second box with the exception
        /// text and returns false.
        /// </summary>
        public bool ModifyPostionOfStockInfo(PositionOfDeviceStoreInfo model)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/ModifyPostionOfStockInfo", param);
                if(result.result!=1)
                    System.Windows.Forms.MessageBox.Show(result.msg,"异常",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return (bool)result.data;

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "修改库存位置时报错", ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, "异常", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Uses the same bool-from-data convention as the modify call but shows no message boxes.
        /// Null or non-bool data throws, and the method returns false.
        /// </summary>
        public bool DeletePostionOfStockInfo(PositionOfDeviceStoreInfo model)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = model,
                    Token = Session.Token,
                };
                CustomResult result = HttpClientHelper.Instance.PostHttpResponseMessage("Stock/DeletePostionOfStockInfo", param);
                return (bool)result.data;

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "删除库存位置时报错", ex);
                return false;
            }
        }

        /// <summary>
        /// Lists the storage positions recorded for one device. An empty list means either that the
        /// device has no positions or that the call failed.
        /// </summary>
        public List<PositionOfDeviceStoreInfo> GetPositionOfDeviceStoreInfosByDeviceId(int deviceId)
        {
            try
            {
                string url = string.Format("Stock/GetPositionOfDeviceStoreInfosByDeviceId?deviceId={0}&token={1}", deviceId, Session.Token);
                CustomResult result = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Same early-return rule as the stock list: no data or a result other than 1.
                if (result.data == null || result.result != 1)
                {
                    return new List<PositionOfDeviceStoreInfo>();
                }
                string json = (result.data).ToString();
                List<PositionOfDeviceStoreInfo> models = JsonConvert.DeserializeObject<List<PositionOfDeviceStoreInfo>>(json);
                if (models == null)
                    return new List<PositionOfDeviceStoreInfo>();
               return models;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.ERROR, "查询库位信息错误", ex);
                return new List<PositionOfDeviceStoreInfo>();
            }
        }
    }
}
