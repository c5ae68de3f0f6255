/*
 * Holds one delivery row for display: order number, delivery name, staff and system, with the
 * DeliverInfo model kept in Data.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using SYLERO.CarProductAndRepair.Model;

    internal class ShowDeliverInfo
    {
        public DeliverInfo Data { get; set; }

        public string DeliveryName { get; set; }

        public string OrderNo { get; set; }

        public string StaffName { get; set; }

        public int SystemId { get; set; }

        public string SystemName { get; set; }
    }
}
