/*
 * One shipment under a delivery manager record: the route, the staff involved, the order number,
 * the consignee's contact details and the attached files.
 */
using System;
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.Model
{
    public class DeliverInfo
    {
        /// <summary>
        /// The file list starts empty, so a new shipment never exposes a null collection.
        /// </summary>
        public DeliverInfo()
        {
            DeliverFileInfoes=new List<DeliverFileInfo>();
        }
        public int Id { get; set; }

        public int ProductionSystemId { get; set; }

        public string DeliverWay { get; set; }
        
        /// <summary>
        /// Staff are kept as single strings, StaffIds and StaffNames, rather than as a list.
        /// Whatever format fills them is set by the code that writes them.
        /// </summary>
        public string StaffIds { get; set; }

        public string StaffNames { get; set; }

        public DateTime DeliverDate { get; set; }
        public string OrderNo { get; set; }

        public string DeliveryAddress { get; set; }

        public string DeliveryName { get; set; }

        public string DeliveryPhone { get; set; }

        public int DeliverManagerId { get; set; }
        public List<DeliverFileInfo> DeliverFileInfoes { get; set; }
    }
}
