using System;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 器材出入库记录
    /// </summary>
    public class DeviceHistory
    {
        /// <summary>
        /// 经办人
        /// </summary>
        public string PersonName { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 出入库单编号
        /// </summary>
        public string StoragerNo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 出入库时间
        /// </summary>
        public DateTime OperTime { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime AplicateTime { get; set; }
    }
}
