/*
 * Lists device types in the ListForm grid, filtering by name substring and paging in memory. Add
 * opens the edit form with parent id 0, edit opens it on the selected row, and delete sends all
 * selected rows to the business layer in one call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.DeviceForm
{
    /// <summary>
    /// 物料类型管理：按名称查询类型，添加为根类型
    /// </summary>
    public class DeviceTypeForm : ListForm
    {
        private DeviceTypBll _deviceTypBll = new DeviceTypBll();

        public DeviceTypeForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Every type is fetched and then filtered here; a null name is treated as empty, so it
            // matches only an empty keyword.
            List<DeviceType> types = _deviceTypBll.GetDeviceTypes().FindAll(t => (t.TypeName ?? "").Contains(keyword));
            total = types.Count;
            // Pages are 1-based: with pageIndex 2 and pageSize 20, rows 20 to 39 are returned,
            // while total still counts every match.
            return types.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
        }

        protected override void AddNew()
        {
            new DeviceTypeEditForm(0).ShowDialog();
        }

        protected override void Edit(object row)
        {
            new DeviceTypeEditForm((DeviceType)row).ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _deviceTypBll.DeleteDeviceType(rows.Cast<DeviceType>().ToList());
            // Only a result code of 1 counts as a successful delete.
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            AddColumn("Id", "类型编号");
            AddColumn("TypeName", "类型名称");
            AddColumn("ParentId", "上级类型编号");
            this.Name = "DeviceTypeForm";
            this.Text = "物料类型管理";
        }
    }
}
