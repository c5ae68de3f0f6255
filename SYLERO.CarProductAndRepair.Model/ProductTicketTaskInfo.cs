using System;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 派工任务操作日期类（解决车载计算机系统机械问题）
    /// </summary>
    public class ProductTicketTaskInfo
    {

        /// <summary>
        /// Primary key of the task row.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 派工单ID
        /// </summary>
        public int ProductTicketId { get; set; }
        /// <summary>
        /// 任务内容
        /// </summary>
        public string TaskContent { get; set; }
        /// <summary>
        /// 设计日期显示开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        ///<summary>
        /// 设计中显示结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


    }
}
