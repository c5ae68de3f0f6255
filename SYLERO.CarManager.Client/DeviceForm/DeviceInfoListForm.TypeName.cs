using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.DeviceForm
{
    public partial class DeviceInfoListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets TypeName from the first entry in deviceTyps whose Id equals d.TypeId; with no match
        /// TypeName becomes an empty string, never null.
        /// </summary>
        private void GetTypeName(DeviceInfo d)
        {
            // Find runs twice, so a matching list is searched two times per device.
            d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName;
        }
        private void FillTypeName(DeviceInfo d)
        {
            d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName;
        }
        private void SetTypeName(DeviceInfo d)
        {
            d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName;
        }
    }
}
