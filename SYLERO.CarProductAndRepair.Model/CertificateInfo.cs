/*
 * A certificate record tied to a production system through ProductionsystemId, holding its name,
 * stored path, timestamp and the Extend and ExtendEx values.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    public class CertificateInfo
    {
        public int Id { get; set; }
        public int ProductionsystemId { get; set; }

        public string Name { get; set; }

        public string path { get; set; }
        public int Extend { get; set; }

        public string ExtendEx { get; set; }
        public DateTime Datetime { get; set; }
    }
}
