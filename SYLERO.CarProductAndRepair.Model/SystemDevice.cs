using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.Model
{  
    /// <summary>
    /// 系统相应硬件与设备
    /// </summary>
    public class SystemDevice
    {
        /// <summary>
        /// 子件集 starts empty, so walking the part tree can stop at leaves without a null check.
        /// </summary>
        public SystemDevice()
        {
            子件集 = new List<SystemDevice>();
        }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 类型Id
        /// </summary>
        public int InerTypeId { get;  set; }
        /// <summary>
        /// Coding of this device entry.
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// Coding of the production device.
        /// </summary>
        public string ProductionDeviceNo { get; set; }


        /// <summary>
        /// 设备ID
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string DeviceModel { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }


        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// Untyped payload; callers must cast it to whatever type they stored in it.
        /// </summary>
        public object DataContent { get; set; }

        /// <summary>
        /// 父件ID
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// 子件集
        /// </summary>
        public List<SystemDevice> 子件集 { get; set; }

        /// <summary>
        /// 是否是采购件
        /// </summary>
        public bool IsPurchase { get; set; }
    }
}
