using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 器材信息
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// 厂商和附件列表初始为空
        /// </summary>
        public DeviceInfo()
        {
            DeviceFactoryInfos = new List<DeviceFactoryInfo>();
            FilesList = new List<AttachmentInfo>();
        }
        /// <summary>
        /// 器材ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 器材编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 器材名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// 类型ID
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 器材类别
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 主要参数
        /// </summary>
        public string MainParameter { get; set; }
        /// <summary>
        /// 制造厂商ID
        /// </summary>
        public int ManufacturerId { get; set; }
        /// <summary>
        /// 制造厂商名称
        /// </summary>
        public string ManufacturerName { get; set; }
        /// <summary>
        /// 销售名称
        /// </summary>
        public string SellName { get; set; }
        /// <summary>
        /// 销售型号
        /// </summary>
        public string SellModel { get; set; }
        /// <summary>
        /// 扩展字段(存放位置)
        /// </summary>
        public string ExtendEx { get; set; }
        /// <summary>
        /// 制造厂商
        /// </summary>
        public List<DeviceFactoryInfo> DeviceFactoryInfos { get; set; }
        /// <summary>
        /// 附件列表
        /// </summary>
        public List<AttachmentInfo> FilesList { get; set; }
    }
}
