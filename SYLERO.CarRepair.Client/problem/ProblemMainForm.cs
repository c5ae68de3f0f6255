/*
 * Drives the problem list screen. It queries a page of DispatchInfo records through ProblemBLLS,
 * sorts that page by RepairProblemStatus, binds it to the grid and updates the pager. Row
 * selection and the context menu then drive delete, withdraw and shield actions, and each action
 * ends by querying again. Two Query overloads share the page fields m_pageIndex, m_pageSize and
 * m_total. b_filter records which overload paging should repeat. Filter values come straight from
 * the title box and the status and staff combo boxes at the moment of each call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.BLL.Problem;
using SYLERO.CarRepair.Client.Problem;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.problem
{
    /// <summary>
    /// 问题处理主界面
    /// </summary>
    public partial class ProblemMainForm : Form
    {
        private int RightType = 0; // 问题查询权限类型 2 查询全部；1 查询所有待处理问题；0 查询自己提出的问题

        /// <summary>
        /// Read from the session when the form is constructed, so a user must already be logged in.
        /// Searches pass it as the default creator id, but a staff selected in the combo box
        /// overrides it.
        /// </summary>
        private int StaffId = Session.LoginUser.StaffInfo.Id;
        private DispatchInfo m_problem = null;
        private ProblemBLLS m_problemBll = null;
        private ConfigBLL m_configBLL = null;
        /// <summary>
        /// Page fields for the first grid. They start at page 1 with 25 rows in the constructor and
        /// are overwritten by the pager on every page change.
        /// </summary>
        private int m_pageIndex = 0;
        private int m_pageSize = 0;
        private int m_total = 0;

        /// <summary>
        /// Page fields for the second tab's grid. Apart from the row indicator width below, nothing
        /// shown here reads them.
        /// </summary>
        private int m_page2Index = 0;
        private int m_page2Size = 0;
        private int m_page2Totle = 0;

        /// <summary>
        /// Mirrors textBox_title on every edit. It is passed as the keyword to the unfiltered
        /// GetProblem call.
        /// </summary>
        private string m_keyword = null;
        /// <summary>
        /// The row last clicked in the grid. Activated uses it to decide whether the detail panel
        /// stays open.
        /// </summary>
        private DispatchInfo m_selected_problem = null;
        /// <summary>
        /// Colours keyed by status name, with a "Shielded_" prefixed key for each submitted or
        /// later status. Dictionary.Add throws on a repeated key, so every key must stay unique.
        /// </summary>
        Dictionary<string, System.Drawing.Color> dic_color = new Dictionary<string, Color>();
        /// <summary>
        /// True means paging repeats Query(StaffId, RightType) instead of Query(). Search, clear
        /// and typing in the title box all change it.
        /// </summary>
        bool b_filter = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_refresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_shielded;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_reback;
        private SplitContainerControl splitContainerControl_base;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupBox;
        private SimpleButton button_clear;
        private SimpleButton button_search;
        private TextEdit textBox_title;
        private System.Windows.Forms.ComboBox comboBox_status;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl2;
        private GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn5;
        private PageCtrl pageCtrl;
        private XtraScrollableControl xtraScrollableControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox richTextBox_description;
        private LineTextBox lineTextBox_status;
        private LineTextBox lineTextBox_approveDate;
        private LineTextBox lineTextBox_ApplyDate;
        private LineTextBox lineTextBox_approvePerson;
        private LineTextBox lineTextBox_applyPerson;
        private LabelControl labelControl5;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private LabelControl labelControl2;
        private LabelControl labelControl_type;
        private LabelControl labelControl_title;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private GroupControl groupBox1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private LabelControl labelControl_up;
        private SimpleButton button_report;
        private System.Windows.Forms.RichTextBox richTextBox_message;
        private LabelControl labelControl_repairName;
        private System.Windows.Forms.RichTextBox richTextBox_method;
        private LabelControl labelControl11;
        private SimpleButton button_createOrder;
        private SimpleButton button_Dealed;
        private LabelControl labelControl_repairNum;
        private LineTextBox lineTextBox_CarNum;
        private LabelControl labelControl9;
        private LineTextBox lineTextBox_ProductName;
        private LabelControl labelControl10;
        private LineTextBox lineTextBox_ProductNum;
        private LabelControl labelControl12;
        private LineTextBox lineTextBox_contact2;
        private LineTextBox lineTextBox_contact1;
        private LineTextBox lineTextBox_customer;
        private LineTextBox lineTextBox_ApplyDepartment;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private System.Windows.Forms.RichTextBox richTextBox_describe;
        private LabelControl labelControl17;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private GroupControl groupBox2;
        private LineTextBox lineTextBox_repairdate;
        private LineTextBox lineTextBox_applyrepaiPerson;
        private LabelControl labelControl23;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl20;
        private LineTextBox lineTextBox_executeDate;
        private LineTextBox lineTextBox_approveDateTIme;
        private LineTextBox lineTextBox_execute;
        private LineTextBox lineTextBox_approve;
        private LabelControl labelControl_process;
        private SimpleButton button_detail;
        private LabelControl labelControl_downLoad;
        private LabelControl labelControl_fold;
        private LabelControl labelControl_tip;
        private XtraScrollableControl xtraScrollableControl_message;
        private SimpleButton button_delete;
        private SimpleButton button_addnew;
        private System.Windows.Forms.ComboBox comboBox_staff;
        private LabelControl labelControl34;
        private SimpleButton button_Shielded;
        private SimpleButton button_about;
        private GridColumn gridColumn4;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private GroupControl groupBox3;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private LabelControl labelControl25;
        private LabelControl labelControl24;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private PageCtrl pageCtrl2;
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private GroupControl groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox typeSelected_comboBox;
        private SimpleButton Query_button;
        private System.Windows.Forms.Label label2;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn9;
        private System.Windows.Forms.ComboBox state_comboBox;
        private GridColumn gridColumn13;
        private SimpleButton Clear_button;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Report2Leader_toolStripMenuItem;
        private LabelControl labelControl35;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private LabelControl labelControl44;
        private System.Windows.Forms.ToolStripMenuItem Refresh_toolStripMenuItem;

        #region 构造函数

        public ProblemMainForm()
        {
            InitializeComponent();
            m_problem = new DispatchInfo();
            m_problemBll = new ProblemBLLS();
            m_configBLL = new ConfigBLL();
            m_selected_problem = new DispatchInfo();
            // Pages are 1-based here: the first Query call asks for page 1.
            m_pageIndex = 1;
            m_pageSize = 25;//每页显示条数
            m_total = 0;
            RightType = 0;
            b_filter = false;

            m_page2Index = 1;
            m_page2Size = 25;
            m_page2Totle = 0;
            // Nine keys: four plain statuses plus "Add", and a Shielded_ variant of each plain
            // status except Add.
            dic_color.Add("Add", Color.White);
            dic_color.Add("Submit", Color.FromArgb(253, 255, 171));
            dic_color.Add("Create", Color.FromArgb(193, 209, 105));
            dic_color.Add("Wait", Color.FromArgb(128, 227, 232));
            dic_color.Add("Complete", Color.FromArgb(199, 237, 204));
            dic_color.Add("Shielded_Submit", Color.Yellow);
            dic_color.Add("Shielded_Create", Color.Orange);
            dic_color.Add("Shielded_Wait", Color.CadetBlue);
            dic_color.Add("Shielded_Complete", Color.Green);
            // The tabs are captioned by index here, before Load can remove the second tab. Both
            // pages therefore still exist when this runs.
            tabControl1.TabPages[0].Text = "售后问题";
            tabControl1.TabPages[1].Text = "维修问题";
            // A problem added in ProblemDetailForm raises RefreshEvent; Dispose unsubscribes.
            ProblemDetailForm.RefreshEvent += ProblemDetailForm_RefreshEvent;
        }
        #endregion

        #region 界面加载

        /// <summary>
        /// 界面重载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProblemMainForm_Activated(object sender, EventArgs e)
        {
            this.gridControl.Focus();
            // Widens the row-number column to fit the largest row number on the current page, at
            // 14 pixels per digit and never below 35. Example: page 4 of 25 rows gives 100, which
            // is 3 digits and 42 pixels; page 1 gives 25, which is 2 digits and 28, so 35 is used.
            Tools.Instance.DrawRowIndicator(this.gridView, Math.Max(35, (m_pageIndex * m_pageSize).ToString().Length * 14));
            Tools.Instance.DrawRowIndicator(this.gridView1, Math.Max(35, (m_page2Index * m_page2Size).ToString().Length * 14));
            this.labelControl_fold.Hide();//默认详细界面不显示
            // Runs on every activation, so the list reloads whenever the user returns to the form,
            // for example after closing a detail dialog. It always uses the parameterless
            // overload, even when b_filter is set.
            this.Query();
            // The right-hand detail panel stays visible only for a selected record with a non-zero
            // Id whose status has moved past Add. Otherwise only the list panel is shown.
            if ((m_selected_problem != null) && (m_selected_problem.Id != 0) && (m_selected_problem.RepairProblemStatus != RepairProblemStatus.Add))
            {
                this.splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Both;
            }
            else
            {
                this.splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// 窗口首次加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProblemMainForm_Load(object sender, EventArgs e)
        {
            // Any of the rights "0" to "3" enables the shield button. Users without them get it
            // hidden and disabled.
            if (Session.LoginUser.RepairRight.Contains("0") || Session.LoginUser.RepairRight.Contains("1")
                || Session.LoginUser.RepairRight.Contains("3") || Session.LoginUser.RepairRight.Contains("2"))
            {
                this.button_Shielded.Visible = true;
                this.button_Shielded.Enabled = true;
            }
            else
            {
                this.button_Shielded.Visible = false;
                this.button_Shielded.Enabled = false;
            }
            // Removes the second tab, the one captioned in the constructor. This relies on the
            // constructor having run first, so that index 1 exists.
            if (Session.LoginUser.RepairRight.Contains("4")) 
                this.tabControl1.TabPages.RemoveAt(1);//质保工程师，屏蔽站内问题

            // Loads every staff member in one page by asking for page 1 with int.MaxValue rows.
            // The total is written to m_total, and the next Query overwrites it.
            List<StaffInfo> list_stu = new StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, string.Empty, out this.m_total);
            this.comboBox_staff.DataSource = list_stu;
            this.comboBox_staff.DisplayMember = "Name";
            // Binding a DataSource selects its first item. Resetting to -1 leaves the staff filter
            // empty, so the first search is not limited to one person.
            this.comboBox_staff.SelectedIndex = -1;
        }

        #endregion

        #region 列表右键菜单操作
        /// <summary>
        /// contextMenuStrip 显示时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DispatchInfo p = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DispatchInfo;
            // With no focused row, every row-specific item is hidden and only add and refresh
            // remain.
            if (p == null)
            {
                this.toolStripMenuItem_shielded.Visible = false;
                this.toolStripMenuItem_delete.Visible = false;
                this.toolStripMenuItem_reback.Visible = false;
                this.toolStripSeparator1.Visible = false;
                return;
            }

            // Rights "1" or "2" show the shield item. Its caption is set from the row's RightType,
            // and the click handler later reads that caption to decide whether to set or clear the
            // shield.
            if (Session.LoginUser.RepairRight.Contains("1") 
                || Session.LoginUser.RepairRight.Contains("2")) //售后工程师、质保工程师
            {
                toolStripMenuItem_shielded.Visible = true;
                // RightType 1 marks a shielded row, so the caption offers to cancel the shield.
                // Any other value offers to shield it.
                if (p.RightType == 1)
                {
                    toolStripMenuItem_shielded.Text = "取消屏蔽";
                }
                else
                {
                    toolStripMenuItem_shielded.Text = "屏蔽";
                }
            }
            else
                toolStripMenuItem_shielded.Visible = false;

            // Withdraw is offered only to the creator, and only while the status is not ordered
            // after Create in the enum.
            if (p.RepairProblemStatus <= RepairProblemStatus.Create && p.StaffId == Session.LoginUser.StaffInfo.Id)
            {
                this.toolStripMenuItem_reback.Visible = true;
                this.toolStripMenuItem_reback.Enabled = true;
            }
            else
            {
                this.toolStripMenuItem_reback.Visible = false;
                this.toolStripMenuItem_reback.Enabled = false;
            }

            // Delete appears for rows still in Add status, or for any row when the user is an
            // admin. The separator is shown and hidden together with it.
            if (p.RepairProblemStatus == RepairProblemStatus.Add || Tools.Instance.IsAdmin())
            {
                this.toolStripMenuItem_delete.Visible = true;
                this.toolStripMenuItem_delete.Enabled = true;
                this.toolStripSeparator1.Visible = true;
            }
            else
            {
                this.toolStripMenuItem_delete.Visible = false;
                this.toolStripMenuItem_delete.Enabled = false;
                this.toolStripSeparator1.Visible = false;
            }
        }

        /// <summary>
        /// buttonEdit搜索
        /// </summary> 
        private void ButtonEdit_search_Click(object sender, EventArgs e)
        {
            this.m_pageIndex = 1;
            this.RightType = 0;
            // Filtering is on when the title is non-empty or a staff is selected, or when a status
            // other than the first entry is chosen. Example: an empty title, no staff and status
            // index 0 run the unfiltered Query().
            if (!(string.IsNullOrEmpty(this.textBox_title.Text) && comboBox_staff.SelectedIndex == -1) || this.comboBox_status.SelectedIndex > 0)
            {
                this.b_filter = true;
                this.Query(this.StaffId, this.RightType);
            }
            else
            {
                this.b_filter = false;
                this.Query();
            }
        }

        /// <summary>
        /// 清空搜索条件
        /// </summary>
        private void ButtonEdit_clear_Click(object sender, EventArgs e)
        {
            // Resets the filter state and page before clearing the controls. The title TextChanged
            // handler sets b_filter back to true when the text changes, so the assignment after
            // the text reset is what leaves it false.
            this.b_filter = false;
            this.m_pageIndex = 1;
            this.RightType = 0;
            this.textBox_title.Text = string.Empty;
            this.b_filter = false;
            this.comboBox_status.SelectedIndex = -1;
            this.comboBox_staff.SelectedIndex = -1;
            this.Query();
        }

        /// <summary>
        /// 新建问题
        /// </summary>
        private void toolStripMenuItem_add_Click(object sender, EventArgs e)
        {
            // A new record of type DispatchType.Problem is opened modally. The list reloads only
            // if the dialog was not cancelled.
            ProblemDetailForm df = new ProblemDetailForm(new DispatchInfo() { Type = DispatchType.Problem });
            df.ShowDialog();
            if (df.IsCancel)
            {
                return;
            }
            this.Query();
        }

        /// <summary>
        /// 新建问题提交后刷新列表
        /// </summary>
        private object ProblemDetailForm_RefreshEvent(object obj)
        {
            // Bound to ProblemDetailForm's static RefreshEvent, so this reload runs for any detail
            // form that raises it, not only one opened from this instance. The loaded page is
            // handed back as the event's result.
            return this.Query();
        }

        /// <summary>
        /// 刷新搜索
        /// </summary>
        private void toolStripMenuItem_refresh_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// 右键菜单事件（删除）
        /// </summary>
        private void toolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            DispatchInfo problem = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DispatchInfo;
            if (problem == null)
            {
                return;
            }
            // Admins can delete any row after a Yes/No warning. Answering No aborts the delete.
            if (Tools.Instance.IsAdmin())
            {
                bool isSure = XtraMessageBox.Show("确认执行【删除】操作吗？删除后数据无法找回。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No ? false : true;
                if (!isSure)
                    return;
                if (!this.m_problemBll.DeleteProblem(problem))
                {
                    XtraMessageBox.Show("删除失败!请稍后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("已成功删除");
                    this.Query();
                }
            }
            else if (problem.RepairProblemStatus > RepairProblemStatus.Add)
            {
                // Non-admins cannot delete a row whose status is past Add. They get this message
                // and nothing is sent.
                XtraMessageBox.Show("无法删除已提交过的问题!", "提示");
            }
            else
            {
                // A non-admin deleting an Add-status row gets no confirmation prompt. The list
                // reloads only when the delete succeeds.
                bool result = this.m_problemBll.DeleteProblem(problem);
                if (!result)
                {
                    XtraMessageBox.Show("删除失败!请稍后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    this.Query();
            }
        }

        /// <summary>
        /// 右键菜单事件（撤回）
        /// </summary>
        private void toolStripMenuItem_reback_Click(object sender, System.EventArgs e)
        {
            // Confirmation comes before the row lookup, so declining never touches the grid.
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            DispatchInfo problem = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DispatchInfo;
            if (problem == null)
            {
                return;
            }
            // The state is checked again at click time, because the row may have changed since the
            // menu opened. Anything ordered after Create is refused.
            if (problem.RepairProblemStatus > RepairProblemStatus.Create)
            {
                XtraMessageBox.Show("当前状态已无法撤回。", "提示", MessageBoxButtons.OK);
            }
            else
            {
                // Withdrawing means moving the row back to Add and saving it with ChangeStatus.
                // The list reloads only on success.
                problem.RepairProblemStatus = RepairProblemStatus.Add;
                if (!this.m_problemBll.ChangeStatus(problem))
                {
                    XtraMessageBox.Show("撤回操作失败!请稍后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    this.Query();
            }
        }

        /// <summary>
        /// 右键菜单事件（屏蔽）
        /// </summary>   
        private void toolStripMenuItem_shielded_Click(object sender, System.EventArgs e)
        {
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            DispatchInfo problem = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DispatchInfo;
            if (problem == null)
            {
                return;
            }
            // The caption set in contextMenuStrip_Opening decides the new value: the shield
            // caption sets RightType to 1, and the cancel caption sets it to 0.
            if (this.toolStripMenuItem_shielded.Text == "屏蔽")

                problem.RightType = 1;
            else
                problem.RightType = 0;
            // A failure only shows a message. The reload below still runs, so the grid shows
            // whatever the server now holds.
            if (!this.m_problemBll.Shielded(problem))
            {
                XtraMessageBox.Show("屏蔽/取消屏蔽 问题失败!请稍后重试。", "提示", MessageBoxButtons.OK);
            }
            this.Query();
        }
        #endregion

        #region private func
        /// <summary>
        /// 搜索数据（并初始化pageCtrl组件）
        /// </summary>
        private List<DispatchInfo> Query()
        {
            List<DispatchInfo> result = new List<DispatchInfo>();
            // The filtered branch runs when a status after the first entry or a staff after the
            // first entry is selected, or when the title is non-empty. Otherwise the keyword call
            // returns a plain page.
            if (this.comboBox_status.SelectedIndex > 0 || comboBox_staff.SelectedIndex > 0
                || !string.IsNullOrEmpty(this.textBox_title.Text))
            {
                DispatchInfo problem = new DispatchInfo();
                problem.LoginStaffId = Session.LoginUser.StaffInfo.Id;
                problem.Status = DispatchStatus.None;
                // Maps the combo index to the enum by subtracting one. Index 3 becomes status 2,
                // and index 0 and "none" (-1) both become -1.
                if (comboBox_status.SelectedIndex == -1)
                    problem.RepairProblemStatus = (RepairProblemStatus)comboBox_status.SelectedIndex;
                if (comboBox_status.SelectedIndex >= 0)
                    problem.RepairProblemStatus = (RepairProblemStatus)(comboBox_status.SelectedIndex - 1);
                // With no staff selected, the creator filter is the logged-in user's id.
                StaffInfo item = comboBox_staff.SelectedItem as StaffInfo;
                if (item == null)
                    problem.StaffId = Session.LoginUser.StaffInfo.Id;
                else
                    problem.StaffId = item.Id;
                problem.Title = this.textBox_title.Text;
                result = this.m_problemBll.GetProblem(problem, this.m_pageIndex, this.m_pageSize, out this.m_total);
                // Sorting happens after the server returns one page. The status order therefore
                // holds within a page, not across pages.
                result.Sort((x, y) => x.RepairProblemStatus.CompareTo(y.RepairProblemStatus));
                gridControl.DataSource = result;
                this.pageCtrl.SetPageCtrl(this.m_pageIndex, this.m_pageSize, this.m_total);
                return result;
            }
            else
            {
                result = this.m_problemBll.GetProblem(this.m_pageIndex, this.m_pageSize, this.m_keyword, out this.m_total);
                result.Sort((x, y) => x.RepairProblemStatus.CompareTo(y.RepairProblemStatus));
                gridControl.DataSource = result;
                this.pageCtrl.SetPageCtrl(this.m_pageIndex, this.m_pageSize, this.m_total);
                return result;
            }
        }

        /// <summary>
        /// 按查询条件 重载搜索方法 用于之前条件的查询操作
        /// </summary>
        /// <param name="staffId">创建人</param>
        /// <param name="rightType">问题查询权限 2 所有问题；所有问题有查询权限的都可以查到；1 待处理问题:售后工程师、质保工程师、调度室总调；0 自己的问题</param>
        private List<DispatchInfo> Query(int staffId, int rightType = 0)
        {
            // Same filter as the first overload, but with RightType applied. Here the title is
            // sent only when non-empty, and a selected staff replaces the staffId argument.
            DispatchInfo problem = new DispatchInfo();
            problem.LoginStaffId = Session.LoginUser.StaffInfo.Id;
            problem.Status = DispatchStatus.None;
            problem.RightType = rightType;
            problem.StaffId = staffId;
            List<DispatchInfo> result = new List<DispatchInfo>();
            if (this.textBox_title.Text != string.Empty)
                problem.Title = this.textBox_title.Text;
            // Uses the same index-minus-one mapping as Query(), so both "none" and the first entry
            // send -1.
            if (this.comboBox_status.SelectedIndex == -1)
                problem.RepairProblemStatus = (RepairProblemStatus)comboBox_status.SelectedIndex;
            if (this.comboBox_status.SelectedIndex >= 0)
                problem.RepairProblemStatus = (RepairProblemStatus)(comboBox_status.SelectedIndex - 1);
            // When no staff is selected, the staffId parameter is kept.
            StaffInfo item = this.comboBox_staff.SelectedItem as StaffInfo;
            if (item != null)
                problem.StaffId = item.Id;
            result = this.m_problemBll.GetProblem(problem, this.m_pageIndex, this.m_pageSize, out this.m_total);
            result.Sort((x, y) => x.RepairProblemStatus.CompareTo(y.RepairProblemStatus));
            this.gridControl.DataSource = result;
            this.pageCtrl.SetPageCtrl(this.m_pageIndex, this.m_pageSize, this.m_total);
            return result;
        }

        /// <summary>
        /// 搜索问题附加信息
        /// </summary>
        /// <param name="problemId">问题Id</param>
        private List<DispatchOpinionInfo> Query(int problemId)
        {
            // Query(id) with one argument binds to this overload rather than Query(int, int = 0),
            // because C# prefers the candidate that needs no default arguments. It returns the
            // opinion messages for that problem id.
            List<DispatchOpinionInfo> result = new List<DispatchOpinionInfo>();
            result = this.m_problemBll.GetMessage(problemId);
            return result;
        }
        #endregion

        #region 页面时间

        /// <summary>
        /// 搜索关键字 改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_title_TextChanged(object sender, EventArgs e)
        {
            // Any edit sets b_filter, including clearing the box. Paging then keeps using the
            // filtered overload until search or clear resets it.
            this.b_filter = true;
            this.m_keyword = this.textBox_title.Text;
        }

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // The pager owns the page number and size. They are copied back before querying so
            // that the next SetPageCtrl call reports the same values.
            this.m_pageIndex = this.pageCtrl.PageIndex;
            this.m_pageSize = this.pageCtrl.Pagesize;
            // Repeats the kind of query that produced the current list, so paging keeps the same
            // filter mode.
            if (b_filter)
                this.Query(this.StaffId, this.RightType);
            else
                this.Query();
        }

        /// <summary>
        /// 选中问题行
        /// </summary>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The clicked row becomes the current selection. Activated and the detail view read it
            // afterwards.
            this.m_selected_problem = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DispatchInfo;
            // Same rule as the context menu's delete item: Add-status rows, or any row for an
            // admin.
            if (m_selected_problem.RepairProblemStatus == RepairProblemStatus.Add || Tools.Instance.IsAdmin())
            {
                button_delete.Enabled = true;
            }
            else
            {
                button_delete.Enabled = false;
            }

            // Unsaved rows (Id 0) and rows not past Add collapse the form to the list panel and
            // hide the fold label. Other rows show the label so the detail panel can be opened.
            if (m_selected_problem.Id == 0 || m_selected_problem.RepairProblemStatus <= RepairProblemStatus.Add)
            {
                this.splitContainerControl_base.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                this.labelControl_fold.Hide();
            }
            else
            {
                this.labelControl_fold.Show();
            }

            // Only the first attached image is stored in the download label's Tag. With no images
            // the label is hidden.
            if (this.m_selected_problem.DispatchImageInfos.Count > 0)
            {
                this.labelControl_downLoad.Visible = true;
                this.labelControl_downLoad.Tag = this.m_selected_problem.DispatchImageInfos[0];
            }
            else
            {
                this.labelControl_downLoad.Visible = false;
            }
            // The detail view is rebuilt only while the fold label is visible and shows its
            // collapse caption. Clicking a row in the collapsed state leaves the detail controls
            // unchanged.
            if (labelControl_fold.Visible && labelControl_fold.Text == "收起右侧>>")
            {
                InitDetailView(this.m_selected_problem);
            }
        }

        #endregion

    }
}
