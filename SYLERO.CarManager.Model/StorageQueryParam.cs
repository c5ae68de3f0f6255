using System;
using System.Collections.Generic;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 出库列表 查询条件
    /// </summary>
    public class StorageQueryParam
    {

        /// <summary>
        /// 第几页
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 终止日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// 查询条线时间类型
        /// </summary>
        public QuerDateType StorDateQuerType { get; set; }

        /// <summary>
        /// 查询状态
        /// </summary>
        public List<StatueType> QuerStatyps { get; set; }
    }

     /// <summary>
    /// 时间查询类型
    /// </summary>
    public enum QuerDateType
    {
        /// <summary>
        /// 创建时间
        /// </summary>
        CreatDate,
        /// <summary>
        /// 申请时间
        /// </summary>
        ApplicationDate,
        /// <summary>
        /// 审批时间
        /// </summary>
        ApprovalDate,
        /// <summary>
        /// 入库时间  根据类型确定
        /// </summary>
        InOrOutDate,
        /// <summary>
        /// 订单日期
        /// </summary>
        OrderDate,
        /// <summary>
        /// 创建日期
        /// </summary>
        CreateDate = CreatDate,
        /// <summary>
        /// 当日创建
        /// </summary>
        Daily = CreatDate,
        /// <summary>
        /// 当日创建
        /// </summary>
        Day = CreatDate,
        /// <summary>
        /// 提交日期
        /// </summary>
        CommitDate = ApplicationDate,
        /// <summary>
        /// 出库日期
        /// </summary>
        OutStorage = InOrOutDate
    }
}
