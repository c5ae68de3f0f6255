using System;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 检修-检修-发送信息
    /// </summary>
    public class RepairDeliveryInfo
    {
        /// <summary>
        /// 检修发送Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 检修单Id
        /// </summary>
        public string RepairOrderId { get; set; }

        /// <summary>
        /// 检修单号编码
        /// </summary>
        public string RepairOrderNo { get; set; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        public int DeliveryPersonId { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string DeliveryPersonName { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime DeliveryDateTime { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        public string LogisticsCompany { get; set; }

        /// <summary>
        /// 快递编号
        /// </summary>
        public string CourierNo { get; set; }

        /// <summary>
        /// 附件文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 附件文件大小
        /// </summary>
        public float FileSize { get; set; }

        /// <summary>
        /// 附件FTP地址
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 附件封皮
        /// </summary>
        public Byte[] FileIcon { get; set; }

        /// <summary>
        /// 收件人联系方式
        /// </summary>
        public string ReceiverConnecte { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public string Receiver { get; set; }

        /// <summary>
        /// 发货类型
        /// </summary>
        public int Type { get; set; }
    }
}
