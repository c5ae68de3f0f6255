/*
 * A vehicle platform entry. It holds a numbering and type Id, name and abbreviation, model,
 * factory, contact names and phone numbers, and purchase and repair dates.
 */
using System;

namespace SYLERO.CarProductAndRepair.Model
{
    public class PlatformCarInfo
    {
        public int Id { get; set; }
        public string No { get; set; }
        public int TypeId { get; set; }

        public string Name { get; set; }

        public string Abbreviation { get; set; }

        public string Model { get; set; }

        public int FactoryId { get; set; }

        public string FactoryName { get; set; }

        public string PlatformCarContacts { get; set; }

        public string PlatContactPhone { get; set; }

        public string PlatTypeName { get; set; }

        public string PlatModel { get; set; }

        public DateTime PlatPurchaseDate { get; set; }

        public DateTime RepairDay { get; set; }

        public string PlatContactMobilePhone { get; set; }
    }
}
