/*
 * Shows one dispatch problem record for creating, editing, submitting or solving it, with at most
 * one attachment. A constructor loads the car configurations into the car-number combo and stores
 * the record in two fields. The Load handler then shows, hides or locks controls based on the view
 * mode, the record's id and status, and whether the logged-in staff member created the record. The
 * save, submit and solve handlers write the edited fields back into the record and pass it to
 * ProblemBLLS; submit also takes the attachment that the upload handler staged. Every close,
 * including the one after a successful action, goes through a Yes/No prompt that sets IsCancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.BLL.Problem;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using DispatchStatus = SYLERO.CarProductAndRepair.Model.Enum.DispatchStatus;
using RepairProblemStatus = SYLERO.CarProductAndRepair.Model.Enum.RepairProblemStatus;

namespace SYLERO.CarRepair.Client.Problem
{
    public partial class ProblemDetailForm : Form
    {
        /// <summary>
        /// Generic callback shape; RefreshEvent uses it with object and is raised with null after a
        /// new problem is submitted successfully.
        /// </summary>
        public delegate T RefreshDelegate<T>(T obj);
        /// <summary>
        /// Static, so handlers attached here are shared by every instance of the form and stay
        /// attached until removed, even after a form closes.
        /// </summary>
        public static event RefreshDelegate<object> RefreshEvent;
        ProblemBLLS m_problemBLL;
        ConfigBLL m_congfigBLL;
        /// <summary>
        /// Both are set from the same constructor argument; the upload handler writes the
        /// attachment list on m_problem_temp, and submit copies that list into m_problem before
        /// sending it.
        /// </summary>
        DispatchInfo m_problem, m_problem_temp;
        /// <summary>
        /// Set by the closing prompt: true when the user confirms leaving, false when the close is
        /// cancelled.
        /// </summary>
        public bool IsCancel;
        /// <summary>
        /// Chooses the branch taken in the Load handler; only the two-argument constructor sets it,
        /// so the other constructor leaves the enum's default value.
        /// </summary>
        private ViewMode _ViewMode;

        public ViewMode ViewMode { get { return _ViewMode; } }
        /// <summary>
        /// Used without an explicit view mode; the car list is sorted by CarNo and no car is
        /// preselected here.
        /// </summary>
        public ProblemDetailForm(DispatchInfo problem)
        {
            InitializeComponent();
            m_problemBLL = new ProblemBLLS();
            m_congfigBLL = new ConfigBLL();
            m_problem_temp = problem;
            m_problem = problem;
            IsCancel = false;
            //检查是否存在附件
            if (m_problem.DispatchImageInfos.Count == 0)
                labelControl_downLoad.Visible = false;
            int rows;
            // Loads the passed car configurations in one call; the combo binds to this list, so
            // its items are PlatformConfigInfo objects displayed by CarNo.
            var ls = m_congfigBLL.GetPassedCarConfig(1, int.MaxValue, string.Empty, 0, 0, out rows);
            // Orders the drop-down by CarNo in ascending order; the sort only runs when the list
            // has items.
            if (ls.Count > 0)
                ls.Sort((x, y) => x.CarNo.CompareTo(y.CarNo));
            comboBox_carConfig.DataSource = ls;
            comboBox_carConfig.DisplayMember = "CarNo";
            // Binding a non-empty DataSource selects its first item, so the index is reset to -1
            // to start with no car chosen; save and submit treat -1 as no car selected.
            comboBox_carConfig.SelectedIndex = -1;
        }
        /// <summary>
        /// Used with an explicit view mode; unlike the other constructor it keeps the list
        /// unsorted, selects the car whose Id matches the record's PlatformconfigId, and fills the
        /// title, description and solution text from the record.
        /// </summary>
        public ProblemDetailForm(DispatchInfo problem, ViewMode vm)
        {
            InitializeComponent();
            m_problemBLL = new ProblemBLLS();
            m_congfigBLL = new ConfigBLL();
            m_problem_temp = problem;
            m_problem = problem;
            IsCancel = false;
            _ViewMode = vm;
            //检查是否存在附件
            if (m_problem.DispatchImageInfos.Count == 0)
                labelControl_downLoad.Visible = false;
            int rows;
            var ls = m_congfigBLL.GetPassedCarConfig(1, int.MaxValue, string.Empty, 0, 0, out rows);
            comboBox_carConfig.DataSource = ls;
            comboBox_carConfig.DisplayMember = "CarNo";
            // When no configuration matches, the combo keeps the item selected when the DataSource
            // was bound.
            var v = ls.FirstOrDefault(a => a.Id == problem.PlatformconfigId);
            if (v != null)
            {
                comboBox_carConfig.SelectedItem = v;
            }

            textEdit_title.Text = problem.Title;
            richTextBox_content.Text = problem.Difficult;
            Solution_richTextBox.Text = problem.SolveOpinion;
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProblemDetailForm_Load(object sender, EventArgs e)
        {
            // The Tag carries the first attachment to the download click handler, which reads it
            // back from the sender.
            if (m_problem.DispatchImageInfos.Count > 0)
            {
                labelControl_downLoad.Show();
                labelControl_downLoad.Tag = m_problem.DispatchImageInfos[0];
            }
            else
                labelControl_downLoad.Hide();

            // ViewOnly only locks the title and car; SolvingViewOnly turns the form into a solving
            // screen; any other mode is the create/edit screen.
            switch (_ViewMode)
            {
                case ViewMode.ViewOnly:
                    textEdit_title.ReadOnly = true;
                    comboBox_carConfig.Enabled = false;
                    break;
                case ViewMode.SolvingViewOnly:
                    // The wait form stays up while the layout is rearranged and is closed at the
                    // end of this branch.
                    splashScreenManager1.ShowWaitForm();
                    Solution_button.Visible = true;
                    // The solve button takes the submit button's place, since submit and save are
                    // hidden in this mode.
                    Solution_button.Location = button_submit.Location;
                    Solution_labelControl.Visible = true;
                    Solution_richTextBox.Visible = true;
                    // The solution box takes the description box's size; at designer sizes that is
                    // 540 by 219.
                    Solution_richTextBox.Width = richTextBox_content.Width;
                    Solution_richTextBox.Height = richTextBox_content.Height;
                    button_submit.Visible = false;
                    button_save.Visible = false;
                    richTextBox_content.ReadOnly = true;
                    comboBox_carConfig.Enabled = false;

                    textEdit_title.ReadOnly = true;
                    // The upload and download links move 12 pixels below the enlarged solution
                    // box; at designer sizes, 285 + 219 + 12 puts them at Y 516.
                    labelControl_upload.Location = new Point(
                      labelControl_upload.Location.X, Solution_richTextBox.Location.Y + Solution_richTextBox.Height + 12);
                    labelControl_downLoad.Location = new Point(labelControl_downLoad.Location.X, Solution_richTextBox.Location.Y + Solution_richTextBox.Height + 12);
                    // The creator of the problem cannot solve it: the solve button and upload link
                    // are hidden and the solution text becomes read-only.
                    if (Session.LoginUser.StaffInfo.Id == m_problem.StaffId)
                    {
                        Solution_button.Visible = false;
                        labelControl_upload.Visible = false;
                        Solution_richTextBox.ReadOnly = true;
                    }
                    // While the record is in Repair status, solving also needs a RepairRight
                    // string containing "1"; without it the same restrictions apply.
                    if (m_problem.Status == DispatchStatus.Repair)
                    {
                        if (!Session.LoginUser.RepairRight.Contains("1"))
                        {
                            Solution_button.Visible = false;
                            labelControl_upload.Visible = false;
                            Solution_richTextBox.ReadOnly = true;
                        }
                    }
                    // The form grows by the solution box height, 219 at designer sizes, so the
                    // moved controls stay inside it.
                    this.Height += Solution_richTextBox.Height;
                    splashScreenManager1.CloseWaitForm();
                    break;
                default:
                    splashScreenManager1.ShowWaitForm();
                    // Preselects the record's car from the bound list; a PlatformconfigId of 0 or
                    // less leaves the selection as it is.
                    if (m_problem.PlatformconfigId > 0)
                    {
                        var m = comboBox_carConfig.DataSource as List<PlatformConfigInfo>;
                        var v = m.FirstOrDefault(a => a.Id == m_problem.PlatformconfigId);
                        if (v != null)
                        {
                            comboBox_carConfig.SelectedItem = v;
                        }
                    }
                    // An Id above 0 marks an existing record, so its title and description are
                    // shown.
                    if (m_problem.Id > 0)
                    {
                        button_submit.Text = "提交";
                        button_save.Visible = false;
                        textEdit_title.Text = m_problem.Title;
                        richTextBox_content.Text = m_problem.Difficult;
                        // Once RepairProblemStatus reaches Have, the record is locked: no save,
                        // submit or upload, and the cancel button reads as close.
                        if (m_problem.RepairProblemStatus >= RepairProblemStatus.Have)
                        {
                            button_save.Visible = false;
                            button_submit.Visible = false;
                            labelControl_upload.Visible = false;
                            button_close.Text = "关闭";
                            richTextBox_content.ReadOnly = true;
                            textEdit_title.ReadOnly = true;
                        }
                        else
                        {
                            button_submit.Text = "提交";
                            button_save.Visible = true;
                        }
                    }
                    // Another staff member's existing problem is shown read-only; a StaffId of 0
                    // counts as no owner, so a new record stays editable.
                    if (Session.LoginUser.StaffInfo.Id != m_problem.StaffId && m_problem.StaffId != 0)
                    {
                        button_submit.Visible = false;
                        button_save.Visible = false;
                        labelControl_upload.Visible = false;
                        comboBox_carConfig.Enabled = true;
                        textEdit_title.ReadOnly = true;
                        richTextBox_content.ReadOnly = true;
                    }
                    splashScreenManager1.CloseWaitForm();
                    break;
            }

        }
        /// <summary>
        /// 上传附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelControl_upload_Click(object sender, EventArgs e)
        {
            // The title is required because it becomes part of the upload target, after the staff
            // name and a slash.
            if (string.IsNullOrEmpty(textEdit_title.Text))
            {
                XtraMessageBox.Show("请填写标题后再上传附件");
                textEdit_title.Focus();
                return;
            }
            UploadForm uploadForm = new UploadForm(@"/Problem", Session.LoginUser.StaffInfo.Name + @"/" + textEdit_title.Text);
            uploadForm.dlg_filter = @"所有文件|*.*;";
            uploadForm.ShowDialog();
            // Results come back through static fields of UploadForm, which are read only when the
            // dialog was not cancelled.
            if (uploadForm.b_isCancel) return;
            // Clearing first keeps at most one attachment, so a new upload replaces any earlier
            // one.
            m_problem_temp.DispatchImageInfos.Clear();
            m_problem_temp.DispatchImageInfos.Add(new DispatchImageInfo()
            {
                DispatchId = m_problem.Id,
                FileIcon = UploadForm.s_icon,
                FileSize = UploadForm.s_fielSzie,
                UpPersonId = Session.LoginUser.StaffInfo.Id,
                ImagePath = UploadForm.s_path
            });
            // The attachment is already staged at this point; the name label is only added when a
            // file name is known.
            if (string.IsNullOrEmpty(UploadForm.s_fileName)) return;
            var la = new Label();//临时的Label，为了显示已选择的文件名称
            la.Text = @"已选择文件: " + UploadForm.s_fileName;
            Point po = labelControl_downLoad.Location;
            // The label goes 20 pixels to the right of the download link's end when that link is
            // visible, otherwise 20 pixels to the right of the link's position.
            if (labelControl_downLoad.Visible)
                po.X += labelControl_downLoad.Width + 20;
            else
                po.X += 20;
            la.Location = po;
            la.AutoSize = true;
            Controls.Add(la);
            return;
        }

        /// <summary>
        /// 下载问题附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelControl_downLoad_Click(object sender, EventArgs e)
        {
            var le = sender as LabelControl;
            if (le == null) return;
            var dis = le.Tag as DispatchImageInfo;
            // The stored FileIcon bytes are decoded into an image for the download window, which
            // opens without blocking this form.
            var loadImage = new Bitmap(new MemoryStream(dis.FileIcon));
            DownLoadForm downloadFile = new DownLoadForm(dis.FileSize, dis.ImagePath, loadImage);
            downloadFile.Show();

        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_submit_Click(object sender, EventArgs e)
        {
            // The confirmation comes before validation, so an empty title is reported only after
            // the user has agreed.
            if (DialogResult.No == XtraMessageBox.Show(@"确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            if (string.IsNullOrEmpty(textEdit_title.Text))
            {
                XtraMessageBox.Show(@"主题不能为空!", "提示", MessageBoxButtons.OK);
                return;
            }
            // A car is taken only when an item is selected and the combo text is not empty;
            // otherwise PlatformconfigId keeps its current value.
            if (comboBox_carConfig.SelectedIndex != -1 && !string.IsNullOrEmpty(comboBox_carConfig.Text)) //选择了车号
            {
                var select = comboBox_carConfig.SelectedItem as PlatformConfigInfo;
                if (select == null)
                {
                    XtraMessageBox.Show(@"车号不正确，请选择正确的车号。", "提示", MessageBoxButtons.OK);
                    return;
                }
                m_problem.PlatformconfigId = select.Id;
            }
            m_problem.Title = textEdit_title.Text;
            m_problem.Difficult = richTextBox_content.Text;
            m_problem.staffName = Session.LoginUser.StaffInfo.Name;
            m_problem.StaffId = Session.LoginUser.StaffInfo.Id;
            // Submitting marks the record HaveSubmit and makes the current user its owner.
            m_problem.Status = DispatchStatus.HaveSubmit;
            // Brings in the attachment staged by the upload handler.
            m_problem.DispatchImageInfos = m_problem_temp.DispatchImageInfos;
            // Existing records are modified and new ones added; either way, RepairProblemStatus is
            // then set to Have and stored through ChangeStatus, and both steps must succeed before
            // the form closes.
            if (m_problem.Id > 0)
            {
                if (!m_problemBLL.ModifyProblemInfo(m_problem))
                    XtraMessageBox.Show(@"提交 失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    m_problem.RepairProblemStatus = RepairProblemStatus.Have;
                    if (!m_problemBLL.ChangeStatus(m_problem))
                        XtraMessageBox.Show(@"提交 失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        XtraMessageBox.Show(@"提交成功!", @"提示");
                        Close();
                    }
                }
            }
            else
            {

                // AddProblem returns the new id; a value of 0 or less counts as failure.
                m_problem.Id = m_problemBLL.AddProblem(m_problem);
                if (m_problem.Id <= 0)
                    XtraMessageBox.Show(@"问题提交失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    m_problem.RepairProblemStatus = RepairProblemStatus.Have;
                    if (!m_problemBLL.ChangeStatus(m_problem))
                        XtraMessageBox.Show(@"问题提交失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        XtraMessageBox.Show(@"问题提交成功!", @"提示");
                        Close();
                        // Raised only for a newly added problem, after Close has run its closing
                        // prompt.
                        RefreshEvent(null);
                    }
                }
            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_save_Click(object sender, EventArgs e)
        {
            // Saving asks for no confirmation and leaves Status and RepairProblemStatus unchanged,
            // so the record stays editable and can be submitted later.
            if (string.IsNullOrEmpty(textEdit_title.Text))
            {
                XtraMessageBox.Show(@"主题不能为空!", "提示", MessageBoxButtons.OK);
                return;
            }
            // Unlike submit, only the index is checked here.
            if (comboBox_carConfig.SelectedIndex != -1)//选择了车号
            {
                var select = comboBox_carConfig.SelectedItem as PlatformConfigInfo;
                if (select == null)
                {
                    XtraMessageBox.Show(@"车号不正确，请选择正确的车号。", "提示", MessageBoxButtons.OK);
                    return;
                }
                m_problem.PlatformconfigId = select.Id;
            }
            m_problem.Title = textEdit_title.Text;
            m_problem.Difficult = richTextBox_content.Text;
            // Save stamps SubmintDate with the current time; submit leaves it as it is.
            m_problem.SubmintDate = DateTime.Now;
            m_problem.staffName = Session.LoginUser.StaffInfo.Name;
            m_problem.StaffId = Session.LoginUser.StaffInfo.Id;
            if (m_problem.Id <= 0)
                m_problem.Id = m_problemBLL.AddProblem(m_problem);
            else
            {
                if (!m_problemBLL.ModifyProblemInfo(m_problem))
                {
                    XtraMessageBox.Show(@"修改/提交 失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // For a new record this checks the id returned by AddProblem; an existing record's id
            // is already above 0, so the form closes after a successful modify.
            if (m_problem.Id <= 0)
                XtraMessageBox.Show(@"问题提交失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                Close();
        }

        private void Solution_ButtonEdit_Click(object sender, EventArgs e)
        {
            // Solving needs an existing record; for an Id of 0 or less nothing happens after the
            // confirmation.
            if (System.Windows.Forms.DialogResult.No == XtraMessageBox.Show(@"确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;

            if (m_problem.Id > 0)
            {
                m_problem.SolveOpinion = Solution_richTextBox.Text;
                m_problem.SolveDate = DateTime.Now;
                m_problem.SolverId = Session.LoginUser.StaffInfo.Id;
                m_problem.SolvingName = Session.LoginUser.StaffInfo.Name;
                // Solver, date, opinion and Solved status are written together, then stored
                // through ModifyProblemInfo and ChangeStatus in that order.
                m_problem.Status = DispatchStatus.Solved;
                if (!m_problemBLL.ModifyProblemInfo(m_problem))
                    XtraMessageBox.Show(@"提交 失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    if (!m_problemBLL.ChangeStatus(m_problem))
                        XtraMessageBox.Show(@"操作失败!请稍后重试", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        XtraMessageBox.Show(@"操作成功!", @"提示");
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// 窗品退出时确认关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProblemDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close calls after a successful save, submit or
            // solve, so the user can still answer No and keep the form open.
            if (XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                IsCancel = false;
                e.Cancel = true;
            }
            else
            {
                IsCancel = true;
                e.Cancel = false;
            }
        }
    }
}
