/*
 * Holds one production system row for display: number, name, status and chargers as strings, with
 * the ProductionSystemInfo model kept in Date.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using SYLERO.CarProductAndRepair.Model;

    internal class CheckedSystem
    {
        public string Chargers { get; set; }

        public ProductionSystemInfo Date { get; set; }

        public string Status { get; set; }

        public int SystemId { get; set; }

        public string SystemName { get; set; }

        public string SystemNo { get; set; }
    }
}
