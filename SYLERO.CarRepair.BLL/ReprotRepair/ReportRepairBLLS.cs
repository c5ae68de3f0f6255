/*
 * Client for the RepairOrder endpoints that handle repair report orders. It covers paged queries,
 * lookup by id, add, modify, delete, status and pause changes, handling history, the largest id,
 * and a production record lookup by card number. One shared instance is created in the static
 * constructor and exposed through Instance. Each call makes one HTTP request via
 * HttpClientHelper.Instance with Session.Token: writes post a QueryParam and reads build a GET
 * URL. Most reads and both status changes catch exceptions, log them through LogHelper and return
 * null, -1 or false, whereas Delete, Modify and Addnew have no try block.
 */
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarManager.Model;
using System;
using System.Collections.Generic;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Common;
using Newtonsoft.Json;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.BLL.ReprotRepair
{
    /// <summary>
    /// 提报单业务
    /// </summary>
    public class ReportRepairBLLS
    {
        /// <summary>
        /// The setter is public, so any caller can replace the shared instance; the class has no
        /// fields, so instances differ only by identity.
        /// </summary>
        public static ReportRepairBLLS Instance { get; set; }

        /// <summary>
        /// Runs once before the type is first used, so Instance is non-null from its first access.
        /// </summary>
        static ReportRepairBLLS()
        {
            Instance = new ReportRepairBLLS();
        }

        /// <summary>
        ///查询提报单【车间不传入】
        /// </summary>
        /// <param name="argument"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<RepairOrderInfo> Query(RepairOrderInfo argument, int pageIndex, int pageSize, out int total)
        {
            try
            {
                if (argument == null)
                {
                    total = 0;
                    return null;
                }

                // Callers pass -1 to have 0 sent. Any other value, for example 7, is overwritten
                // with the logged-in staff id before sending.
                if (argument.LoginStaffId == -1) argument.LoginStaffId = 0; //把-1改回0
                else argument.LoginStaffId = Session.LoginUser.StaffInfo.Id;

                QueryParam requestPara = new QueryParam() { Data = argument, PageIndex = pageIndex, PageSize = pageSize, Token = Session.Token };
                CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairOrder/QueryRepairOrderInfoByPage", requestPara);
                // total is read before the list is parsed, so it is set even if parsing then
                // throws; in that case the catch resets it to 0.
                total = cr.total;

                List<RepairOrderInfo> list = JsonConvert.DeserializeObject<List<RepairOrderInfo>>(cr.data.ToString());

                return list;
            }
            catch (Exception ex)
            {
                total = 0;
                // This handler passes the exception itself to the log, together with the inner
                // exception text when there is one.
                LogHelper.WriteLog(LogLevelEnum.Error, "查询提报单异常", ex, ex.InnerException == null ? null : ex.InnerException.ToString());
                return null;
            }
        }


        /// <summary>
        /// 查询 提报单，车间使用。出厂检验是否合格（0：正常状态；1：合格；2：不合格）
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="staffId">登录人员ID</param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<RepairOrderInfo> Query(string argument, RepairStatus status,int pay, int pageIndex, int pageSize,int staffId, out int total)
        {
            // status is cast to int, so it is sent as a number. Keyword text goes into the query
            // string escaped.
            try
            {
                //将id传过去
                string url = string.Format("RepairOrder/GetRepairOrderInfoByPage?pageIndex={0}&pageSize={1}&staffId={2}&keyWord={3}&status={4}&pay={5}&token={6}", pageIndex, 
                                           pageSize, staffId, Uri.EscapeDataString(argument ?? string.Empty), (int)status, pay, Session.Token);
                // No result check follows, so a response without data throws on ToString, and the
                // catch turns that into null with total 0.
                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                
                List<RepairOrderInfo> list = JsonConvert.DeserializeObject<List<RepairOrderInfo>>(cr.data.ToString());
                total = cr.total;

                return list;
            }
            catch (Exception ex)
            {
                total = 0;
                LogHelper.WriteLog(LogLevelEnum.Error, "Query()", ex.InnerException);
                return null;
            }
        }


        /// <summary>
        /// 删除提报单
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool Delete(List<RepairOrderInfo> argument)
        {
            // An empty list is rejected as well as null, so no request is sent when there is
            // nothing to delete.
            if (argument == null || argument.Count == 0) return false;

            QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
            // The whole list goes in one request, and only the overall result comes back, with no
            // outcome per item.
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairOrder/DeleteRepairOrders", requestPara);

            if (cr.result == 1) return true;
            else return false;
        }

        /// <summary>
        /// 修改提报单
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool Modify(RepairOrderInfo argument)
        {
            if (argument == null) return false;

            QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairOrder/ModifyRepairOrderInfo", requestPara);

            if (cr.result == 1) return true;
            else return false;
        }

        /// <summary>
        /// 添加提报单
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public int Addnew(RepairOrderInfo argument)
        {
            if (argument == null) return -1;

            QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
            CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairOrder/AddRepairOrderInfo", requestPara);

            // A missing data payload shows the server's message in a modal dialog, which blocks
            // until the user closes it, before returning -1.
            if (cr.data == null)
            {
                MessageBox.Show(cr.msg, "提示");
                return -1;
            }

            // data is parsed as an integer before result is checked, and the parsed value is
            // returned only when result is 1; otherwise the method returns -1.
            int i = JsonConvert.DeserializeObject<int>(cr.data.ToString());

            if (cr.result == 1) return i;
            else return -1;
        }

        /// <summary>
        /// 修改提报单状态
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool ChangeStatus(RepairOrderInfo argument)
        {
            try
            {
                if (argument == null) return false;

                // The operator id is always taken from the session, overwriting whatever the
                // caller set, and the change stays on the caller's object after the call.
                argument.LoginStaffId = Session.LoginUser.StaffInfo.Id;

                QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
                CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairOrder/ChangeStatus", requestPara);

                if (cr.result == 1) return true;
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, including a missing logged-in user, is logged and reported as
                // false, the same as a server-side failure.
                LogHelper.WriteLog(LogLevelEnum.Error, "ChangeStatus", ex.InnerException);
                return false;
            }
        }

        /// <summary>
        /// 修改提报单状态
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public bool ChangePauseStatus(RepairOrderInfo argument)
        {
            try
            {
                if (argument == null) return false;

                argument.LoginStaffId = Session.LoginUser.StaffInfo.Id;  //操作人

                QueryParam requestPara = new QueryParam() { Data = argument, Token = Session.Token };
                // Same flow as ChangeStatus; only the endpoint differs.
                CustomResult cr = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("RepairOrder/ChangePauseStatus", requestPara);

                if (cr.result == 1) return true;
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "ChangePauseStatus", ex.InnerException);
                return false;
            }
        }

        /// <summary>
        /// 根据ID查询提报单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public RepairOrderInfo QueryById(int id)
        {
            try
            {
                string token = Session.Token;
                string url = string.Format("RepairOrder/GetRepairOrderInfoById?id={0}&token={1}", id, token);

                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // There is no result check, so a failure without data throws on ToString and the
                // catch returns null.
                RepairOrderInfo list = JsonConvert.DeserializeObject<RepairOrderInfo>(cr.data.ToString());

                return list;
            }
            catch (Exception ex)
            {

                LogHelper.WriteLog(LogLevelEnum.Error, "QueryById()", ex.InnerException);
                return null;
            }
        }

        /// <summary>
        /// 查询处理历史记录
        /// </summary>
        /// <param name="repairOrderId"></param>
        /// <returns></returns>
        public List<RepairOrderDealRecodeInfo> GetRepairOrderDealRecodeInfos(int repairOrderId)
        {
            try
            {
                string token = Session.Token;
                string url = string.Format("RepairOrder/GetRepairOrderDealRecodeInfos?repairOrderId={0}&token={1}", repairOrderId, token);
                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // Here a result other than 1 returns null before data is read, so null means
                // either a failed result or an exception.
                if (cr.result != 1) return null;
              
                List<RepairOrderDealRecodeInfo> list = JsonConvert.DeserializeObject<List<RepairOrderDealRecodeInfo>>(cr.data.ToString());

                return list;
            }
            catch (Exception ex)
            {

                LogHelper.WriteLog(LogLevelEnum.Error, "GetRepairOrderDealRecodeInfos()", ex.InnerException);
                return null;
            }
        }

        /// <summary>
        /// 获取最大自增ID
        /// </summary>
        /// <returns></returns>
        public int OrderMaxId()
        {
            try
            {
                string token = Session.Token;
                string url = string.Format("RepairOrder/OrderMaxId?token={0}", token);
                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // -1 marks both a failed result and an exception.
                if (cr.result != 1) return -1;

                // data is expected to hold a single integer as JSON text.
                int maxId = JsonConvert.DeserializeObject<int>(cr.data.ToString());

                return maxId;
            }
            catch (Exception ex)
            {

                LogHelper.WriteLog(LogLevelEnum.Error, "GetRepairOrderDealRecodeInfos()", ex.InnerException);
                return -1;
            }
        }

        /// <summary>
        /// 根据生产工装卡号查询生产实体类
        /// </summary>
        /// <param name="productionSystemRecordNo"></param>
        /// <returns></returns>
        public ProductionSystemRecode GetResProductionSystemRecodeByProductionSystemRecordNo(string productionSystemRecordNo)
        {
            try
            {
                string token = Session.Token;
                // The record number is placed into the URL as given, with no escaping.
                string url = string.Format("/RepairOrder/GetResProductionSystemRecodeByProductionSystemRecordNo?recordNo={0}&token={1}", productionSystemRecordNo, token);
                CustomResult cr = HttpClientHelper.Instance.GetHttpResponseMessage(url);

                // A null data throws on ToString, and the catch returns null, so null covers every
                // failure.
                ProductionSystemRecode list = JsonConvert.DeserializeObject<ProductionSystemRecode>(cr.data.ToString());

                return list;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GetResProductionSystemRecodeByProductionSystemRecordNo", ex.InnerException);
                return null;
            }
        }
    }
}
