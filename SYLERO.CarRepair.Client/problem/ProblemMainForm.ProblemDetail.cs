/*
 * Shows the selected dispatch problem in the right-hand detail panel, drives its workflow, and
 * runs the message board beneath it. InitDetailView sets labels, button visibility and editability
 * from the problem status and the login user's RepairRight, then loads the first linked repair
 * order through InitRepairView. The create-order and complete-handling buttons persist changes
 * through m_problemBll, move the status to CreateOder or Finish, and reload the grid with Query.
 * InitBottom rebuilds the message list from CreateMessageArea panels, which carry delete and
 * download labels. An uploaded attachment waits as a DispatchOpinionInfo on labelControl_up.Tag
 * until the send button posts it and clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.RepairService.Report;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarProductAndRepair.Client;
using SYLERO.CarRepair.Client.Problem;
using SYLERO.CarRepair.BLL.ReprotRepair;
using System.Linq;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.problem
{
    /// <summary>
    /// 问题主页面
    /// </summary>
    public partial class ProblemMainForm : Form
    {
        /// <summary>
        /// 初始化详细问题界面
        /// </summary>
        private void InitDetailView(DispatchInfo problem)
        {
            // With no problem, or with the fold label hidden, only the grid panel is shown and
            // nothing else is filled; otherwise both panels are shown, though the status switch
            // below may narrow that again.
            if (problem == null || !labelControl_fold.Visible)
            { splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Panel1; return; }
            else splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Both;

            // repair starts as an empty instance, so the Id check further down works when no order
            // is found; an Id of 0 then marks the problem as having no repair order.
            RepairOrderInfo repair = new RepairOrderInfo();
            List<RepairOrderInfo> repairs = new List<RepairOrderInfo>();
            labelControl_title.Text = problem.Title;            //问题标题
            lineTextBox_applyPerson.txtBox.Text = problem.staffName; //申请人
            // The submit date uses the current culture's short date pattern; the approve date is
            // taken as an already-formatted string.
            lineTextBox_ApplyDate.txtBox.Text = problem.SubmintDate.ToShortDateString();//申请日期
            lineTextBox_approvePerson.txtBox.Text = problem.SolvingName;
            lineTextBox_approveDate.txtBox.Text = problem.StrSolveDate;
            richTextBox_description.Text = problem.Difficult;           //问题描述
            // Only these five statuses set a text; any other value leaves the status box with the
            // text from the previous problem.
            switch (problem.RepairProblemStatus)
            {                //问题状态
                case RepairProblemStatus.Add: lineTextBox_status.txtBox.Text = "新增问题"; break;
                case RepairProblemStatus.Submit: lineTextBox_status.txtBox.Text = "已提交，待审批"; break;
                case RepairProblemStatus.CreateOder: lineTextBox_status.txtBox.Text = "已创建维修单"; break;
                case RepairProblemStatus.Dealed: lineTextBox_status.txtBox.Text = "等待确认解决"; break;
                case RepairProblemStatus.Finish: lineTextBox_status.txtBox.Text = "已完成"; break;
            }

            //根据问题状态确定各个属性控件的显示、锁定
            switch (problem.RepairProblemStatus)
            {
                // A new, unsubmitted problem shows only the left panel, and InitBottom is not
                // called, so the message area is not rebuilt for it.
                case RepairProblemStatus.Add:   //新增问题（未提交）
                    splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Panel1;
                    break;
                // First hide every action, then reveal by role: a user whose RepairRight contains
                // "1" or "2" gets both buttons and an editable method box, while the problem's own
                // submitter gets only create order. Anyone else sees a locked view.
                case RepairProblemStatus.Submit:    //已提交，待审批
                    splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Both;
                    labelControl_type.Visible = false;
                    button_Dealed.Visible = false;
                    button_createOrder.Visible = false;
                    richTextBox_method.Enabled = false;
                    panel2.Visible = false;
                    //2015.5.26
                    if (Session.LoginUser.RepairRight.Contains("1") || Session.LoginUser.RepairRight.Contains("2"))
                    {
                        button_createOrder.Visible = true;
                        button_Dealed.Visible = true;
                        richTextBox_method.Enabled = true;
                        richTextBox_method.ReadOnly = false;
                    }
                    else if (problem.StaffId == Session.LoginUser.StaffInfo.Id)
                    {
                        button_createOrder.Visible = true;
                        button_Dealed.Visible = false;
                        richTextBox_method.Enabled = true;
                        richTextBox_method.ReadOnly = false;
                    }
                    // The message area is rebuilt after the buttons are settled, for every status
                    // except Add.
                    InitBottom(problem);
                    break;
                // Once an order exists, create order is hidden; the complete button appears only
                // for RepairRight holders here, and InitRepairView may change that again.
                case RepairProblemStatus.CreateOder:   //已创建维修单
                    splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Both;
                    labelControl_type.Visible = true;
                    button_Dealed.Visible = false;
                    button_createOrder.Visible = false;
                    richTextBox_method.Enabled = false;
                    panel2.Visible = true;
                    //2015.5.26
                    if (Session.LoginUser.RepairRight.Contains("1") || Session.LoginUser.RepairRight.Contains("2"))
                    {
                        button_Dealed.Visible = true;
                    }
                    InitBottom(problem);
                    // Page 1 with int.MaxValue as the page size fetches every order linked to the
                    // problem; only the first one is displayed.
                    repairs = m_problemBll.GetRepairOderByProblemId(1, int.MaxValue, problem.Id);
                    if (repairs.Count > 0) repair = repairs[0];
                    // With no linked order the problem is labelled non-repair and the repair panel
                    // is hidden; returning here skips InitRepairView, so button_Dealed keeps the
                    // visibility set just above.
                    if (repair.Id == 0 || repair == null)
                    {
                        labelControl_type.Text = "[非维修问题]";
                        panel2.Visible = false;
                        return;
                    }
                    // InitRepairView fills the repair panel and recomputes button_Dealed from the
                    // order's status.
                    InitRepairView(repair);
                    break;
                //2015.5.26          
                case RepairProblemStatus.Dealed:   //已处理
                    // Same handling as CreateOder, except that the method box is made read-only
                    // through ReadOnly rather than by disabling it.
                    splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Both;
                    labelControl_type.Visible = true;
                    button_Dealed.Visible = false;
                    button_createOrder.Visible = false;
                    richTextBox_method.ReadOnly = true;
                    panel2.Visible = true;
                    //2015.5.26
                    if (Session.LoginUser.RepairRight.Contains("1") || Session.LoginUser.RepairRight.Contains("2"))
                    {
                        button_Dealed.Visible = true;
                    }
                    InitBottom(problem);
                    repairs = m_problemBll.GetRepairOderByProblemId(1, int.MaxValue, problem.Id);
                    if (repairs.Count > 0) repair = repairs[0];
                    if (repair.Id == 0 || repair == null)
                    {
                        labelControl_type.Text = "[非维修问题]";
                        panel2.Visible = false;
                        return;
                    }
                    InitRepairView(repair);
                    break;
                // A finished problem gets no role check, so the complete button stays hidden;
                // InitRepairView also hides it when m_selected_problem is this finished problem.
                case RepairProblemStatus.Finish:    //已完成
                    splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Both;
                    labelControl_type.Visible = true;
                    button_Dealed.Visible = false;
                    button_createOrder.Visible = false;
                    richTextBox_method.ReadOnly = true;
                    panel2.Visible = true;
                    InitBottom(problem);
                    repairs = m_problemBll.GetRepairOderByProblemId(1, int.MaxValue, problem.Id);
                    if (repairs.Count > 0) repair = repairs[0];
                    if (repair.Id == 0 || repair == null)
                    {
                        labelControl_type.Text = "[非维修问题]";
                        panel2.Visible = false;
                        return;
                    }
                    InitRepairView(repair);
                    break;
            }
        }

        /// <summary>
        /// 初始化维修单
        /// </summary>
        private void InitRepairView(RepairOrderInfo repair)
        {
            // After the header labels are filled, the complete button shows only when the order
            // status is Finish and m_selected_problem is not already Finish. This overrides what
            // InitDetailView set.
            if (repair == null) return;
            button_detail.Tag = repair;
            labelControl_type.Text = "[维修问题]";
            labelControl_repairName.Text = "维修单类型: " + repair.Name;
            labelControl_repairNum.Text = "维修单编号: " + repair.No;
            //隐藏确认解决按钮 2015.5.26
            if ((repair.Status != RepairStatus.Finish) || m_selected_problem.RepairProblemStatus == RepairProblemStatus.Finish)
                button_Dealed.Visible = false;
            else
                button_Dealed.Visible = true;
            //维修节点
            switch (repair.Status)
            {
                // Each repair status maps to a fixed Chinese label, and any value not listed
                // clears the label through default.
                case RepairStatus.UnInit: labelControl_process.Text = "未选择"; break;
                case RepairStatus.UnUsed: labelControl_process.Text = "被忽略"; break;
                case RepairStatus.Adding: labelControl_process.Text = "新增维修单"; break;
                case RepairStatus.WaiteAssign: labelControl_process.Text = "等待分配作业人员"; break;
                case RepairStatus.Assigned: labelControl_process.Text = "已分配作业人员"; break;
                case RepairStatus.WaiteDest: labelControl_process.Text = "等待作业人员解决"; break;
                case RepairStatus.WaiteAff: labelControl_process.Text = "作业人员已解决，等待确认"; break;
                case RepairStatus.Finish: labelControl_process.Text = "确认解决，已完成"; break;
                default: labelControl_process.Text = string.Empty; break;
            }

            // Order fields are copied straight into the text boxes; a null string value shows as
            // an empty box.
            lineTextBox_CarNum.txtBox.Text = repair.CarNo;                                  //车厢编号
            lineTextBox_ProductName.txtBox.Text = repair.PlatformSystemName;                //车型名称
            lineTextBox_ProductNum.txtBox.Text = repair.platformSystemNo;                   //车型编号
            lineTextBox_ApplyDepartment.txtBox.Text = repair.CustomerName;                  //申请部门
            lineTextBox_customer.txtBox.Text = repair.Contacts;                             //联系人
            lineTextBox_contact1.txtBox.Text = repair.ContactWayOne;                        //联系方式1
            lineTextBox_contact2.txtBox.Text = repair.ContactWayTwo;                        //联系方式2
            richTextBox_describe.Text = repair.Description;                                 //问题描述

            // Each of the three dates below is shown only when it is later than the start of 1970.
            // A default DateTime (year 1), or midnight at the start of 1970 itself, leaves its box
            // empty.
            lineTextBox_applyrepaiPerson.txtBox.Text = repair.SubmitStaffName;              //提出人

            //判断是否赋值为空 - 申请日期
            if (DateTime.Compare(repair.SubmitDate, new DateTime(1970, 1, 1)) > 0)
                lineTextBox_repairdate.txtBox.Text = repair.SubmitDate.ToShortDateString();
            else
                lineTextBox_repairdate.txtBox.Text = string.Empty;

            lineTextBox_approve.txtBox.Text = repair.AssignorName;                          //检测分配人

            //判断是否赋值为空 - 检测分配日期
            if (DateTime.Compare(repair.AssignorDate, new DateTime(1970, 1, 1)) > 0)
                lineTextBox_approveDateTIme.txtBox.Text = repair.AssignorDate.ToShortDateString();
            else
                lineTextBox_approveDateTIme.txtBox.Text = string.Empty;

            lineTextBox_execute.txtBox.Text = repair.DealStaffName;                         //处理人

            //判断是否赋值为空 - 完成日期
            if (DateTime.Compare(repair.ActualEndDate, new DateTime(1970, 1, 1)) > 0)
                lineTextBox_executeDate.txtBox.Text = repair.ActualEndDate.ToShortDateString();
            else
                lineTextBox_executeDate.txtBox.Text = string.Empty;

        }

        /// <summary>
        /// 创建维修单
        /// </summary>
        private void ButtonEdit_createOrder_Click(object sender, EventArgs e)
        {
            // The wait form covers the config lookup and the building of the order form, and it is
            // closed before the modal dialog opens.
            splashScreenManager1.ShowWaitForm();
            PlatformConfigInfo p_config = new PlatformConfigInfo();
            // The stored car config is loaded only for a positive id; a failed lookup falls back
            // to an empty config with Id 0, so the CarNo and Id reads below need no null check.
            if (m_selected_problem.PlatformconfigId > 0)
            { 
                p_config=m_configBLL.GetPlatformCarConfigById(m_selected_problem.PlatformconfigId);
                if (p_config == null) p_config = new PlatformConfigInfo();
            }
            // The new order is prefilled with a number from CreateNo, the problem id, and the
            // config's car number and id; if CreateNo failed, the number is an empty string.
            RepairOrderForm from = new RepairOrderForm(new RepairOrderInfo { No = CreateNo(), DispatchInfoId = m_selected_problem.Id, CarNo = p_config.CarNo, PlatCarConfigId = p_config.Id }, ViewMode.NewPlus);
            from.HideSaveButtonEdit(false);
            splashScreenManager1.CloseWaitForm();
            // The car combobox is locked only when a real config (Id > 0) was found.
            if (p_config.Id > 0) from.EnableCarNumCombobox(false);//如果已经配置过车辆，则不允许修改下拉框的值
            from.ShowDialog();
            // Cancelling the order dialog leaves the problem untouched.
            if (from.IsCancel) return;

            #region 更改问题状态
            // When someone other than the submitter creates the order, they are first recorded as
            // solver with the current time; if that save fails, the status change is not
            // attempted.
            if (m_selected_problem.StaffId != Session.LoginUser.StaffInfo.Id)//不是创建人才执行
            {
                m_selected_problem.SolveDate = DateTime.Now;
                m_selected_problem.SolvingName = Session.LoginUser.StaffInfo.Name;
                m_selected_problem.SolverId = Session.LoginUser.StaffInfo.Id;
                //更新处理意见
                if (!m_problemBll.ModifyProblemInfo(m_selected_problem))
                {
                    XtraMessageBox.Show("修改问题失败!", "提示", MessageBoxButtons.OK);
                    return;
                }
            }
            // The status is set on the selected object and then written by ChangeStatus.
            m_selected_problem.RepairProblemStatus = RepairProblemStatus.CreateOder;
            if (!m_problemBll.ChangeStatus(m_selected_problem))
            {
                XtraMessageBox.Show("更改状态失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            #endregion

            // After the reload, the focused row is read again and becomes m_selected_problem
            // before the detail panel is rebuilt.
            Query();
            m_selected_problem = gridView.GetRow(gridView.FocusedRowHandle) as DispatchInfo;
            InitDetailView(m_selected_problem);
        }

        /// <summary>
        /// 产生维修单
        /// </summary>
        /// <returns>返回编号"WX20130410005"</returns>
        private string CreateNo()
        {
            string NO;
            try
            {
                // The number is "WX" + year + two-digit month + two-digit day + a sequence, where
                // the sequence is the total count returned by the order query (LoginStaffId -1,
                // Status UnInit) plus one.
                int count = 0;
                RepairOrderInfo info = new RepairOrderInfo {LoginStaffId = -1, Status = RepairStatus.UnInit };
                List<RepairOrderInfo> properties = ReportRepairBLLS.Instance.Query(info, 1, int.MaxValue, out count);      //从维修单表中读取生成的最大编号
                string mon, day;

                int month = DateTime.Now.Month;
                // Month and day are zero-padded to two digits, for example 3 becomes "03" and 11
                // stays "11".
                mon = month < 10 ? string.Format("0{0}", month) : month.ToString();
                int da = DateTime.Now.Day;
                day = da < 10 ? string.Format("0{0}", da) : da.ToString();

                count++;
                // The sequence is padded to at least three digits: count 4 becomes 5 and then
                // "005", 42 becomes "043", and 999 becomes "1000" with no padding.
                string nodeNum = count < 10 ? string.Format("00{0}", count) : count < 100 ? string.Format("0{0}", count) : count.ToString();
                NO = string.Format("WX{0}{1}{2}{3}", DateTime.Now.Year, mon, day, nodeNum);
            }
            catch (Exception ex)
            {
                // The inner exception's text is shown when there is one; the empty return value
                // makes the caller open the form with a blank number.
                XtraMessageBox.Show((ex.InnerException ?? ex).ToString(), "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NO = "";
            }
            return NO;
        }

        /// <summary>
        /// 完成处理
        /// </summary>
        private void ButtonEdit_Dealed_Click(object sender, EventArgs e)
        {
            // Every linked order is fetched, and the checks below decide which confirmations to
            // ask for.
            List<RepairOrderInfo> infos = m_problemBll.GetRepairOderByProblemId(1, int.MaxValue, m_selected_problem.Id);
            // When there is neither a handling method nor a repair order, the user must agree to
            // finish without a method; answering No moves the focus to the method box.
            if (richTextBox_method.Text == string.Empty && infos.Count == 0)
            {
                if (XtraMessageBox.Show("是否不提供【处理方案】直接【完成处理】？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    richTextBox_method.Focus();
                    return;
                }
            }
            // Only the first order is checked; unless it is waiting for confirmation (WaiteAff), a
            // warning that the step cannot be undone is shown first.
            if (infos.Count > 0)
            {
                RepairOrderInfo info = infos[0];
                if (info.Status != RepairStatus.WaiteAff)
                {
                    if (XtraMessageBox.Show("维修单进度还未完成，是否确认对该问题进行【完成处理】操作？完成处理后操作不可逆。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }
            }

            // The final confirmation is always asked, even after the earlier prompts.
            if (XtraMessageBox.Show("是否进行【完成处理】操作?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The method text is the solver's opinion; the problem description stays as submitted.
            m_selected_problem.SolveOpinion = richTextBox_method.Text;
            // The solver's id, name and the current time are saved together with the opinion;
            // ModifyProblemInfo must succeed before the status is moved to Finish.
            m_selected_problem.SolveDate = DateTime.Now;
            m_selected_problem.SolverId = Session.LoginUser.StaffInfo.Id;
            m_selected_problem.SolvingName = Session.LoginUser.StaffInfo.Name;
            //更新处理意见
            if (!m_problemBll.ModifyProblemInfo(m_selected_problem))
            {
                XtraMessageBox.Show("修改处理方案失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            m_selected_problem.RepairProblemStatus = RepairProblemStatus.Finish;
            if (!m_problemBll.ChangeStatus(m_selected_problem))
            {
                XtraMessageBox.Show("更改状态失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            // The grid is reloaded before the success message is shown.
            Query();
            XtraMessageBox.Show("处理完成", "提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 初始化下方消息区
        /// </summary>
        private void InitBottom(DispatchInfo problem)
        {
            // Old message panels are removed first, so repeated calls do not stack them; a problem
            // with Id 0 ends with an empty area.
            xtraScrollableControl_message.Controls.Clear();
            if (problem.Id == 0) return;
            List<DispatchOpinionInfo> info = new List<DispatchOpinionInfo>();
            // The Query overload that takes an id returns the opinions for this problem.
            info = Query(problem.Id);
            if (info.Count == 0) return;
            // The messages are ordered oldest first by SubmitTime before a panel is created for
            // each.
            info.Sort((x, y) => x.SubmitTime.CompareTo(y.SubmitTime));
            foreach (DispatchOpinionInfo each in info)
                xtraScrollableControl_message.Controls.Add(CreateMessageArea(each));
            xtraScrollableControl_message.Refresh();
        }

        /// <summary>
        /// 创建一条留言
        /// </summary>
        public Panel CreateMessageArea(DispatchOpinionInfo parent)
        {
            //根布局
            int rootHeight = 30;
            // The root panel is created with height 30, and its Location serves as the origin for
            // the child positions below.
            Panel rootPanel = SYLERO.CarRepair.Client.Public.CommonControlHelper.Instance.CreatPanel(rootHeight, DockStyle.Top);
            Point priorLocation = rootPanel.Location;

            //姓名 :
            Label personLabel = new Label();
            personLabel.Size = new Size(60, 14);
            personLabel.AutoSize = true;
            personLabel.Text = parent.InitiatorName + " :";
            // The name label sits 20 right and 20 down from the origin; the content box starts
            // right after the label's current width.
            priorLocation.X += 20; priorLocation.Y += 20;
            personLabel.Location = priorLocation;
            priorLocation.X += personLabel.Width;

            //内容
            RichTextBox contentRtf = new RichTextBox();
            // The content box has a fixed size of 500×50 whatever the message length, with no
            // border and the default control background colour.
            contentRtf.Size = new Size(500, 50);
            contentRtf.BackColor = Control.DefaultBackColor;
            contentRtf.BorderStyle = BorderStyle.None;
            contentRtf.Text = parent.OpinionContent;
            contentRtf.Location = priorLocation;

            //时间
            Label timeLabel = new Label();
            timeLabel.AutoSize = true;
            // The time row goes back to the name label's X and sits 10 below the content box: with
            // an origin Y of 0 that is 20 + 50 + 10 = 80.
            priorLocation = personLabel.Location;
            timeLabel.Text = parent.SubmitTime.ToShortDateString() + "  " + parent.SubmitTime.ToShortTimeString();
            priorLocation.Y += contentRtf.Height + 10;
            timeLabel.Location = priorLocation;

            rootPanel.Controls.Add(personLabel);
            rootPanel.Controls.Add(contentRtf);
            rootPanel.Controls.Add(timeLabel);

            //2016.1.5 删除按钮
            if (parent.InitiatorId == Session.LoginUser.StaffInfo.Id || m_problem.StaffId == Session.LoginUser.StaffInfo.Id)
            {
                // The delete label appears for the message's author or for m_problem's submitter;
                // it carries the opinion in Tag for Delete_label_Click and sits to the right on
                // the time row.
                Label delete_label = new Label();
                delete_label.AutoSize = true;
                delete_label.Text = "删除";
                delete_label.Tag = parent;
                delete_label.Click += Delete_label_Click;
                delete_label.MouseEnter += Label_file_MouseEnter;
                delete_label.MouseLeave += Label_file_MouseLeave;
                priorLocation.X += delete_label.Width + 30;
                delete_label.Location = priorLocation;
                rootPanel.Controls.Add(delete_label);
            }

            //2016.1.5 若有文件，则添加查看附件按钮
            if (parent.DeliverFileInfos.Count > 0)
            {
                // Only the first attached file is offered; its DeliverFileInfo goes in Tag for
                // Label_file_Click, and the label is placed further right on the same row.
                Label label_file = new Label();
                label_file.AutoSize = true;
                label_file.MouseEnter += Label_file_MouseEnter;
                label_file.MouseLeave += Label_file_MouseLeave;
                label_file.Text = "有附件，点此下载";
                label_file.Tag = parent.DeliverFileInfos[0];
                label_file.Click += Label_file_Click;
                priorLocation.X += label_file.Width + 20;
                label_file.Location = priorLocation;
                rootPanel.Controls.Add(label_file);
            }

            //分割线
            GroupBox spliter = new GroupBox();
            // The empty GroupBox fills the panel and draws a frame that separates each message
            // from the next.
            spliter.Text = string.Empty;
            spliter.Dock = DockStyle.Fill;
            rootPanel.Controls.Add(spliter);

            //根布局高度自适应
            rootPanel.Height = priorLocation.Y + 25;

            // The height is set from the last row: with an origin Y of 0, a time row at Y 80 gives
            // 80 + 25 = 105.
            return rootPanel;
        }

        /// <summary>
        /// 打开附件
        /// </summary>
        private void Label_file_Click(object sender, EventArgs e)
        {
            // The stored icon bytes are decoded into a Bitmap, and the download dialog opens
            // modeless with the file's size and path.
            Label label = sender as Label;
            if (label == null) return;
            DeliverFileInfo info = label.Tag as DeliverFileInfo;
            Bitmap icon = new Bitmap(new MemoryStream(info.FileIcon));
            DownLoadForm dlg = new DownLoadForm(info.FileSize, info.FilePath, icon);
            dlg.Show();
        }

        /// <summary>
        /// 删除消息
        /// </summary>
        private void Delete_label_Click(object sender, EventArgs e)
        {
            // The user confirms before anything else happens; after a successful delete the whole
            // message area is rebuilt from storage.
            if (XtraMessageBox.Show("确认删除该条留言吗？删除后不可恢复!", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            Label label = sender as Label;
            DispatchOpinionInfo info = label.Tag as DispatchOpinionInfo;
            if (info == null) return;
            if (!m_problemBll.DeleteMessage(info)) XtraMessageBox.Show("删除留言失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else InitBottom(m_selected_problem);
        }

        /// <summary>
        /// 鼠标离开label样式
        /// </summary>
        private void Label_file_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (label != null)
            {
                // A new Font with the same name, size and unit is built with only the style
                // changed; this Leave/Enter pair makes the delete and attachment labels look like
                // links.
                label.Font = new Font(label.Font.Name, label.Font.Size, FontStyle.Regular, label.Font.Unit);
                label.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 鼠标移动到label时样式
        /// </summary>
        private void Label_file_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (label != null)
            {
                label.Font = new Font(label.Font.Name, label.Font.Size, FontStyle.Underline, label.Font.Unit);
                label.ForeColor = Color.Blue;
            }
        }


        /// <summary>
        /// The upload target is "/Message" with a "staff name/problem id" subpath; the uploaded
        /// file's size, icon and path are read from UploadForm's static fields after the dialog
        /// closes.
        /// </summary>
        private void labelControl_up_Click(object sender, EventArgs e)
        {
            LabelControl label = sender as LabelControl;
            UploadForm dlg = new UploadForm("/Message", Session.LoginUser.StaffInfo.Name + "/" + m_selected_problem.Id.ToString());
            dlg.dlg_filter = "所有文件|*.*;";
            dlg.ShowDialog();//如果点击了取消保存按钮，则不做任何操作
            if (dlg.b_isCancel) return;
            DispatchOpinionInfo opinion = new DispatchOpinionInfo();
            opinion.DeliverFileInfos.Add(new DeliverFileInfo()
            {
                FileSize = UploadForm.s_fielSzie,
                FileIcon = UploadForm.s_icon,
                FilePath = UploadForm.s_path,
                DeliverId = m_selected_problem.Id
            });
            // The pending opinion is parked on the upload label's Tag for ButtonEdit_report_Click;
            // the tip is shown only when a file name was recorded.
            label.Tag = opinion;
            if (string.IsNullOrEmpty(UploadForm.s_fileName)) return;
            labelControl_tip.Visible = true;
            labelControl_tip.Text = "附件: " + UploadForm.s_fileName;
        }

        /// <summary>
        /// 发送
        /// </summary>
        private void ButtonEdit_report_Click(object sender, EventArgs e)
        {
            // The text is required, so an attachment alone cannot be sent.
            if (string.IsNullOrEmpty(richTextBox_message.Text))
            {
                XtraMessageBox.Show("请勿发送空留言!", "提示", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            // A pending opinion from an earlier upload is reused so that its file goes out with
            // the text; otherwise a blank opinion is used.
            DispatchOpinionInfo opinion = labelControl_up.Tag as DispatchOpinionInfo;
            if (opinion == null) opinion = new DispatchOpinionInfo();

            opinion.OpinionContent = richTextBox_message.Text;//内容
            opinion.DispatchInfoId = m_selected_problem.Id;//问题ID
            opinion.InitiatorId = Session.LoginUser.StaffInfo.Id;//发起人ID
            opinion.InitiatorName = Session.LoginUser.StaffInfo.Name;//发起人名字
            opinion.SubmitTime = DateTime.Now;
            //判断是否回复
            if (button_report.Tag is DispatchOpinionInfo)
            {
                // When button_report.Tag holds an opinion, the new message is marked as a reply to
                // that opinion's initiator.
                DispatchOpinionInfo item = button_report.Tag as DispatchOpinionInfo;
                opinion.ReplyId = item.InitiatorId;
                opinion.ReplyName = item.InitiatorName;
            }
            if (!m_problemBll.AddMessage(opinion))
            {
                XtraMessageBox.Show("留言失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            // On success the tip, the pending attachment, and the input box are cleared, and the
            // message list is rebuilt.
            labelControl_tip.Text = string.Empty;
            labelControl_tip.Visible = false;
            labelControl_up.Tag = null;
            richTextBox_message.Text = string.Empty;
            InitBottom(m_selected_problem);
            xtraScrollableControl_message.Refresh();
        }

        /// <summary>
        /// 收起/展开右侧栏
        /// </summary>
        private void labelControl_fold_Click(object sender, EventArgs e)
        {
            // The current label text decides the direction; expanding rebuilds both the detail
            // panel and the messages for the selected problem.
            if (labelControl_fold.Text == "收起右侧>>")
            {
                splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Panel1;
                labelControl_fold.Text = "展开右侧<<";
            }
            else
            {
                splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Both;
                labelControl_fold.Text = "收起右侧>>";
                InitDetailView(m_selected_problem);
                InitBottom(m_selected_problem);
            }
        }


        #region grid设置
        /// <summary>
        /// 为grid设置序号类型
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers continue across pages: (page - 1) × pageSize + handle + 1, so page 3 of
            // size 20 with row handle 0 shows 41. Negative handles are skipped.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((m_pageIndex - 1) * m_pageSize + (e.RowHandle) + 1).ToString();
        }

        /// <summary>
        /// 重置文本
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The enum names shown in the grid are replaced with the same Chinese texts that
            // InitDetailView uses.
            if (e.Column.FieldName == "RepairProblemStatus")
            {
                if (e.DisplayText == "Add") e.DisplayText = "新增问题";
                if (e.DisplayText == "Submit") e.DisplayText = "已提交，待审批";
                if (e.DisplayText == "CreateOder") e.DisplayText = "已创建维修单";
                if (e.DisplayText == "Dealed") e.DisplayText = "等待确认解决";
                if (e.DisplayText == "Finish") e.DisplayText = "已完成";
            }

            //判断是否赋值为空 - 处理日期
            if (e.Column.FieldName == "SolveDate")
            {
                // Display text that cannot be parsed leaves conTime at DateTime.MinValue, so it is
                // blanked just like any date not later than the start of 1970.
                DateTime time = new DateTime(1970,1,1);
                DateTime conTime = new DateTime();
                DateTime.TryParse(e.DisplayText, out conTime);
                if(!(DateTime.Compare(conTime, time) > 0)) e.DisplayText="";
            }

            //判断是否赋值为空 - 发起日期
            if (e.Column.FieldName == "SubmintDate")
            {
                DateTime time = new DateTime(1970,1,1);
                DateTime conTime = new DateTime();
                DateTime.TryParse(e.DisplayText,out conTime);
                if(!(DateTime.Compare(conTime,time) > 0)) e.DisplayText="";
            }
        }
        #endregion

        /// <summary>
        /// 弹出修改界面
        /// </summary>
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the editor for the focused row modally, and the grid reloads
            // only when the editor was not cancelled.
            m_selected_problem = gridView.GetRow(gridView.FocusedRowHandle) as DispatchInfo;
            ProblemDetailForm from = new ProblemDetailForm(m_selected_problem);
            from.ShowDialog();
            if (from.IsCancel) return;
            Query();
        }
    }
}
