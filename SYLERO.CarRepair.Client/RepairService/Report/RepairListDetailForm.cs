/*
 * Reuses the repair order form for the handling step. It adds a 处理结果 box and lets saving move an
 * early order to DealSave. The submit button moves the order to Solved, and a second pass moves it
 * to Complete.
 */
using System;
using System.Windows.Forms;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client.RepairService.Report
{
    /// <summary>
    /// 维修处理单窗体：填写处理结果，提交处理、确认完成
    /// </summary>
    public class RepairListDetailForm : RepairOrderForm
    {
        private readonly RichTextBox richTextBox_solution = new RichTextBox { Dock = DockStyle.Bottom, Height = 80 };

        public RepairListDetailForm(RepairOrderInfo order, ViewMode viewMode) : base(order, viewMode)
        {
            Text = "维修处理单";
            richTextBox_solution.Text = _order.SolutionRemark;
            richTextBox_solution.ReadOnly = viewMode == ViewMode.查看;
            Controls.Add(new Label { Text = "处理结果", Dock = DockStyle.Bottom, Height = 20 });
            Controls.Add(richTextBox_solution);
            // Docking follows reverse z-order: sending the button panel back lays it out first, at
            // the very bottom, and bringing the apply control to the front lets its Fill take the
            // space that is left.
            panel_button.SendToBack();
            repairOfApplyControl.BringToFront();
            button_submit.Text = _order.Status == RepairStatus.Solved ? "确认完成" : "提交处理";
            // An order past 处理完成 (完成, 待发货…) has no step here: 提交处理 would set it back.
            button_submit.Visible = viewMode != ViewMode.查看 && _order.Status <= RepairStatus.Solved;
        }

        protected override RepairStatus? SaveStatus()
        {
            // Saving lifts an order below DealSave to DealSave; an order already at or past
            // DealSave keeps its status.
            return _order.Status < RepairStatus.DealSave ? RepairStatus.DealSave : (RepairStatus?)null;
        }

        protected override RepairStatus NextStatus()
        {
            return _order.Status == RepairStatus.Solved ? RepairStatus.Complete : RepairStatus.Solved;
        }

        protected override RepairOrderInfo GetValue()
        {
            _order.SolutionRemark = richTextBox_solution.Text;
            // 处理信息 is read from its box alone: the control's GetContentValue would record the user as the assignor.
            _order.DealRemrk = repairOfApplyControl.Controls.Find("textBox_dealremark", true)[0].Text;
            // This value is overwritten on every save or submit.
            _order.SolutionDate = DateTime.Now;
            return _order;
        }
    }
}
