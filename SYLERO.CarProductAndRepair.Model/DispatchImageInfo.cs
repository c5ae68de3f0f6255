/*
 * An image or file attached to a dispatch through DispatchId, with the uploader's Id, a numeric
 * Type, size, icon bytes and the Extend and ExtendEx values.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    public class DispatchImageInfo
    {
        public int Id { get; set; }
        public int DispatchId { get; set; }

        public string ImagePath { get; set; }

        public int UpPersonId { get; set; }

        public int Type { get; set; }
        public double FileSize { get; set; }

        /// <summary>
        /// 文档小图标
        /// </summary>
        public byte[] FileIcon { get; set; }

        public int Extend { get; set; }

        public string ExtendEx { get; set; }
    }
}
