using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    public class OutDeviceStatistic
    {
        /// <summary>
        /// The bound delivery order list starts empty so it is never null.
        /// </summary>
        public OutDeviceStatistic()
        {
            DeliverManagerInfos = new List<DeliverManagerInfo>();
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 设备Id
        /// </summary>
        public int DeviceId { get; set; }
        /// <summary>
        /// 设备代码
        /// </summary>
        public string DeviceCode { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public string DeviceType { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNo { get; set; }
        /// <summary>
        /// 生产计划编号
        /// </summary>
        public string ProductionNo { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public int CustomerId { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unite { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string SystemCharger { get; set; }
        /// <summary>
        /// 交付日期
        /// </summary>
        public DateTime DeliverDate { get; set; }
        /// <summary>
        /// Temporary stock-out slip number.
        /// </summary>
        public string TempOrder { get; set; }/// 临时出库单
        /// <summary>
        /// 绑定发货订单集合
        /// </summary>
        public List<DeliverManagerInfo> DeliverManagerInfos { get; set; }
        /// <summary>
        /// 绑定的发货订单
        /// </summary>
        public int DeliverManagerId { get; set; } 
    }
}
