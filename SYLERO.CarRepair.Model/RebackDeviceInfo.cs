using System;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Model
{
	/// <summary>
    /// 打回清单
	/// </summary>
	public class RebackDeviceInfo
	{
		/// <summary>
		/// This is a plain data holder. TypeName is set on its own and is not derived from the int
		/// Type, unlike the label properties in the other objects.
		/// </summary>
		public RebackDeviceInfo()
		{

		}
		#region Properties

        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 外键ID
        /// </summary>
        public int F_KId { get; set; }
       	/// <summary>
        /// 平台配置车型表ID
		/// </summary>
        public int PlatformConfigId { get; set; }
		/// <summary>
        /// 设备ID
		/// </summary>
        public int DeviceId { get; set; }
		/// <summary>
        /// 设备名称
		/// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 设备型号
        /// </summary>
        public string DeviceModel { get; set; }
		/// <summary>
        /// 设备编号
		/// </summary>
        public string DeviceNo { get; set; }
		/// <summary>
        /// 描述
		/// </summary>
        public string Describe { get; set; }
       	/// <summary>
        /// 序列号
		/// </summary>
        public string XulieNo { get; set; }
		/// <summary>
        /// 数量
		/// </summary>
        public int Num { get; set; }
		/// <summary>
        /// 单位
		/// </summary>
        public string Unit { get; set; }
		/// <summary>
        /// 生产商表ID
		/// </summary>
        public int ManufacturerId { get; set; }
		/// <summary>
        /// 生产商名称
		/// </summary>
        public string ManufacturerName { get; set; }
        /// <summary>
        /// 工厂信息ID
        /// </summary>
        public int FactoryInfoId { get; set; }
        /// <summary>
        /// 工厂地
        /// </summary>
        public string FactoryInfoName { get; set; }
        /// <summary>
        /// 是否退回采购
        /// </summary>
        public bool IsBackToPurchase { get; set; }

        public string IsBackToPurchseStr
        {
            // Display value only: "是" when the device is returned to purchasing, otherwise "否". A
            // new instance shows "否" because bool defaults to false.
            get { return IsBackToPurchase ? "是" : "否"; }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }
		#endregion Properties
	}

}
