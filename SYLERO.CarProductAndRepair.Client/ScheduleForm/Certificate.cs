/*
 * Holds one certificate row for display: its id, name and owning system, with the underlying
 * CertificateInfo model kept in Date.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using SYLERO.CarProductAndRepair.Model;

    internal class Certificate
    {
        public int CertificateId { get; set; }

        public string CertificateName { get; set; }

        public CertificateInfo Date { get; set; }

        public int SystemId { get; set; }

        public string SystemName { get; set; }
    }
}
