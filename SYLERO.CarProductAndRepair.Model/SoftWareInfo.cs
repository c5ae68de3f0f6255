using System;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 软件信息类
    /// </summary>
    public class SoftWareInfo
    {

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 类型Id
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 类型名字
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 提交人Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        ///  提交人名字
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 软件名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 功能简介
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 维护人
        /// </summary>
        public string Maintenancer { get; set; }
        /// <summary>
        /// 维护人联系电话
        /// </summary>
        public string Phone { get; set; }


        /// <summary>
        /// Operation time of the software record.
        /// </summary>
        public DateTime OperaTime { get; set; }

        /// <summary>
        /// Mobile number, kept apart from Phone.
        /// </summary>
        public string MobilePhone { get; set; }
        //拓展字段
        public int Extend { get; set; }

        /// <summary>
        /// Text of the operation performed.
        /// </summary>
        public string OperaString { get; set; }

        /// <summary>
        /// FTP上路径
        /// </summary>
        public string FTPPath { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public double FileSize { get; set; }

        /// <summary>
        /// 文件类型的图标
        /// </summary>
        public byte[] FileIcon { get; set; }


        /// <summary>
        /// 是不是已经过期
        /// </summary>
        public bool IsHistory { get; set; }


        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get { return System.IO.Path.GetFileName(FTPPath); } }

        /// <summary>
        /// Read as a flag: 1 shows as expired, and every other value, including 0, shows as in use.
        /// </summary>
        public int IsOverdue { get; set; }


        public string IsOverduestr
        {
            // Only the value 1 maps to "已过期".
            get { return IsOverdue == 1 ? "已过期" : "在用"; }
        }
    }
}
