/*
 * Shows a repair order inside a titled group box, using the shared apply control. Callers store
 * the order with SetRepairOrderInfo and must then call Init, which binds the order and fills the
 * fields. The other methods switch the edit mode, the enabled state, car number editing and the
 * title.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client.RepairService.Report
{
    /// <summary>
    /// 返修单预览控件
    /// </summary>
    public class RepairOrdersControl : UserControl
    {
        private readonly GroupControl groupControl = new GroupControl { Dock = DockStyle.Fill };
        private readonly RepairOfApplyControl repairOfApplyControl = new RepairOfApplyControl { Dock = DockStyle.Fill };
        private RepairOrderInfo _order = new RepairOrderInfo();

        public RepairOrdersControl()
        {
            groupControl.Controls.Add(repairOfApplyControl);
            Controls.Add(groupControl);
        }

        public void SetRepairOrderInfo(RepairOrderInfo order)
        {
            _order = order;
        }

        /// <summary>
        /// 按状态显示：已提交的只查看
        /// </summary>
        public void ViewDisplay(RepairStatus status)
        {
            // Any status from Submit on shows the order read-only; earlier statuses allow editing.
            repairOfApplyControl.ViewMode = status >= RepairStatus.Submit ? ViewMode.查看 : ViewMode.修改;
        }

        public void WindowsReadOnly(bool readOnly)
        {
            // Turns off every field at once, separately from the view mode.
            repairOfApplyControl.Enabled = !readOnly;
        }

        /// <summary>
        /// 车号是否可改
        /// </summary>
        public void EnableControl(bool enable)
        {
            repairOfApplyControl.EnableCarNum(enable);
        }

        public void SetTitleText(string text)
        {
            groupControl.Text = text;
        }

        public void Init()
        {
            repairOfApplyControl.Data = _order;
            repairOfApplyControl.SetContentText(_order);
        }
    }
}
