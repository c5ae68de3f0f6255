/*
 * Builds, in the constructor alone, a window that lists the equipment changes on one repair order:
 * a grid made by the shared helper, with type, operation and the old and new name, number and
 * serial number, bound to the order's equipment list.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.RepairService.Report
{
    /// <summary>
    /// 维修单变更的设备
    /// </summary>
    public class PlanChangedForm : XtraForm
    {
        public PlanChangedForm(RepairOrderInfo order)
        {
            CommonControlHelper h = CommonControlHelper.Instance;
            var gridView = h.CreatGridView();
            var gridControl = h.CreatGridControl(gridView);
            gridView.Columns.AddRange(new[] { h.CreateGridColumn("类型", "TypeStr"), h.CreateGridColumn("操作", "OperationString"),
                h.CreateGridColumn("原名称", "OldeName"), h.CreateGridColumn("原编号", "OldeNo"), h.CreateGridColumn("原序列号", "OldSerialNumber"),
                h.CreateGridColumn("新名称", "NewName"), h.CreateGridColumn("新编号", "NewNo"), h.CreateGridColumn("新序列号", "NewSerialNumber") });
            gridControl.DataSource = order.RepairEquipmentInfos;
            Controls.Add(gridControl);
            ClientSize = new System.Drawing.Size(800, 400);
            StartPosition = FormStartPosition.CenterParent;
            // The title starts with the order number, so an order numbered R1 shows "R1 变更设备".
            Text = string.Format("{0} 变更设备", order.No);
        }
    }
}
