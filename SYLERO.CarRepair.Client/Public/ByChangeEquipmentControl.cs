/*
 * Shows a plan's or a repair order's header data in read-only boxes, then fills the scrollable
 * area with grids of equipment-replacement rows: one grid per task for a plan, one grid for a
 * repair order. Initialization chooses the branch by the runtime type of the object passed in.
 * CreateChangedEquiment builds the grids and binds each one straight to a RepairEquipmentInfos
 * list. The one context menu shared by all grids removes the focused row from whichever list in
 * m_planInfo or m_repairOder holds it. GetPlanInfo and GetRepairOrderInfo then return those same
 * edited objects.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.Public
{
    public partial class ByChangeEquipmentControl : UserControl
    {
        /// <summary>
        /// 表单中其他关联的基本信息
        /// </summary>
        public object m_baseInfo = null;

        /// <summary>
        /// Set by Initialization, then replaced at the end of CreateChangedEquiment(PlanInfo) with
        /// the reloaded plan whose lists the grids are bound to.
        /// </summary>
        private PlanInfo m_planInfo;

        /// <summary>
        /// Created once in the constructor and used to reload the plan and each of its tasks by Id.
        /// </summary>
        private PlansBLLS m_planBll;

        /// <summary>
        /// Assigned only in Initialization, when the base object is a RepairOrderInfo; the remove
        /// handler edits this object's list.
        /// </summary>
        private RepairOrderInfo m_repairOder;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ByChangeEquipmentControl()
        {
            InitializeComponent();
            m_planBll = new PlansBLLS();
        }
        /// <summary>
        /// 当前选中的任务书对象
        /// </summary>
        public PlanTaskInfo  SelectTaskInfo{ get; set; }
        /// <summary>
        /// 选中的设施控件对象
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl{ get; private set; }
        /// <summary>
        /// 选中的表格对象
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get; private set; }
        #region 数据组装与请求
        /// <summary>
        /// A null argument is stored as a plain object, which matches neither type test, so the
        /// header boxes keep their designer state.
        /// </summary>
        public void Initialization(object baseInfo)
        {
            m_baseInfo = baseInfo == null ? new object() : baseInfo;

            if (baseInfo is PlanInfo)
            {
                m_planInfo = (PlanInfo)m_baseInfo;

                this.textBox_taskNumber.Text = m_planInfo.No;//派工单编号
                this.textBox_name.Text = m_planInfo.Name;//派工单名称
                this.textBox_type.Text = m_planInfo.TypeStr;
                this.textBox_applyPerson.Text = m_planInfo.AplicationName;
                this.textBox_approvePerson.Text = m_planInfo.ApproveName;
                this.textBox_startDateTime.Text = m_planInfo.ApplicationDate.ToShortDateString();//提报日期
                this.textBox_endDatetime.Text = m_planInfo.EndTime.ToShortDateString(); //截止日期
            }
            else if (baseInfo is RepairOrderInfo)
            {
                m_repairOder = (RepairOrderInfo) m_baseInfo;
                this.textBox_taskNumber.Text = m_repairOder.No;//派工单编号
                this.textBox_name.Text = m_repairOder.Name;
                this.textBox_type.Text = "维修任务书";
                this.textBox_applyPerson.Text = m_repairOder.SubmitStaffName;
                // The repair branch puts the handling staff in the box that shows the approver for
                // plans, so the label is relabelled to match.
                this.labelControl5.Text = "执行人:";
                this.textBox_approvePerson.Text = m_repairOder.DealStaffName;
                this.textBox_startDateTime.Text = m_repairOder.ActualStartDate.ToShortDateString();
                this.textBox_endDatetime.Text = m_repairOder.ActualEndDate.ToShortDateString();
            }

        }


        /// <summary>
        /// 主面板中打开利用了选择替换设备
        /// </summary>
        public void CreateChangedEquiment(PlanInfo basePlan)
        {
            // Reloads the whole plan by Id; if nothing is found, no grids are built and m_planInfo
            // is left unchanged.
            basePlan = m_planBll.QueryById(basePlan.Id);
            if (basePlan == null) return;
            List<Control> panelList = new List<Control>();
            for (int i = 0, j = basePlan.PlanGroupInfos.Count; i < j; i++)
            {
                for (int a = 0, b = basePlan.PlanGroupInfos[i].PlanTaskInfos.Count; a < b; a++)
                {
                    //重新查询任务书中的实体
                    basePlan.PlanGroupInfos[i].PlanTaskInfos[a] = m_planBll.QueryPlanTaskById(basePlan.PlanGroupInfos[i].PlanTaskInfos[a].Id);

                    // A task whose reload returns null stays null in the plan's list and gets no
                    // panel or grid.
                    if (basePlan.PlanGroupInfos[i].PlanTaskInfos[a] == null)
                    {
                        continue;
                    }
                    // The panel and its group box are both 150 high, so each task takes a
                    // fixed-height block.
                    Panel panel1 = CommonControlHelper.Instance.CreatPanel(150, DockStyle.Top);

                    var groupControl = CommonControlHelper.Instance.CreateGroupBox(basePlan.PlanGroupInfos[i].PlanTaskInfos[a].Name, 0, 0, 150, DockStyle.None);
                    panel1.Controls.Add(groupControl);

                    //创建替换设备的表格布局
                    var gv = CommonControlHelper.Instance.CreatGridView();
                    // Overwritten on every task, so after the loop these properties point at the
                    // last task's grid until a focus event changes them.
                    GridView = gv;
                    var gc = CommonControlHelper.Instance.CreatGridControl(gv);
                    GridControl = gc;
                    // Every grid shares this single menu; the remove handler uses the menu's
                    // SourceControl to find which grid was clicked.
                    gc.ContextMenuStrip = contextMenuStrip;

                    // The task travels in Tag so that Gc_GotFocus can expose it as SelectTaskInfo.
                    gc.Tag = basePlan.PlanGroupInfos[i].PlanTaskInfos[a];
                    gv.GotFocus += Gv_GotFocus;
                    gc.GotFocus += Gc_GotFocus;
                    groupControl.Controls.Add(gc);

                    var oldEquimentName = CommonControlHelper.Instance.CreateGridColumn("旧设备名称", "OldeName", false);
                    var oldEquimentCode = CommonControlHelper.Instance.CreateGridColumn("旧设备编号", "OldeNo", false);
                    var oldEquimentSerial = CommonControlHelper.Instance.CreateGridColumn("旧设备序列号", "OldSerialNumber", false);
                    var oldEquimentType = CommonControlHelper.Instance.CreateGridColumn("类型", "TypeStr", false);
                    var operation = CommonControlHelper.Instance.CreateGridColumn("操作", "OperationString", false);
                    var newName = CommonControlHelper.Instance.CreateGridColumn("新设备名称", "NewName", false);
                    var newNo = CommonControlHelper.Instance.CreateGridColumn("新设备编号", "NewNo", false);
                    var newSerial = CommonControlHelper.Instance.CreateGridColumn("新设备序列号", "NewSerialNumber", false);
                    gv.Columns.AddRange(new[] { oldEquimentName, oldEquimentCode, oldEquimentSerial, oldEquimentType, operation, newName, newNo, newSerial });
                    // Bound to the task's own list, not a copy, so removing an item from that list
                    // and refreshing updates this grid.
                    gc.DataSource = basePlan.PlanGroupInfos[i].PlanTaskInfos[a].RepairEquipmentInfos;
                    gc.RefreshDataSource();
                    panelList.Add(panel1);
                }
            }
            foreach (var control in panelList)
            {
                this.xtraScrollableControl.Controls.Add(control);
            }
            // Keeping the reloaded plan ensures that the remove handler and GetPlanInfo work on
            // the same list instances the grids display.
            m_planInfo = basePlan;
        }

        // 替换设备表格焦点
        private void Gc_GotFocus(object sender, EventArgs e)
        {
            // Only plan grids subscribe to this, so focusing the repair-order grid never changes
            // SelectTaskInfo.
            GridControl = sender as DevExpress.XtraGrid.GridControl;
            SelectTaskInfo = GridControl.Tag as PlanTaskInfo;
        }

        private void Gv_GotFocus(object sender, EventArgs e)
        {
            GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        }

        public void CreateChangedEquiment(RepairOrderInfo repair)
        {
            // The two 150 values add up to 300, which is used as the height of both the panel and
            // the group box.
            const int soleHeight = 150, totalHeight = 150;
            Panel panel1 = CommonControlHelper.Instance.CreatPanel(soleHeight + totalHeight, DockStyle.Top);

            var groupControl = CommonControlHelper.Instance.CreateGroupBox(repair.Name , 0, 0, soleHeight + totalHeight, DockStyle.None);
            panel1.Controls.Add(groupControl);

            //创建替换设备的表格布局
            var gv = CommonControlHelper.Instance.CreatGridView();
            GridView = gv;
            var gc = CommonControlHelper.Instance.CreatGridControl(gv);
            GridControl = gc;
            gc.ContextMenuStrip = contextMenuStrip;

            // No focus handlers are attached to this grid, so GridControl and GridView point at it
            // only because they were set here.
            gc.Tag = repair;
            groupControl.Controls.Add(gc);

            var oldEquimentName = CommonControlHelper.Instance.CreateGridColumn("旧设备名称", "OldeName", false);
            var oldEquimentCode = CommonControlHelper.Instance.CreateGridColumn("旧设备编号", "OldeNo", false);
            var oldEquimentSerial = CommonControlHelper.Instance.CreateGridColumn("旧设备序列号", "OldSerialNumber", false);
            var oldEquimentType = CommonControlHelper.Instance.CreateGridColumn("类型", "TypeStr", false);
            var operation = CommonControlHelper.Instance.CreateGridColumn("操作", "OperationString", false);
            var newName = CommonControlHelper.Instance.CreateGridColumn("新设备名称", "NewName", false);
            var newNo = CommonControlHelper.Instance.CreateGridColumn("新设备编号", "NewNo", false);
            var newSerial = CommonControlHelper.Instance.CreateGridColumn("新设备序列号", "NewSerialNumber", false);
            gv.Columns.AddRange(new[] { oldEquimentName, oldEquimentCode, oldEquimentSerial, oldEquimentType,operation, newName, newNo, newSerial });
            gc.DataSource = repair.RepairEquipmentInfos;
            gc.RefreshDataSource();

            this.xtraScrollableControl.Controls.Add(panel1);
        }
        #endregion
        /// <summary>
        /// Finds the grid through the menu's source control and reads its focused row as a
        /// RepairEquipmentInfo. It then removes that row from the owning list and rebinds the grid
        /// to it.
        /// </summary>
        private void toolStripMenuItem_remove_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem t = sender as ToolStripMenuItem;
            ContextMenuStrip cms = t.Owner as ContextMenuStrip;
            DevExpress.XtraGrid.GridControl gc = cms.SourceControl as DevExpress.XtraGrid.GridControl;
            var gv = gc.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            var rei = gv.GetRow(gv.FocusedRowHandle) as RepairEquipmentInfo; //得到选中的行数据

            if (m_planInfo != null)
            {
                for (int i = 0, j = m_planInfo.PlanGroupInfos.Count; i < j; i++)
                {
                    for (int a = 0, b = m_planInfo.PlanGroupInfos[i].PlanTaskInfos.Count; a < b; a++)
                    {
                        // Remove returns true only for the list that held the row, and that list
                        // is then rebound to the grid. The break leaves only the inner loop, so
                        // tasks in later groups are still checked.
                        var result = m_planInfo.PlanGroupInfos[i].PlanTaskInfos[a].RepairEquipmentInfos.Remove(rei);
                        if (result)
                        {
                            gc.DataSource = m_planInfo.PlanGroupInfos[i].PlanTaskInfos[a].RepairEquipmentInfos;
                            gc.RefreshDataSource();
                            break;
                        }
                    }
                }
            }

            // Checked independently of the plan branch, so both branches run when both fields are
            // set.
            if (m_repairOder != null)
            {
                m_repairOder.RepairEquipmentInfos.Remove(rei);
                gc.DataSource = m_repairOder.RepairEquipmentInfos;
                gc.RefreshDataSource();
            }
        }


        /// <summary>
        /// 获取计划的编辑对象
        /// </summary>
        /// <returns></returns>
        public PlanInfo GetPlanInfo()
        {
            // Returns the reloaded plan once CreateChangedEquiment(PlanInfo) has run; otherwise it
            // returns whatever Initialization stored, or null.
            return m_planInfo;
        }

        /// <summary>
        /// Null unless Initialization received a RepairOrderInfo; it reflects any rows removed
        /// through the context menu.
        /// </summary>
        public RepairOrderInfo GetRepairOrderInfo()
        {
            return m_repairOder;
        }
    }
}
