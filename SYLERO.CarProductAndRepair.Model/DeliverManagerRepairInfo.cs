namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// Links a delivery manager record to a repair request and a record, each stored both by Id and
    /// by number.
    /// </summary>
    public class DeliverManagerRepairInfo
    {
        public int Id { get; set; }
        public int DeliverManagerId { get; set; }
        public int RepairId { get; set; }
        public string RepaireNo { get; set; }
        public int RecordId { get; set; }
        public string RecordNo { get; set; }

    }
}
