/*
 * Client-side business calls for contracts, customers, staff and delivery-repair records, all
 * carried out through the `HttpClientHelper.Instance` singleton against relative API routes. Reads
 * build a GET query string, check `ret.result` against 1, then turn `ret.data` back into JSON text
 * and deserialize it with Json.NET. Writes wrap the payload in a `QueryParam` together with the
 * token and POST it. Each call reads `Common.Session.Token` at call time, so a token change takes
 * effect on the next call. No exception leaves this class: queries fall back to empty lists or a
 * new `ContractInfo`, and writes fall back to false.
 */
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarManager.BLL.ContractBLLS
{
    /// <summary>
    /// Holds no fields, so its methods keep no state between calls apart from the shared session
    /// token, and they can be called in any order.
    /// </summary>
    public static class ContractBLL
    {
        /// <summary>
        /// 获取所有客户信息
        /// </summary>
        public static List<CustomerInfo> GetAllCustomerInfomation()
        {
            try
            {
                // With pageIndex 1 and pageSize `Int32.MaxValue`, the whole result set is asked
                // for as a single page, and keyWord is sent empty.
                string url = string.Format("Customer/GetCustomersByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, Int32.MaxValue, string.Empty, Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // 1 is the only result value treated as success; any other value yields an empty
                // list without a log entry, unlike the exception path below.
                if (ret.result == 1)
                {
                    // If `ret.data` is null, `ToString()` throws here and control moves to the
                    // catch block. The null check that follows covers a response whose data is the
                    // JSON literal null, which Json.NET deserializes to null.
                    var list = JsonConvert.DeserializeObject<List<CustomerInfo>>(ret.data.ToString());
                    if (list == null) return new List<CustomerInfo>();
                    return list;
                }
                else
                {
                    return new List<CustomerInfo>();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and an empty list is returned, so callers can bind or
                // iterate the result without checking for null.
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "查询客户信息异常", ex);
                return new List<CustomerInfo>();
            }
        }

        /// <summary>
        /// 获取所有员工信息
        /// </summary>
        public static List<StaffInfo> GetAllStaffInfomation()
        {
            try
            {
                // Follows the same all-in-one-page request as the customer query, but uses the
                // staff route and deserializes `StaffInfo`.
                string url = string.Format("Staff/GetStaffsByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", 1, Int32.MaxValue, string.Empty, Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<List<StaffInfo>>(ret.data.ToString());
                    if (list == null) return new List<StaffInfo>();
                    return list;
                }
                else
                {
                    return new List<StaffInfo>();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "查询客户信息异常", ex);
                return new List<StaffInfo>();
            }
        }

        /// <summary>
        /// 分页查询合同信息（联表查询）
        /// </summary>
        public static List<ContractInfo> GetContractInfosByPage(int pageIndex, int pageSize, string keyWord,List<int> status, out int total)
        {
            try
            {
                // Joins the status codes with a trailing comma: [1, 3] becomes "1,3," and an empty
                // list becomes "". A null list throws in the loop, and the catch block then
                // returns an empty list with total -1.
                string statu = "";
                foreach (var item in status)
                {
                    statu += item.ToString()+",";
                }
                // A null keyWord is sent as empty text and is percent-escaped. The joined status
                // text is inserted as built.
                string url = string.Format("Contract/GetContractInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&status={3}&token={4}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty),statu, Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                // Total is copied before the result check, so a non-1 result still passes back
                // whatever total the server reported alongside the empty list.
                total = ret.total;
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<List<ContractInfo>>(ret.data.ToString());
                    if (list == null) return new List<ContractInfo>();
                    return list;
                }
                else
                {
                    return new List<ContractInfo>();
                }
            }
            catch (Exception)
            {
                // Out parameters must be assigned on every path. Here -1 lets callers tell an
                // exception apart from a genuine count of zero rows.
                total = -1;
                return new List<ContractInfo>();
            }
        }

         /// <summary>
        /// 分页查询合同信息（联表查询）
        /// </summary>
        public static List<ContractInfo> GetContractInfosByPage(int pageIndex, int pageSize, string keyWord, out int total)
        {
            try
            {
                // Same paging call as the overload above, but the status parameter is left out of
                // the query string entirely instead of being sent empty.
                string url = string.Format("Contract/GetContractInfosByPage?pageIndex={0}&pageSize={1}&keyWord={2}&token={3}", pageIndex, pageSize, Uri.EscapeDataString(keyWord ?? string.Empty), Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                total = ret.total;
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<List<ContractInfo>>(ret.data.ToString());
                    if (list == null) return new List<ContractInfo>();
                    return list;
                }
                else
                {
                    return new List<ContractInfo>();
                }
            }
            catch (Exception)
            {
                total = -1;
                return new List<ContractInfo>();
            }
        }

        /// <summary>
        /// 结题
        /// </summary>
        public static bool FinishContract(List<ContractInfo> param)
        {
            try
            {
                // The whole list goes in one POST as `Data`, with the token carried in the body
                // rather than in the URL.
                QueryParam pa = new QueryParam()
                {
                    Data = param,
                    Token = Common.Session.Token
                };
                // Returns true only when result is 1. A non-1 result returns false without
                // logging; only exceptions are logged.
                var ret = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Contract/ConcludingContractInfo", pa);
                if (ret.result == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "结题错误", ex);
                return false;
            }
        }

        /// <summary>
        /// 取消结题
        /// </summary>
        public static bool CancelContract(List<ContractInfo> param)
        {
            try
            {
                QueryParam pa = new QueryParam()
                {
                    Data = param,
                    Token = Common.Session.Token
                };
                // Mirrors `FinishContract` on the cancel route, with the same payload shape and
                // the same true/false mapping.
                var ret = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Contract/CancelConcludingContractInfo", pa);
                if (ret.result == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "结题错误", ex);
                return false;
            }
        }

        /// <summary>
        /// 获取所有发退返修管理信息，只有返修经过业务审核的
        /// </summary>
        public static List<DeliverManagerInfo> GetDeliverManagerInfosOfRepair()
        {
            try
            {
                // Only the token is sent, so the rows returned depend entirely on the server
                // route.
                string url = string.Format("Deliver/GetDeliverManagerInfosOfRepair?token={0}", Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<List<DeliverManagerInfo>>(ret.data.ToString());
                    if (list == null) { return new List<DeliverManagerInfo>(); }
                    return list;
                }
                else
                {
                    return new List<DeliverManagerInfo>();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "查询发货返修关联信息异常", ex);
                return new List<DeliverManagerInfo>();
            }
        }

        /// <summary>
        /// 根据合同号查询合同信息（编辑页面用）
        /// </summary>
        public static ContractInfo GetContractInfosByNo(string no)
        {
            try
            {
                // Every failure path below returns a fresh default `ContractInfo` rather than
                // null, and none of them logs. Callers therefore receive an object with default
                // property values when the lookup fails.
                string url = string.Format("Contract/GetContractInfoByNo?no={0}&token={1}", no, Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<ContractInfo>(ret.data.ToString());
                    if (list == null) return new ContractInfo();
                    return list;
                }
                else
                {
                    return new ContractInfo();
                }
            }
            catch (Exception)
            {
                return new ContractInfo();
            }
        }

        /// <summary>
        /// 根据合同id查询合同信息（详情页面用）
        /// </summary>
        public static ContractInfo GetContractInfosById(int id, bool isDefine = true)
        {
            try
            {
                // `string.Format` renders the bool through `ToString()`, so the default true is
                // sent as "True" and false as "False".
                string url = string.Format("Contract/GetContractInfoById?id={0}&isDefine={1}&token={2}", id,isDefine, Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<ContractInfo>(ret.data.ToString());
                    if (list == null) return new ContractInfo();
                    return list;
                }
                else
                {
                    return new ContractInfo();
                }
            }
            catch (Exception)
            {
                return new ContractInfo();
            }
        }

         /// <summary>
        /// 根据合同id查询合同转移情况
        /// </summary>
        public static List<DeliverDevChangeContract> GetDeliverDevChangeContracts(int contractId)
        {
            try
            {
                string url = string.Format("Contract/GetDeliverDevChangeContract?contractId={0}&token={1}", contractId, Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<List<DeliverDevChangeContract>>(ret.data.ToString());
                    if (list == null) return new List<DeliverDevChangeContract>();
                    // Labels each transfer relative to the requested contract. With contractId 7,
                    // a row with old 7 and new 9 gets "转出", and a row with old 4 and new 7 gets
                    // "转入". If both ids equal 7, the second check overwrites the first, leaving
                    // "转入". Rows matching neither keep the server's value.
                    foreach (var item in list)
                    {
                        if (item.OldContractId == contractId) item.Operare = "转出";
                        if (item.NewContractId == contractId) item.Operare = "转入";
                    }
                    return list;
                }
                else
                {
                    return new List<DeliverDevChangeContract>();
                }
            
            }
            catch (Exception)
            {
               // Any exception, including a null `ret.data`, yields an empty list with no log
               // entry.
               return new List<DeliverDevChangeContract>();
            }
        }

        /// <summary>
        /// 添加合同信息
        /// </summary>
        public static bool AddContractInfomation(ContractInfo data)
        {
            try
            {
                // A single contract object is posted as `Data`. The result is reduced to a bool,
                // so server messages are not passed back to callers.
                QueryParam param = new QueryParam()
                {
                    Data = data,
                    Token = Common.Session.Token
                };
                var ret = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Contract/AddContractInfo", param);
                if (ret.result == 1)
                {
                    return true;
                }
                else 
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "添加信息错误", ex);
                return false;
            }
        }

        /// <summary>
        /// 修改合同信息
        /// </summary>
        public static bool ModifyContractInfomation(ContractInfo data)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = data,
                    Token = Common.Session.Token
                };
                // Uses the same `QueryParam` shape as the add call but a different route, so the
                // server distinguishes create from update by endpoint rather than by payload.
                var ret = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Contract/ModifyContractInfo", param);
                if (ret.result == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "修改信息错误", ex);
                return false;
            }
        }


        /// <summary>
        /// 批量删除合同信息
        /// </summary>
        public static bool DeleteContractInfomation(List<ContractInfo> data)
        {
            try
            {
                QueryParam param = new QueryParam()
                {
                    Data = data,
                    Token = Common.Session.Token
                };
                // The list is sent in one request, and the single true/false covers the whole
                // batch.
                var ret = HttpClientHelper.Instance.PostHttpResponseMessage<QueryParam>("Contract/DeleteContractInfos", param);
                if (ret.result == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "删除信息错误", ex);
                return false;
            }
        }

        /// <summary>
        /// 获取所有合同信息
        /// </summary>
        public static List<ContractInfo> GetAllContractInfos()
        {
            try
            {
                // Unlike the paged query, this sends no page, keyword or status parameters, and
                // any failure is logged before the empty list is returned.
                string url = string.Format("Contract/GetAllContractInfos?token={0}", Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<List<ContractInfo>>(ret.data.ToString());
                    if (list == null) return new List<ContractInfo>();
                    return list;
                }
                else
                {
                    return new List<ContractInfo>();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "查询所有合同信息异常", ex);
                return new List<ContractInfo>();
            }
        }

        /// <summary>
        /// 获取所有未结题合同信息
        /// </summary>
        public static List<ContractInfo> GetAllContractInfosOfNoConcluded()
        {
            try
            {
                // Same request and fallback pattern as `GetAllContractInfos`, with only the route
                // differing.
                string url = string.Format("Contract/GetAllContractInfosOfNoConcluded?token={0}", Common.Session.Token);
                var ret = HttpClientHelper.Instance.GetHttpResponseMessage(url);
                if (ret.result == 1)
                {
                    var list = JsonConvert.DeserializeObject<List<ContractInfo>>(ret.data.ToString());
                    if (list == null) return new List<ContractInfo>();
                    return list;
                }
                else
                {
                    return new List<ContractInfo>();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(Common.Helpers.LogLevelEnum.Exception, "查询所有未结题合同信息异常", ex);
                return new List<ContractInfo>();
            }
        }
    }
}
