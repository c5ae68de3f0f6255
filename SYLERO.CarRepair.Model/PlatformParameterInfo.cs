using System;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目产品信息-故障处理-参数设置
    /// </summary>
    public class PlatformParameterInfo : ParameterInfo
    {
        /// <summary>
        /// 车间组/车间组配置Id
        /// </summary>
        public int PlatformConfigGroupId { get; set; }
        /// <summary>
        /// 是否是历史数据
        /// </summary>
        public bool IsHistory { get; set; }
        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformParameterInfoId { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件路径/FTP
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 封皮
        /// </summary>
        public Byte[] FileIcon { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public double FileSize { get; set; }
    }
}
