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
            List<DeviceType> types = _deviceTypBll.GetDeviceTypes().FindAll(t => (t.TypeName ?? "").Contains(keyword));
            total = types.Count;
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
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            this.gridColumn_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ParentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Id.Caption = "类型编号";
            this.gridColumn_Id.FieldName = "Id";
            this.gridColumn_Id.VisibleIndex = 0;
            this.gridColumn_TypeName.Caption = "类型名称";
            this.gridColumn_TypeName.FieldName = "TypeName";
            this.gridColumn_TypeName.VisibleIndex = 1;
            this.gridColumn_ParentId.Caption = "上级类型编号";
            this.gridColumn_ParentId.FieldName = "ParentId";
            this.gridColumn_ParentId.VisibleIndex = 2;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Id, this.gridColumn_TypeName, this.gridColumn_ParentId});
            this.Name = "DeviceTypeForm";
            this.Text = "物料类型管理";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ParentId;
    }
}
