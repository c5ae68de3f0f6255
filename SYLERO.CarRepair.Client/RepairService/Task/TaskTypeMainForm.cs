/*
 * Shows and acts on one plan task in a dialog. The constructor places a PlanTaskControl bound to
 * the plan and task in the upper panel. On load, the task's status and the manager flag set the
 * button captions, which buttons are visible and whether the control is read-only. The submit and
 * save handlers then pick their action by reading those captions back, write status changes and
 * equipment changes through PlansBLLS, and close. The FormClosing prompt can stop any close, and
 * FormCancel reports the cancel flag to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarRepair.BLL.CarConfig;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarRepair.Client.RepairService.Task
{
    public partial class TaskTypeMainForm : Form
    {
        /// <summary>
        /// Created in the constructor; it supplies the edited task and the list of equipment to
        /// delete when saving or submitting.
        /// </summary>
        private PlanTaskControl m_planTaskControl;
        private PlanInfo m_plan;
        private PlanTaskInfo m_planTask;
        private CarRepair.BLL.AssginPerson.PlansBLLS m_blls;
        private bool m_manger;//是否为管理人员修改
        private bool m_cancel;//取消退出标志
        /// <summary>
        /// Assigned here but not read anywhere in this class.
        /// </summary>
        private RepairPlatformConfigBll repairPlatformConfigBll = new RepairPlatformConfigBll();
        private DeviceInfo _selectedDeviceInfo;
        private PlatformSystemInfo _selectedSystem;
        /// <summary>
        /// RefreshProductTree uses it to read install records once and then filter them for each
        /// system.
        /// </summary>
        private   ConfigBLL configBll = new ConfigBLL(); 

        /// <summary>
        /// IsProjectManager defaults to false, which gives the non-manager layout on load.
        /// </summary>
        public TaskTypeMainForm(PlanInfo arg1, PlanTaskInfo arg2, bool IsProjectManager = false)
        {
            InitializeComponent();
            m_plan = arg1;
            m_planTask = arg2;
            m_blls = new PlansBLLS();
            m_planTaskControl = new PlanTaskControl();
            // Setting Parent adds the control to the upper panel, so it fills the space left above
            // the message and button area.
            m_planTaskControl.Parent = splitContainerControl2.Panel1;
            m_planTaskControl.Dock = DockStyle.Fill;
            m_planTaskControl.PlanBase = m_plan;
            m_planTaskControl.PlanTask = m_planTask;
            m_cancel = false;
            m_manger = IsProjectManager;
            // Both selections start as empty objects rather than null.
            this._selectedDeviceInfo = new DeviceInfo();
            _selectedSystem = new PlatformSystemInfo();
        }

        /// <summary>
        /// Read by the caller after the dialog closes. It is true only when the close button was
        /// used and the exit prompt was answered Yes. Any successful action, or a No answer, leaves
        /// it false.
        /// </summary>
        public bool FormCancel
        {
            get { return m_cancel; }
        }

        #region 窗口加载事件
        private void TaskTypeMainForm_Load(object sender, EventArgs e)
        {

            // The captions set here also act as the form's mode, because the submit and save
            // handlers branch on them. Non-managers in None, and everyone in Handled or any other
            // status, keep the designer captions 提交 and 保存 and an editable control.
            switch (m_planTask.Status)
            {
                case ProductStatusEnum.None:
                    if (m_manger)
                    {
                        button_submit.Text = "分配";
                        button_save.Hide();
                    }
                    break;
                // A non-manager sees a read-only task but keeps the 提交 caption, so submitting
                // still moves the task to Confirmed.
                case ProductStatusEnum.Senter:
                    if (m_manger)
                    {
                        button_submit.Text = "修改";
                        button_save.Hide();
                    }
                    else
                        m_planTaskControl.ReadOnly(ProductStatusEnum.Senter);
                    break;
                // A manager here gets 确认完成 and 打回修改, so save becomes the reject path and submit
                // marks the task Completed.
                case ProductStatusEnum.Confirmed:
                    if (m_manger)
                    {
                        button_submit.Text = "确认完成";
                        button_save.Text = "打回修改";
                        m_planTaskControl.ReadOnly(ProductStatusEnum.Confirmed);
                    }
                    else
                    {
                        m_planTaskControl.ReadOnly(ProductStatusEnum.Confirmed);
                        button_submit.Show();
                        button_save.Hide();
                    }
                    break;
                case ProductStatusEnum.Return:
                    if (m_manger)
                    {
                        button_submit.Show();
                        button_save.Show();
                    }
                    else
                        m_planTaskControl.ReadOnly(ProductStatusEnum.Return);
                    break;
                // A completed task offers no action for either role; only the close button is
                // left.
                case ProductStatusEnum.Completed:
                    m_planTaskControl.ReadOnly(ProductStatusEnum.Completed);
                    button_submit.Hide();
                    button_save.Hide();
                    break;
                case ProductStatusEnum.Handled:
                    break;
                default:
                    break;
            }
            // Only returned tasks show the message area, filled read-only with the stored
            // rejection reason.
            if (m_planTask.Status == ProductStatusEnum.Return)
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                richTextBox.Text = m_planTask.RejectReason;
                richTextBox.ReadOnly = true;
                label1.Text = "打回理由";
            }
            else
            {
                // Panel2 is the fixed panel, so SplitterPosition (158 in the designer) is the
                // height of the lower area. Subtracting the message panel's height leaves roughly
                // the button strip, and fixing the splitter stops users from dragging the hidden
                // area back.
                splitContainerControl2.SplitterPosition -= splitContainerControl1.Panel1.Height;
                splitContainerControl2.IsSplitterFixed = true;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            }
        }
        #endregion

        #region 刷新产品树
        private void RefreshProductTree()
        {
            // Builds a flat list of tree nodes on three levels: system types, the systems under
            // each type, and each installed unit of a system. Parent links are kept through
            // composite ids.
            List<DeviceType> types = new SystemTypeBLL().GetSystemTypes();
            SystemTypeBLL sys_bll = new SystemTypeBLL();
            // Fetched once, then filtered per system at each step instead of being queried again
            // for every system.
            List<SYLERO.CarProductAndRepair.Model.ProductionSystemInfo> results = configBll.GetProductionSystemInfoofBeginInstall();
            List<SYLERO.CarManager.Model.TreeNode> nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            nodes.Clear();
            types.ForEach(d =>
            {
                nodes.Add(new SYLERO.CarManager.Model.TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
                sys_bll.GetSystemInfosByTypeId(d.Id).ForEach(sys =>
                {
                    // Ids are made unique per type by combining the type id and system id. For
                    // example, type 3 and system 7 give "3-7" with parent "3".
                    nodes.Add(new SYLERO.CarManager.Model.TreeNode
                    {
                        Id = string.Format("{0}-{1}", d.Id, sys.Id),
                        Name = string.Format("{0}({1})", sys.Name, sys.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = sys
                    });
                    configBll.GetProductionSystemInfoByTypeId(results, sys.Id).ForEach(sys_install =>
                    {
                        // An install with No "A1" under type 3 and system 7 gets the id "3-7-A1"
                        // and the parent "3-7", which links it to its system node.
                        nodes.Add(new SYLERO.CarManager.Model.TreeNode
                        {
                            Id = string.Format("{0}-{1}-{2}", d.Id, sys.Id, sys_install.No),
                            Name = string.Format("{0}({1})", sys_install.SystemInfo.Name, sys_install.No),
                            ParentId = string.Format("{0}-{1}", d.Id, sys.Id),
                            DataContent = sys_install
                        });
                    });
                });
            });
        }
        #endregion

        //提交
        private void ButtonEdit_submit_Click(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();

            // Exact caption matches decide the branch, so a caption changed at load with no
            // matching case here would make submit do nothing except show the wait form.
            if (button_submit.Text == "提交")
            {
                m_planTask = m_planTaskControl.GetPlanTaskInfo();
                m_planTask.Status = ProductStatusEnum.Confirmed;
                // DateTime.MinValue counts as "no end date"; only in that case is the current time
                // stamped.
                if (m_planTask.EndDate == DateTime.MinValue)
                    m_planTask.EndDate = DateTime.Now;
                //修改数据库计划任务
                if (!m_blls.AssginPerson(m_planTask) && !m_blls.ChangeStatus(m_planTask))
                {
                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show("提交失败!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                // Equipment rows are written after the task update, and each one is stamped with
                // the task's Id first. Their return values are not checked.
                foreach (var item in m_planTask.RepairEquipmentInfos)//保存设备
                {
                    item.PlanTaskId = m_planTask.Id;
                    m_blls.SavePlanChangeEquipMent(item);

                }
                foreach (var item in m_planTaskControl.DeleteEquipmentInfos)//删除设备
                {
                    m_blls.DeletePlanChangeEquipMent(item);
                }
                splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show("提交成功");
                m_cancel = false;
                Close();
            }
            else if (button_submit.Text == "确认完成")
            {
                // Only the status and end date change; unlike the 提交 path, the control's edits are
                // not read back.
                m_planTask.Status = ProductStatusEnum.Completed;
                m_planTask.EndDate = DateTime.Now;
                //修改数据库计划任务
                if (!(m_blls.ChangeStatus(m_planTask)))
                {
                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show("操作失败!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                splashScreenManager1.CloseWaitForm();
                m_cancel = false;
                Close();
            }
            else if (button_submit.Text == "修改" || button_submit.Text == "分配")
            {
                m_plan.Status = PlanStatus.InProgress;
                // Both DateTime.MinValue and 1900-01-01 count as "no end time" for the plan.
                if (m_plan.EndTime == DateTime.MinValue || m_plan.EndTime == new DateTime(1900, 1, 1))
                {
                    m_plan.EndTime = DateTime.Now;
                }
                // The single & evaluates both calls, so ChangeStatus and Modify always run.
                // Failure is reported only when both return false.
                if (!m_blls.ChangeStatus(m_plan) & !m_blls.Modify(m_plan))
                {
                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show("提交失败!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                // The plan is written before the task. If the task write fails afterwards, the
                // plan has already been set to InProgress.
                m_planTask = m_planTaskControl.GetPlanTaskInfo();
                m_planTask.Status = ProductStatusEnum.Senter;
                //修改数据库计划任务
                if (!m_blls.AssginPerson(m_planTask) && !m_blls.ChangeStatus(m_planTask))
                {
                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show("提交失败!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show("提交成功");
                m_cancel = false;
                Close();
            }
        }

        //保存
        private void ButtonEdit_save_Click(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();
            if (button_save.Text == "保存")
            {
                m_planTask = m_planTaskControl.GetPlanTaskInfo();
                m_plan.Status = PlanStatus.InProgress;
                // With & all three writes always run, and the error shows only when every one of
                // them returns false. m_plan.Status was set just above so that the third call
                // stores InProgress.
                if (!m_blls.AssginPerson(m_planTask) & !m_blls.ChangeStatus(m_planTask) &
                      !m_blls.ChangeStatus(m_plan))
                {
                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show("保存失败!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                foreach (var item in m_planTask.RepairEquipmentInfos)//保存设备
                {
                    item.PlanTaskId = m_planTask.Id;
                    m_blls.SavePlanChangeEquipMent(item);

                }
                foreach (var item in m_planTaskControl.DeleteEquipmentInfos)//删除设备
                {
                    m_blls.DeletePlanChangeEquipMent(item);
                }
                XtraMessageBox.Show("保存成功");
                m_cancel = false;
                Close();
                // The wait form stays up until Close returns, and that includes the time the exit
                // prompt is shown.
                splashScreenManager1.CloseWaitForm();
            }
            else                   //打回修改
            {
                // The wait form is closed before the modal reason dialog opens, so it does not
                // cover that dialog.
                splashScreenManager1.CloseWaitForm();
                TextMessageForm m = new TextMessageForm(string.Empty, "打回理由");
                m.ShowDialog();
                // The reason is written only when the dialog's IsCancel is true; in every other
                // case nothing is changed.
                if (!m.IsCancel)
                    return;
                m_planTask.RejectReason = m.Reason;
                // Only the reason and the Return status are stored. Status-driven code then shows
                // the reason on load the next time the task is opened.
                m_planTask.Status = ProductStatusEnum.Return;
                if (!(m_blls.ChangeStatus(m_planTask)))
                {
                    XtraMessageBox.Show("操作失败!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                XtraMessageBox.Show("操作成功");
                m_cancel = false;
                Close();
            }
        }

        //取消退出
        private void ButtonEdit_close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing; answering No there keeps the form open and clears
            // m_cancel.
            m_cancel = true;
            Close();
        }

        //退出提示
        private void TaskTypeMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every Close call in this form passes through this prompt, including the ones after a
            // successful save. Answering No keeps the dialog open with m_cancel false; Yes keeps
            // the value that the save or the close button set.
            if (XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
            {
                m_cancel = false;
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }
    }
}
