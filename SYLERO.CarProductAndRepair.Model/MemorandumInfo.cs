/*
 * A memo posted against a production by a publisher at a given time, with its files held as
 * MemorandumFile entries. The files point back to the memo through MemorandumId.
 */
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.Model
{
    public class MemorandumFile
    {
        public int Id { get; set; }
        public int MemorandumId { get; set; }

        public string FileName { get; set; }

        public double FileSize { get; set; }

        public byte[] FileIcon { get; set; }

        public string FilePath { get; set; }

        public int Extend { get; set; }

        public string ExtendEx { get; set; }
    }
    public class MemorandumInfo
    {
        public int Id { get; set; }
        public int ProductionId { get; set; }

        public DateTime Time { get; set; }
        public int PublisherId { get; set; }

        public string PublisherName { get; set; }

        public string Message { get; set; }

        public int Extend { get; set; }

        public string ExtendEx { get; set; }
        /// <summary>
        /// There is no constructor here, so unlike most lists in this model this one stays null
        /// until assigned. The property is virtual, which lets subclasses override it.
        /// </summary>
        public virtual  List<MemorandumFile> MemorandumFiles { get; set; }
    }
}
