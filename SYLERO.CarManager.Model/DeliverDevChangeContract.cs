/*
 * Records moving a quantity of one device from an old contract to a new one. It holds both
 * contracts' ids and numbers, the change and application dates, the operator, and a list of
 * delivery orders.
 */
using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    public class DeliverDevChangeContract
    {
        public DeliverDevChangeContract()
        {
            // The list starts empty rather than null, so callers can add delivery orders without a
            // null check.
            DeliverManagerInfos = new List<DeliverManagerInfo>();
        }
        public int Id { get; set; }
        public DateTime ChangeDate { get; set; }
        public DateTime ApplicatDate { get; set; }
        public int DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string DeviceModel { get; set; }
        public int OldContractId { get; set; }
        public string OldContractNo { get; set; }
        public int NewContractId { get; set; }
        public string NewContractNo { get; set; }
        public int Num { get; set; }
        public string Operare { get; set; }
        public List<DeliverManagerInfo> DeliverManagerInfos { get; set; }
    }
}
