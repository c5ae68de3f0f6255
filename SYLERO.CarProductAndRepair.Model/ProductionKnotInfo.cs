/*
 * A request to close a production. It holds the closing reason and the send-back reason, the
 * applicant and approver by Id and by name, a numeric Status, the production name and the creation
 * and approval times.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    public class ProductionKnotInfo
    {
        public int Id { get; set; }
        public int ProductionId { get; set; }

        public string KnotResson { get; set; }

        public string RebackResson { get; set; }

        public int AplicationId { get; set; }

        public int ApproveId { get; set; }

        public int Status { get; set; }

        public string AplicationName { get; set; }

        public string ApproveName { get; set; }

        public string ProductionName { get; set; }

        public DateTime CreatDate { get; set; }

        public DateTime ApprovedDate { get; set; }
    }
}
