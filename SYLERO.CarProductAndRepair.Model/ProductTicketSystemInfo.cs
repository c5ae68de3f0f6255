using System;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 派工单完成系统关联类（解决车载计算机系统机械问题）
    /// </summary>
    public class ProductTicketSystemInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 派工Id
        /// </summary>
        public int ProductTicketId { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public int SystemId { get; set; }



        /// <summary>
        /// 产品名称
        /// </summary>
        public string SystemName { get; set; }


        /// <summary>
        /// 产品型号
        /// </summary>
        public string SystemModel { get; set; }


        /// <summary>
        /// 产品数量
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// 完成日期
        /// </summary>
        public DateTime CompletedDate { get; set; }

        /// <summary>
        /// 质检备注
        /// </summary>
        public string Remark { get; set; }
    }





}
