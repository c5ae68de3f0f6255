using System;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 参数设置信息
    /// </summary>
    public class ParameterInfo
    {
        /// <summary>
        /// 设置Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 所属系统编号
        /// </summary>
        public string ProductionSystemNo { get; set; }

        /// <summary>
        /// 所属系统名称
        /// </summary>
        public string ProductionSystemName { get; set; }

        /// <summary>
        /// 所属设备名称
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// 所属设备编号
        /// </summary>
        public string EquipmentNo { get; set; }

        /// <summary>
        /// 参数项名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 参数项值
        /// </summary>
        public string ItemValue { get; set; }

        /// <summary>
        /// 设置人Id
        /// </summary>
        public int DefineStaffId { get; set; }

        /// <summary>
        /// 设置时间
        /// </summary>
        public DateTime SetDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
