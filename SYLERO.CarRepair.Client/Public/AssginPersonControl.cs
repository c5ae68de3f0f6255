/*
 * A WinForms user control for moving staff between two DevExpress grids: the left grid shows every
 * staff entry from _allStaffInfos, and the right grid shows the team kept in _teamMenbers. The add
 * and delete paths (buttons, left double-click, context menu) copy selected left rows into
 * _teamMenbers or remove selected right rows from it by StaffId. Each search builds a new filtered
 * list for its grid, and "show all" rebinds the full list. AssginPerson checks that some member is
 * flagged IsCharger, stores the team on the PlanTeamInfo the caller supplied, and saves it through
 * PlansBLLS with Add when its Id is 0 and Modify otherwise. Callers should set PlanTeamInfo,
 * AllStaffInfos and TeamMenbers before confirming; clicks on left rows are reported through
 * SelectedStaffEvent.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using SYLERO.CarManager.Model;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using SYLERO.CarRepair.Model;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarProductAndRepair.Model;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.BLL.AssginPerson;

namespace SYLERO.CarRepair.Client.Public
{
    public partial class AssginPersonControl : UserControl
    {
        #region ============================= Member

        /// <summary>
        /// Full staff list bound to the left grid; searches only read it, so "show all" can always
        /// restore it.
        /// </summary>
        List<StaffInfo> _allStaffInfos = null;
        /// <summary>
        /// Live team list; add and delete change it in place, and the TeamMenbers getter hands out
        /// this same object.
        /// </summary>
        List<ProjectMenber> _teamMenbers = null;
        /// <summary>
        /// Plan that AssginPerson saves; replaced through the PlanTeamInfo setter.
        /// </summary>
        PlanTeamInfo m_planTeamInfo = null;
        #endregion

        /// <summary>
        /// Empty defaults let the control work before any property is set; both grids get a row
        /// indicator 35 wide.
        /// </summary>
        public AssginPersonControl()
        {
            InitializeComponent();
            m_planTeamInfo = new PlanTeamInfo();
            _teamMenbers = new List<ProjectMenber>();
            _allStaffInfos = new List<StaffInfo>();
            _allStaffInfos = new List<StaffInfo>();
            _teamMenbers = new List<ProjectMenber>();
            Tools.Instance.DrawRowIndicator(gridView_left, 35);
            Tools.Instance.DrawRowIndicator(gridView_right, 35);
        }


        #region ========================= Event

        private void ButtonEdit_add_Click(object sender, EventArgs e)
        {
            AddProjectMenber();
        }

        private void ButtonEdit_del_Click(object sender, EventArgs e)
        {
            DeleteProjectMenber();
        }

        private void gridView_left_DoubleClick(object sender, EventArgs e)
        {
            AddProjectMenber();
        }

        private void gridView_right_DoubleClick(object sender, EventArgs e)
        {
            DeleteProjectMenber();
        }

        /// <summary>
        /// Each selected left row that is a StaffInfo becomes a member holding only StaffId and
        /// StaffName, with IsCharger left at its default. Example: selecting three staff, one
        /// already on the team, shows one message and adds the other two.
        /// </summary>
        private void AddProjectMenber()
        {
            if (_teamMenbers == null) _teamMenbers = new List<ProjectMenber>();
            int[] rowHandles = gridView_left.GetSelectedRows();//已选择的ROW
            foreach (int rowHandle in rowHandles)
            {
                StaffInfo staff = gridView_left.GetRow(rowHandle) as StaffInfo;
                if (staff == null)
                {
                    continue;
                }
                // Duplicates are matched on StaffId against staff.Id, and one message is shown per
                // duplicate while the loop goes on.
                if (_teamMenbers.FirstOrDefault(t => t.StaffId == staff.Id) != null)
                {
                    // 已经在小组成员中了的员工，不给加入小组
                    XtraMessageBox.Show(string.Format("{0}已分配到小组成员中了", staff.Name));
                }
                else
                {
                    _teamMenbers.Add(new ProjectMenber()
                    {
                        StaffId = staff.Id,
                        StaffName = staff.Name
                    });
                    // Rebinding to _teamMenbers also drops any right-side search result, so a
                    // newly added member is always visible.
                    gridControl_right.DataSource = _teamMenbers;
                    gridView_right.RefreshData();
                }
            }
        }
        private void DeleteProjectMenber()
        {
            int[] rowHandles = gridView_right.GetSelectedRows();//已选择的ROW
            // Rows are read into a list before any removal, because removing from the bound list
            // would shift the row handles of the rows still to be read.
            List<ProjectMenber> selectedRows = rowHandles.Select(h => gridView_right.GetRow(h) as ProjectMenber).ToList();
            foreach (ProjectMenber selected in selectedRows)
            {
                // The match is looked up in _teamMenbers by StaffId, so the entry removed is
                // always the one in the team list, even when the grid is showing a filtered copy.
                ProjectMenber staff = selected == null ? null : _teamMenbers.FirstOrDefault(t => t.StaffId == selected.StaffId);
                if (staff == null)
                {
                    continue;
                }
                _teamMenbers.Remove(staff);
                gridView_right.RefreshData();
            }
        }
        /// <summary>
        /// 左侧人员列表单击,根据协作计划执行情况，执行某些操作，
        /// </summary>
        public delegate void SelectedStaffHander(StaffInfo staff);
        public event SelectedStaffHander SelectedStaffEvent;//选中职员委托
        /// <summary>
        /// 选中职员事件
        /// </summary>
        private void gridView_left_RowClick(object sender, RowClickEventArgs e)
        {
            // The event is raised only when the focused row is a StaffInfo and a handler is
            // attached.
            StaffInfo staff = gridView_left.GetRow(gridView_left.FocusedRowHandle) as StaffInfo;
            if (staff == null) return;
            if (SelectedStaffEvent != null) SelectedStaffEvent(staff);//触发职员选中事件
        }

        private void ButtonEdit_leftSearch_Click(object sender, EventArgs e)
        {
            // Matches a substring of Name, Branch or Department with case-sensitive
            // string.Contains; the result is a new list, so _allStaffInfos is not changed.
            List<StaffInfo> sources = _allStaffInfos.FindAll(s => s.Name.Contains(comboBox_leftSearch.Text) || s.Branch.Contains(comboBox_leftSearch.Text) || s.Department.Contains(comboBox_leftSearch.Text));
            gridControl_left.DataSource = sources;
            gridControl_left.RefreshDataSource();
        }

        private void ButtonEdit_LshowAll_Click(object sender, EventArgs e)
        {
            gridControl_left.DataSource = _allStaffInfos;
            gridControl_left.RefreshDataSource();
        }

        private void ButtonEdit_rightSearch_Click(object sender, EventArgs e)
        {
            // Filters on StaffName only; "show all" rebinds the full team list afterwards.
            List<ProjectMenber> sources = _teamMenbers.FindAll(s => s.StaffName.Contains(comboBox_rightSearch.Text));
            gridControl_right.DataSource = sources;
            gridControl_right.RefreshDataSource();
        }

        private void ButtonEdit_RshowAll_Click(object sender, EventArgs e)
        {
            gridControl_right.DataSource = _teamMenbers;
            gridControl_right.RefreshDataSource();
        }
        //确认按钮，
        private void ButtonEdit_OK_Click(object sender, EventArgs e)
        {
            AssginPerson();
        }

        #endregion

        #region ======================= Interface
        /// <summary>
        /// 设置任务分配人员
        /// </summary>
        public List<StaffInfo> AllStaffInfos
        {
            get
            {
                return _allStaffInfos;
            }
            set
            {
                // The setter rebinds the left grid at once, so the new list shows without any
                // further call.
                _allStaffInfos = value;
                gridControl_left.DataSource = _allStaffInfos;
                gridControl_left.RefreshDataSource();
            }
        }
        public List<ProjectMenber> TeamMenbers
        {
            get
            {
                return _teamMenbers;
            }
            set
            {
                // AddProjectMenber replaces a null list with a new one before adding.
                _teamMenbers = value;
                gridControl_right.DataSource = _teamMenbers;
                gridControl_right.RefreshDataSource();
            }
        }
        /// <summary>
        /// Write-only; AssginPerson sets ProjectMenbers on this same instance, so the caller's
        /// object holds the team after confirming.
        /// </summary>
        public PlanTeamInfo PlanTeamInfo
        {
            set
            {
                m_planTeamInfo = value;
            }
        }
        #endregion

        /// <summary>
        /// The loop stops at the first charger, so num works as a 0/1 flag rather than a count.
        /// </summary>
        private void AssginPerson()
        {
            int num = 0;
            foreach (ProjectMenber plan in _teamMenbers)
            {
                if (plan.IsCharger)
                {
                    num++;
                    break;
                }
            }
            if (num == 0)
            {
                XtraMessageBox.Show("请指定至少一位负责人!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The plan is given the live list itself, so later edits in the control show up in
            // m_planTeamInfo as well.
            m_planTeamInfo.ProjectMenbers = _teamMenbers;
            PlansBLLS plansBll = new PlansBLLS();
            // An Id of 0 means the plan has no stored record yet, so it is added; any other Id
            // updates the existing plan.
            if (m_planTeamInfo.Id != 0)
            {
                if (!plansBll.Modify(m_planTeamInfo))
                {
                    XtraMessageBox.Show("人员分配失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            else
            {
                if (!plansBll.Add(m_planTeamInfo))
                {
                    XtraMessageBox.Show("人员分配失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            XtraMessageBox.Show("人员分配完成");
        }

        private void gridView_left_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            Tools.Instance.DrawRowIndicator(gridView_left, 35);
            // Indicator numbers start at 1, so row handle 0 shows "1"; negative handles keep their
            // default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView_right_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            Tools.Instance.DrawRowIndicator(gridView_right, 35);
            if (e.Info.IsRowIndicator && e.RowHandle > -1) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView_left_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the display texts "0", "1" and "-1" in the Gender column are replaced; any
            // other value is shown as it is.
            if (e.Column.FieldName == "Gender" && e.DisplayText == "0") e.DisplayText = "女";
            if (e.Column.FieldName == "Gender" && e.DisplayText == "1") e.DisplayText = "男";
            if (e.Column.FieldName == "Gender" && e.DisplayText == "-1") e.DisplayText = "";
        }

        private void gridView_left_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Draws the message in the grid area when the left grid has no rows.
            Tools.Instance.CustomDrawEmpty(gridView_left, e, "没有查询到数据!");
        }

        private void gridView_right_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            Tools.Instance.CustomDrawEmpty(gridView_right, e, "没有查询到数据!");
        }

        /// <summary>
        /// The right grid's context menu removes the selected members in the same way as the "&lt;"
        /// button.
        /// </summary>
        private void 移除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteProjectMenber();
        }

        private void AssginPersonControl_Load(object sender, EventArgs e)
        {

        }
    }
}
