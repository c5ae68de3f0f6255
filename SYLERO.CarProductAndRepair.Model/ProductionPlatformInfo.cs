/*
 * The platform vehicle attached to one production through ProductionId. It carries most of
 * PlatformCarInfo's fields under shorter names, along with PlatformCarInfId.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    public class ProductionPlatformInfo
    {
        public int Id { get; set; }
        public int ProductionId { get; set; }
        public string Name { get; set; }

        public string Abbreviation { get; set; }

        public int FactoryId { get; set; }

        public string FactoryName { get; set; }

        public string Model { get; set; }

        public string No { get; set; }

        public string Contacts { get; set; }

        public string Phone { get; set; }

        public DateTime PurchaseDate { get; set; }

        public DateTime RepairDay { get; set; }

        public string MobilePhone { get; set; }

        public int PlatformCarInfId { get; set; }
    }
}
