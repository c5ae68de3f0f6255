using System;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目产品信息-故障处理-软件信息
    /// </summary>
    public  class PlatformSoftWareInfo
    {
        /// <summary>
        /// 车间组/车间组配置Id
        /// </summary>
        public int PlatformConfigGorupId { get; set; }

        /// <summary>
        /// 母数据SoftWareId
        /// </summary>
        public int SoftWareId { get; set; }

        /// <summary>
        /// 前台展示需要，复制历史数据为新数据时使用
        /// </summary>
        public int HistoryPlatformSoftWareInfoId { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public int Extend { get; set; }

        /// <summary>
        /// 封皮
        /// </summary>
        public byte[] FileIcon { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public double FileSize { get; set; }

        /// <summary>
        /// 文件路径/FTP
        /// </summary>
        public string FTPPath { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 是否是历史数据
        /// </summary>
        public bool IsHistory { get; set; }

        /// <summary>
        /// 软件维护人
        /// </summary>
        public string Maintenancer { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 操作字符串
        /// </summary>
        public string OperaString { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperaTime { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 类型ID
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }
    }
}
