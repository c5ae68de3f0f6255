/*
 * Turns the order form into an approval step: 驳回 saves the order with status 驳回, and 通过 saves it
 * with 审核通过.
 */
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client.RepairService.Report
{
    /// <summary>
    /// 返修单审批窗体：通过或驳回
    /// </summary>
    public class RepairOrdersApproveForm : RepairOrderForm
    {
        public RepairOrdersApproveForm(RepairOrderInfo order) : base(order, ViewMode.APPROVAL)
        {
            Text = "返修单审批";
            button_save.Text = "驳回";
            button_submit.Text = "通过";
        }

        protected override RepairStatus? SaveStatus()
        {
            return RepairStatus.驳回;
        }

        protected override RepairStatus NextStatus()
        {
            return RepairStatus.审核通过;
        }

        protected override RepairOrderInfo GetValue()
        {
            // Returns the order as it was loaded, so no field is read from the screen and no
            // validation runs before the status change.
            return _order;
        }
    }
}
