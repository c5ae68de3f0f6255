/*
 * Edits one plan task and the equipment it replaces. PlanBase must be set before PlanTask, because
 * PlanTask picks the charger from the list that PlanBase puts into the combo box. PlanTask copies
 * the task into the editors and binds its equipment list to the grid. GetPlanTaskInfo writes the
 * editors back into that same task object and returns it. Equipment rows are added and removed
 * through the grid's context menu, and removed rows that were already stored are collected in
 * DeleteEquipmentInfos for the caller to delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.RepairService.Task
{
    /// <summary>
    /// 计划任务控件：任务内容、负责人、计划时间与更换的设备
    /// </summary>
    public class PlanTaskControl : UserControl
    {
        private readonly TextEdit textEdit_name = new TextEdit();
        private readonly TextEdit textEdit_describe = new TextEdit();
        private readonly TextEdit textEdit_type = new TextEdit();
        private readonly TextEdit textEdit_address = new TextEdit();
        private readonly ComboBox comboBox_charger = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        private readonly DateEdit dateEdit_start = new DateEdit();
        private readonly DateEdit dateEdit_end = new DateEdit();
        private readonly DevExpress.XtraGrid.GridControl gridControl;
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private PlanInfo _plan = new PlanInfo();
        private PlanTaskInfo _planTask = new PlanTaskInfo();
        private BindingList<RepairEquipmentInfo> _equipments = new BindingList<RepairEquipmentInfo>();

        public PlanTaskControl()
        {
            string[] labels = { "任务名称", "任务描述", "任务类型", "地点", "负责人", "计划开始", "计划结束" };
            Control[] editors = { textEdit_name, textEdit_describe, textEdit_type, textEdit_address, comboBox_charger, dateEdit_start, dateEdit_end };
            // Rows are 30 pixels apart, with each label 3 pixels lower than its editor. The
            // seventh row (i = 6) puts the editor at y 192 to 214, just above the grid at y 225.
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(12, 15 + i * 30), AutoSize = true });
                editors[i].SetBounds(90, 12 + i * 30, 300, 22);
                Controls.Add(editors[i]);
            }
            CommonControlHelper h = CommonControlHelper.Instance;
            gridView = h.CreatGridView();
            gridControl = h.CreatGridControl(gridView);
            gridView.Columns.AddRange(new[] { h.CreateGridColumn("原设备名称", "OldeName", true), h.CreateGridColumn("原编号", "OldeNo", true),
                h.CreateGridColumn("原序列号", "OldSerialNumber", true), h.CreateGridColumn("新设备名称", "NewName", true),
                h.CreateGridColumn("新编号", "NewNo", true), h.CreateGridColumn("新序列号", "NewSerialNumber", true) });
            gridControl.Dock = DockStyle.None;
            gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl.SetBounds(12, 225, 560, 200);
            var menu = new ContextMenuStrip();
            // New rows are linked to the task last given to PlanTask; its Id is read when the item
            // is clicked.
            menu.Items.Add("新增设备", null, (s, e) => { _equipments.Add(new RepairEquipmentInfo { PlanTaskId = _planTask.Id }); gridControl.RefreshDataSource(); });
            menu.Items.Add("删除设备", null, ToolStripMenuItem_delete_Click);
            gridControl.ContextMenuStrip = menu;
            Controls.Add(gridControl);
            Size = new System.Drawing.Size(584, 437);
        }

        /// <summary>
        /// 任务所属计划（负责人从计划的人员中选）
        /// </summary>
        public PlanInfo PlanBase
        {
            set
            {
                _plan = value;
                // A null member list is replaced by an empty one, so the combo box still gets a
                // data source.
                comboBox_charger.DataSource = new PlansBLLS().QueryGroupMember(value.Id) ?? new List<StaffInfo>();
            }
        }

        public PlanTaskInfo PlanTask
        {
            set
            {
                _planTask = value;
                textEdit_name.Text = value.Name;
                textEdit_describe.Text = value.Describe;
                textEdit_type.Text = value.TaskType;
                textEdit_address.Text = value.Address;
                // FirstOrDefault yields null when the charger is not among the plan's members,
                // which leaves nothing selected.
                comboBox_charger.SelectedItem = (comboBox_charger.DataSource as List<StaffInfo>).FirstOrDefault(s => s.Id == value.ChargerId);
                // An unset date (DateTime.MinValue) is shown as the current time instead.
                dateEdit_start.DateTime = value.PlanStartDate == DateTime.MinValue ? DateTime.Now : value.PlanStartDate;
                dateEdit_end.DateTime = value.PlanEndDate == DateTime.MinValue ? DateTime.Now : value.PlanEndDate;
                // BindingList wraps the task's own list, so adding or removing rows also changes
                // value.RepairEquipmentInfos.
                _equipments = new BindingList<RepairEquipmentInfo>(value.RepairEquipmentInfos);
                gridControl.DataSource = _equipments;
            }
        }

        /// <summary>
        /// 删除的已保存设备
        /// </summary>
        public List<RepairEquipmentInfo> DeleteEquipmentInfos { get; } = new List<RepairEquipmentInfo>();

        /// <summary>
        /// 任务状态下只读
        /// </summary>
        public void ReadOnly(ProductStatusEnum status)
        {
            // Labels stay enabled so their text is not greyed out, while every editor and the grid
            // are disabled.
            foreach (Control control in Controls)
                control.Enabled = control is Label;
        }

        public PlanTaskInfo GetPlanTaskInfo()
        {
            _planTask.PlanId = _plan.Id;
            _planTask.Name = textEdit_name.Text;
            _planTask.Describe = textEdit_describe.Text;
            _planTask.TaskType = textEdit_type.Text;
            _planTask.Address = textEdit_address.Text;
            StaffInfo charger = comboBox_charger.SelectedItem as StaffInfo;
            // With no charger selected, the task keeps its earlier charger Id and name.
            if (charger != null)
            {
                _planTask.ChargerId = charger.Id;
                _planTask.ChargerName = charger.Name;
            }
            _planTask.PlanStartDate = dateEdit_start.DateTime;
            _planTask.PlanEndDate = dateEdit_end.DateTime;
            // ToList makes a new list, so rows added or removed later do not reach the returned
            // task, though the row objects themselves are shared.
            _planTask.RepairEquipmentInfos = _equipments.ToList();
            return _planTask;
        }

        private void ToolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            RepairEquipmentInfo equipment = gridView.GetRow(gridView.FocusedRowHandle) as RepairEquipmentInfo;
            if (equipment == null)
                return;
            // Only rows with an Id above zero exist in storage and need a delete; new rows are
            // simply dropped from the list.
            if (equipment.Id > 0)
                DeleteEquipmentInfos.Add(equipment);
            _equipments.Remove(equipment);
            gridControl.RefreshDataSource();
        }
    }
}
