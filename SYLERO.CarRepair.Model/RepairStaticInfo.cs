/*
 * Plain data record joining a customer and car number with a device, its model and a platform
 * system type, plus a count and a new number; it holds values only and has no behaviour.
 */
namespace SYLERO.CarRepair.Model
{
    public class RepairStaticInfo
    {
        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        public int PlatformConfigId { get; set; }

        public string CarNo { get; set; }

        public int DeviceId { get; set; }

        public string DeviceName { get; set; }

        public string DeviceModel { get; set; }

        public int PlatformSystemInfoId { get; set; }

        public int PlatformSystemTypeId { get; set; }

        public string PlatformSystemTypeName { get; set; }

        public int Num { get; set; }

        public string NewNo { get; set; }
    }
}
