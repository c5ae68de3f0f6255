/*
 * Wraps a device factory record so its text form is the factory name.
 */
using SYLERO.CarManager.Model;

namespace SYLERO.CarRepair.Client.RepairService
{
    public class ComboxDeviceFactoryInfo
    {
        public DeviceFactoryInfo DeviceFactoryInfo
        {
            get;
            set;
        }
        public override string ToString()
        {
            // Throws NullReferenceException if DeviceFactoryInfo was never set.
            return DeviceFactoryInfo.FactoryName;
        }
    }
}
