/*
 * One opinion entry on a dispatch ticket. It records who initiated it and who replied, a ParentId,
 * the text, the submit time and its attached files. It reuses DeliverFileInfo for the attachments
 * rather than a type of its own.
 */
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.Model
{
    public class DispatchOpinionInfo
    {
        /// <summary>
        /// The attachment list starts empty, so an opinion with no files exposes an empty list
        /// rather than null.
        /// </summary>
        public DispatchOpinionInfo()
        {
            DeliverFileInfos = new List<DeliverFileInfo>();

        }
        public int Id { get; set; }

        public int DispatchInfoId { get; set; }

        public int InitiatorId { get; set; }

        public string InitiatorName { get; set; }

        public int ReplyId { get; set; }

        public string ReplyName { get; set; }
        public int ParentId { get; set; }

        public string OpinionContent { get; set; }

        public DateTime SubmitTime { get; set; }

        public List<DeliverFileInfo> DeliverFileInfos { get; set; }
    }
}
