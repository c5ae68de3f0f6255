/*
 * A stored document entry with its type, uploader, upload time, path, delete flag, size, icon
 * bytes and history flag. IsOverduestr turns the numeric IsOverdue value into a display label.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    public class DocumentInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int TypeId { get; set; }

        public string TypeName { get; set; }

        public string Remark { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public DateTime UpTime { get; set; }


        public string FTPPath { get; set; }
        public int IsDelete { get; set; }

        /// <summary>
        /// 文档大小
        /// </summary>
        public double FileSize { get; set; }

        /// <summary>
        /// 文档小图标
        /// </summary>
        public byte[] FileIcon { get; set; }
        public int Extend { get; set; }

        public string OperaString { get; set; }

        public bool IsHistory { get; set; }
        public int IsOverdue { get; set; }
        /// <summary>
        /// Only IsOverdue equal to 1 reads 已过期. The values 0, 2 and every other value read 在用.
        /// </summary>
        public string IsOverduestr { get { return IsOverdue==1?"已过期":"在用"; } }
    }
}
