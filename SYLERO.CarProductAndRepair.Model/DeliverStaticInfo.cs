/*
 * A flat row for delivery statistics. It joins a contract number, delivery date, system name and
 * model, record number, quantity, sender and receiver details, order number and remark. The
 * derived fields and their relations live in the richer delivery classes.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    public class DeliverStaticInfo
    {
        public int Id { get; set; }
        public string ContractNo { get; set; }

        public DateTime DeliverDate { get; set; }

        public string SystemName { get; set; }

        public string SystemModel { get; set; }

        public string RecordNo { get; set; }
        public int Num { get; set; }

        public string DeliverPerson { get; set; }

        public string DeliverAdress { get; set; }

        public string ReceivingPerson { get; set; }

        public string ReceivingAdress { get; set; }

        public string OrderNo { get; set; }
        public string Remark { get; set; }
    }
}
