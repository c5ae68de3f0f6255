/*
 * Shows the given product records in a grid where only the select box and factory number cells are
 * editable, and returns the records whose IsSeChecked is true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    /// <summary>
    /// 选择要备货入库的产品记录，勾选并可补填出厂编号
    /// </summary>
    public class ProductionSelecteRecordControl : UserControl
    {
        private readonly List<ProductionSystemRecode> _recodes;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        public ProductionSelecteRecordControl(List<ProductionSystemRecode> recodes)
        {
            InitializeComponent();
            _recodes = recodes;
            // Binding the caller's own list means ticks and edited numbers land in the objects the
            // caller passed in.
            gridControl.DataSource = _recodes;
        }

        /// <summary>
        /// 获取勾选的产品记录
        /// </summary>
        public List<ProductionSystemRecode> GetSelectedProductionSystemRecodes()
        {
            return _recodes.Where(r => r.IsSeChecked).ToList();
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = ProductionFormHelper.Instance.CreatGridView();
            this.SuspendLayout();
            var colChecked = ProductionFormHelper.Instance.CreateGridColumn("选择", "IsSeChecked", 50);
            colChecked.OptionsColumn.AllowEdit = true;
            var colNo = ProductionFormHelper.Instance.CreateGridColumn("出厂编号", "No");
            colNo.OptionsColumn.AllowEdit = true;
            this.gridView.Columns.AddRange(new[] {
                colChecked,
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "ProductionsystemName"),
                ProductionFormHelper.Instance.CreateGridColumn("产品型号", "SystemModel"),
                colNo,
                ProductionFormHelper.Instance.CreateGridColumn("状态", "SelftStateStr")});
            this.gridView.GroupPanelText = "请勾选备货入库的产品";
            this.gridView.OptionsView.ShowGroupPanel = true;
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Name = "gridControl";
            this.Controls.Add(this.gridControl);
            this.Name = "ProductionSelecteRecordControl";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
