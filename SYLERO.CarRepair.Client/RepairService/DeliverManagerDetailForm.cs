/*
 * Shows a delivery note for checking before it is saved. Four text boxes hold the receiving
 * details, and a grid lists the materials from all of the note's outbound records. Submit copies
 * the edited text back onto the DeliverManagerInfo passed in, saves it, and then links the new
 * note to the repair order. DialogResult.OK is set only when both calls succeed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.RepairService
{
    /// <summary>
    /// 发货单窗体：确认收货信息与出库物料后提交发货单
    /// </summary>
    public class DeliverManagerDetailForm : XtraForm
    {
        private readonly DeliverManagerInfo _deliverManager;
        private readonly RepairOrderInfo _repairOrder;
        /// <summary>
        /// Index order matches the labels: 0 customer, 1 receiver, 2 phone, 3 address. The submit
        /// handler relies on this order.
        /// </summary>
        private readonly TextEdit[] _edits = new TextEdit[4];

        /// <param name="deliverManager">发货单</param>
        /// <param name="deliverType">打开方式（2：返修单一键发货）；发货类型是发货单自带的DeliverType</param>
        /// <param name="repairOrder">关联的返修单</param>
        public DeliverManagerDetailForm(DeliverManagerInfo deliverManager, int deliverType, RepairOrderInfo repairOrder)
        {
            _deliverManager = deliverManager;
            _repairOrder = repairOrder;
            string[] labels = { "客户", "收货人", "联系电话", "收货地址" };
            string[] values = { deliverManager.CustomerName, deliverManager.ReceivingPersonName, deliverManager.ReceivingPhone, deliverManager.ReceivingAddress };
            // Each row sits 30 pixels below the previous one, and each label sits 3 pixels lower
            // than the top of its text box.
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(12, 15 + i * 30), AutoSize = true });
                _edits[i] = new TextEdit { Text = values[i] };
                _edits[i].SetBounds(90, 12 + i * 30, 300, 22);
                Controls.Add(_edits[i]);
            }
            CommonControlHelper h = CommonControlHelper.Instance;
            var gridView = h.CreatGridView();
            var gridControl = h.CreatGridControl(gridView);
            gridView.Columns.AddRange(new[] { h.CreateGridColumn("物料名称", "DeviceName"), h.CreateGridColumn("物料编号", "DeviceNo"),
                h.CreateGridColumn("型号", "ModelName"), h.CreateGridColumn("数量", "Num"), h.CreateGridColumn("单位", "Unit") });
            // Flattens the materials of every outbound record into one list. OutStorageInfos and
            // each record's OutMaterials must be non-null.
            gridControl.DataSource = deliverManager.OutStorageInfos.SelectMany(o => o.OutMaterials).ToList();
            // Undocking is what lets SetBounds place the grid below the text boxes.
            gridControl.Dock = DockStyle.None;
            gridControl.SetBounds(12, 132, 560, 160);
            var button_submit = new SimpleButton { Text = "提交" };
            var button_cancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            button_submit.SetBounds(416, 302, 75, 24);
            button_cancel.SetBounds(497, 302, 75, 24);
            button_submit.Click += button_submit_Click;
            Controls.AddRange(new Control[] { gridControl, button_submit, button_cancel });
            ClientSize = new System.Drawing.Size(584, 338);
            StartPosition = FormStartPosition.CenterParent;
            Text = "发货单";
        }

        private void button_submit_Click(object sender, EventArgs e)
        {
            // The edits are written into the caller's object before saving, so the caller sees
            // them even if the save fails.
            _deliverManager.CustomerName = _edits[0].Text;
            _deliverManager.ReceivingPersonName = _edits[1].Text;
            _deliverManager.ReceivingPhone = _edits[2].Text;
            _deliverManager.ReceivingAddress = _edits[3].Text;
            _deliverManager.CreatDate = DateTime.Now;
            int id = DeliveBLL.AddDeliverManagerInfo(_deliverManager);
            // An id of 0 or less counts as a failure, and then the link call is skipped by
            // short-circuit evaluation.
            if (id <= 0 || !DeliveBLL.AddDeliverManagerRepairInfo(id, 0, _repairOrder.Id))
            {
                XtraMessageBox.Show("提交失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show("提交成功!");
            // Setting DialogResult closes the modal form and tells the opener that the note was
            // submitted.
            DialogResult = DialogResult.OK;
        }
    }
}
