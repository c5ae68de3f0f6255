using System;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 设备部件信息
    /// </summary>
    public class EquipmentPartInfo
    {
        /// <summary>
        /// 设备部件ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 型号规格
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 日期(日期，启用日期)(年月日)
        /// </summary>
        public DateTime ServiceTime { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 主要参数
        /// </summary>
        public string MainParameter { get; set; }

        /// <summary>
        /// 位置
        /// </summary>
        public string Postion { get; set; }

        /// <summary>
        /// 数据内容
        /// </summary>
        public object DataContent { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public int Extend { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public string ExtendEx { get; set; }
    }
}
