/*
 * The main window shown after login: it hosts every work screen as a tabbed MDI child, trims the
 * left navigation to what the logged-in user may use, and shows incoming out-storage notices. The
 * constructor reads the user from Session, runs ShowMenues to remove groups and buttons, installs
 * the Chinese editor and tree list localizers, and may restyle the header. Each navigation click
 * first looks for an open child with a matching Name and brings it forward, and only creates a new
 * form when none is found. Server messages handled in Instance_ReceivedMessageEvent are split into
 * a four-character type and a payload. Out-storage notices are looked up on the UI thread and
 * pushed to the top of listView_Notify before the subject is notified.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Localization;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Client.BorrowDeviceForm;
using SYLERO.CarManager.Client.ContractForm;
using SYLERO.CarManager.Client.CustomerForm;
using SYLERO.CarManager.Client.DeviceForm;
using SYLERO.CarManager.Client.FactoryForm;
using SYLERO.CarManager.Client.InvalidOperationForm;
using SYLERO.CarManager.Client.InventoryQueryListForm;
using SYLERO.CarManager.Client.ProjManagementForm;
using SYLERO.CarManager.Client.PurchasePlanForm;
using SYLERO.CarManager.Client.StaffForm;
using SYLERO.CarManager.Client.StatisticsForm;
using SYLERO.CarManager.Client.StorageListForm.InStorage;

using SYLERO.CarManager.Client.UnqualifiedForm;
using SYLERO.CarManager.Client.UserForm;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.Client.SystemForm;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client
{
    public partial class MainForm : XtraForm
    {

        #region 属性

        /// <summary>
        /// Used only in the message handler, to log the same account in again when the user agrees
        /// to re-login.
        /// </summary>
        private UserLoginBLL userLoginBLL = new UserLoginBLL();

        /// <summary>
        /// 通知消息订阅者
        /// </summary>
        Subject outStorgeSubject = new CarManager.Model.OutStorageInfoSubject();

        /// <summary>
        /// 出库单业务
        /// </summary>
        OutStorageBLL _outStorageBLL = new OutStorageBLL();

        /// <summary>
        /// 灰色
        /// </summary>
        Color gray = Color.FromArgb(162, 169, 175);
        /// <summary>
        /// 绿色
        /// </summary>
        Color green = Color.FromArgb(199, 237, 204);
        /// <summary>
        /// 红色
        /// </summary>

        Color red = Color.FromArgb(255, 151, 147);
        /// <summary>
        /// 黄色
        /// </summary>
        Color yellow = Color.FromArgb(253, 255, 171);
        /// <summary>
        /// 蓝色
        /// </summary>
        Color blue = Color.FromArgb(128, 227, 232);

        #endregion

        /// <summary>
        /// Session.LoginUser must already be set before this form is built, because the constructor
        /// and ShowMenues read its name, login time, right and position with no null check.
        /// </summary>
        public MainForm()
        {
            // Must run first: the labels, buttons and nav groups used below are created inside
            // InitializeComponent, so touching them earlier would dereference null fields.
            InitializeComponent();
            // Overwrites the placeholder texts the designer put into the two header labels.
            this.lable_StaffName.Text = Session.LoginUser.PersonName;
            this.label_LoginTime.Text = Session.LoginUser.LoginTime.ToString();
            // Runs after InitializeComponent because it removes controls from the containers that
            // were just filled.
            ShowMenues();
            // Both Active properties are static, so these localizers apply to editors and tree
            // lists across the program, not only to this form.
            DevExpress.XtraEditors.Controls.Localizer.Active = new ChEditLocalizer();
            DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active = new MyTreeListLocalizer();

            // Alternate branding: a different header image and a dark foreground colour, so that
            // the header labels and the two header buttons stay readable on it.
            if (Session.IsLocale)
            {
                Color fore = Color.FromArgb(1, 71, 157);
                // Replaces the image that the designer set on the header panel.
                this.panelControl1.Appearance.Image = Properties.Resources.Top;
                this.labelControl1.Appearance.ForeColor = fore;
                this.lable_StaffName.Appearance.ForeColor = fore;
                this.labelControl2.Appearance.ForeColor = fore;
                this.label_LoginTime.Appearance.ForeColor = fore;

                // The password and exit buttons get the same colour as the labels, replacing the
                // designer's white.
                this.simpleButton4.Appearance.ForeColor = fore;
                this.simpleButton_Exit.Appearance.ForeColor = fore;

                // Replaces the status bar text and the window title set by the designer.
                this.barStaticItem1.Caption = "示例单位";
                this.Text = "物料信息管理系统";

            }
        }
        /// <summary>
        /// 显示权限菜单
        /// </summary>
        private void ShowMenues()
        {
            // A Right value above the admin constant hides the void-approval button, whatever the
            // position is; the switch below then trims further by right.
            if (Session.LoginUser.Right > CommonConstant.USER_RIGHT_ADMIN)
                this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_InvalidOperation);
            // A Right value that matches none of the three constants gets no trimming from the
            // switch, only from the checks before and after it.
            switch (Session.LoginUser.Right)
            {
                // Admins keep every group; only those who are not super admin, keeper or quality
                // staff lose the out-storage review button.
                case CommonConstant.USER_RIGHT_ADMIN:
                    if (Session.LoginUser.StaffInfo.Position != CommonConstant.Position_SuPermin && Session.LoginUser.StaffInfo.Position != CommonConstant.Position_Keeper&&Session.LoginUser.StaffInfo.Position!=CommonConstant.Position_Quality)
                    {
                        // Puts the inventory group in front, which is where the remaining buttons
                        // of these users are.
                        this.navBarControl1.ActiveGroup = this.navBarGroup2;
                        this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Approval);
                    }
                    break;
                // The middle right always loses the out-storage approval button; the base-info and
                // statistics groups are kept only for the super admin position.
                case CommonConstant.USER_RIGHT_MIDDLE:

                    #region 基础信息和统计分析权限,只支持超级管理员
                    // Removing a whole group from Groups also hides its control container and
                    // every button in it.
                    if (Session.LoginUser.StaffInfo.Position != CommonConstant.Position_SuPermin)
                    {
                        this.navBarControl1.Groups.Remove(this.navBarGroup1);
                        this.navBarControl1.Groups.Remove(this.navBarGroup3);
                    }
                    #endregion

                    // Removed for every middle-right user, whatever the position.
                    this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Approve);

                    // Same position test as in the admin case, but these users also lose the
                    // in-storage review button.
                    if (Session.LoginUser.StaffInfo.Position != CommonConstant.Position_SuPermin && Session.LoginUser.StaffInfo.Position!=CommonConstant.Position_Keeper && Session.LoginUser.StaffInfo.Position != CommonConstant.Position_Quality)
                    {
                        this.navBarControl1.ActiveGroup = this.navBarGroup2;
                        this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Approval);
                        this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Material);

                    }
                    break;
                // The normal right loses the base-info group and all five storage-list and
                // approval buttons; the statistics and product groups are not touched here.
                case CommonConstant.USER_RIGHT_NORMAL:
                    this.navBarControl1.Groups.Remove(this.navBarGroup1);
                    navBarControl1.ActiveGroup = this.navBarGroup2;
                    // Because the buttons are docked to the top, removing some makes the ones left
                    // stack up with no gaps.
                    this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Approve);
                    this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Material);
                    this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_OutStorage);
                    this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_InStorage);
                    this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Approval);
                    break;
            }
            // Runs after the switch for every right. Removing a control that the switch already
            // took out is a no-op, because ControlCollection.Remove does nothing for a control it
            // does not contain.
            if (Session.LoginUser.StaffInfo.Position == CommonConstant.Position_Keeper)
            {
                // Renames the in-storage review button for keepers; simpleButton_Material_Click
                // gives the opened form the same title, so the button and the tab agree.
                this.simpleButton_Material.Text = "入库质检";
                this.navBarGroupControlContainer2.Controls.Remove(this.simpleButton_Approval);

            }
        }

        /// <summary>
        /// The message text arrives as the sender, not in the event args. It must be at least four
        /// characters long, or Substring throws. The first four characters select the branch, and
        /// the rest is the payload. Unknown types fall through and are ignored.
        /// </summary>
        private void Instance_ReceivedMessageEvent(object sender, EventArgs e)
        {
            string message = sender.ToString();
            string type = message.Substring(0, 4);
            string mes = message.Substring(4);
            switch (type)
            {
                case "FF02"://账号在其他地方登陆
                    // The payload is matched against this session's "Id-Extend", for example Id 12
                    // and Extend "A" give "12-A". A notice about another session of the same or
                    // another account is ignored.
                    if (mes == string.Format("{0}-{1}", Session.LoginUser.Id, Session.LoginUser.Extend))
                    {
                        if (XtraMessageBox.Show("账号在其他地方登陆，是否重新登录", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Logs in again with the user name and password kept in Session.
                            userLoginBLL.Longin(Session.LoginUser.UserName, Session.LoginUser.PassWord, true, false);
                        }
                        else
                        {
                            // Disconnects first so the server sees the socket close. Killing the
                            // current process then ends it at once, without going through
                            // MainForm_FormClosing and its confirmation.
                            TcpClientHelper.Instance.DisConneted();
                            Process process = Process.GetCurrentProcess();
                            process.Kill();
                        }
                    }
                    break;
                case "FF0C"://通知出库单
                    // TryParse leaves 0 when parsing fails, so a non-numeric payload and an
                    // explicit "0" are both dropped here. For example "FF0C57" gives id 57.
                    int outStorageId = 0;
                    int.TryParse(mes, out outStorageId);
                    if (outStorageId == 0)
                    {
                        return;
                    }
                    ReceivedOutStorage(outStorageId);
                    break;
            }
        }

        /// <summary>
        /// 接受通知操作
        /// </summary>
        /// <param name="outStorageId"></param>
        private void ReceivedOutStorage(int outStorageId)
        {
            try
            {
                // Invoke runs the lambda on the UI thread and waits for it, because this handler
                // may be called from the network thread and ListView items may only be changed on
                // the thread that owns the control. The database lookup also runs inside it, on
                // the UI thread.
                this.Invoke(new Action(() =>
                {
                    // The lambda reads result.Type and result.Statue without a null check, so it
                    // relies on the lookup returning an order for this id.
                    OutStorageInfo result = _outStorageBLL.GetOutStorageInfoById(outStorageId);

                    string type = "出库单";
                    // A Type of 1 switches the label in the notice text from out-storage order to
                    // borrow order.
                    if (result.Type == 1)
                        type = "借料单";
                    // Only the Create and Submited states add a line; for any other state nothing
                    // is added, but the subject below is still notified.
                    switch (result.Statue)
                    {
                        case StatueType.Create:
                            #region 通知相关人员
                            // Create is shown as a withdrawal notice. The order is stored in Tag,
                            // so a handler of the list can get back to the order from the selected
                            // item.
                            ListViewItem item = new ListViewItem()
                            {
                                Text = string.Format("{0}撤回了单号为{1}的{2}", result.ApplicatUserName, result.No, type),
                                ForeColor = yellow,
                                Tag = result,
                            };
                            // Inserting at index 0 keeps the newest notice at the top of the list.
                            listView_Notify.Items.Insert(0, item);
                            #endregion
                            break;
                        case StatueType.Submited:
                            #region 通知仓库管理员
                            listView_Notify.Items.Insert(0, new ListViewItem()
                            {
                                Text = string.Format("{0}提交了单号为{1}的{2}", result.ApplicatUserName, result.No, type),
                                ForeColor = Color.Blue,
                                Tag = result,
                            });
                            #endregion
                            break;

                    }
                }));
                // Runs on the calling thread once Invoke has returned, whatever the order's state
                // was.
                this.outStorgeSubject.Notify();
            }
            catch
            {
                throw;
            }
        }

        #region 事件

        /// <summary>
        /// Every navigation handler follows this pattern: scan the open MDI children for one whose
        /// Name equals the fixed string, make it visible and activate it, and return. Otherwise
        /// build a new one, parent it here so the tabbed MDI manager shows it as a tab, set its
        /// caption and show it. The match depends on the child's Name being exactly that string; if
        /// it is not, every click opens another copy.
        /// </summary>
        private void UserManagerButton_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "UserListForm")
                {
                    // Visible is set before Activate so that a child which was hidden, rather than
                    // closed, comes back.
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            UserListForm userlistform = new UserListForm();
            // MdiParent must be set before Show, or the form opens as a separate top-level window
            // instead of a tab.
            userlistform.MdiParent = this;
            // The Text becomes the caption of the tab.
            userlistform.Text = "账号管理";
            userlistform.Show();
        }

        private void simpleButton_StaffManager_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "StaffListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            StaffListForm userlistform = new StaffListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "人员管理";
            userlistform.Show();
        }

        private void simpleButton_InvalidOperation_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "InvalidOperationListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            InvalidOperationListForm userlistform = new InvalidOperationListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "作废审批";
            userlistform.Show();
        }

        private void simpleButton_FactoryManager_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "FactoryListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            FactoryListForm userlistform = new FactoryListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "厂商管理";
            userlistform.Show();
        }

        private void simpleButton_CustomerManager_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "CustomerListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            CustomerListForm userlistform = new CustomerListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "客户管理";
            userlistform.Show();
        }
        private void simpleButton_DeviceType_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "DeviceTypeForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            DeviceTypeForm userlistform = new DeviceTypeForm();
            userlistform.MdiParent = this;
            userlistform.Text = "物料类型管理";
            userlistform.Show();
        }


        private void simpleButtonContract_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "ContractListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            ContractListForm userlistform = new ContractListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "合同管理";
            userlistform.Show();
        }
        private void simpleButton_DeviceInfo_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "DeviceInfoListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            DeviceInfoListForm userlistform = new DeviceInfoListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "物料信息管理";
            userlistform.Show();
        }
        private void simpleButton_InStorage_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "InStorageListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            InStorageListForm userlistform = new InStorageListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "我的入库单";
            userlistform.Show();
        }
        private void simpleButton_OutStorage_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "OutStorageListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            // Fully qualified because the OutStorage sub-namespace is not imported at the top of
            // the file.
            StorageListForm.OutStorage.OutStorageListForm outstorageform = new StorageListForm.OutStorage.OutStorageListForm();
            outstorageform.MdiParent = this;
            outstorageform.Text = "我的出库单";
            outstorageform.Show();
        }

        private void simpleButton_Material_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "MaterialStorageListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            MaterialStorageListForm materialstorageform = new MaterialStorageListForm();
            materialstorageform.MdiParent = this;
            materialstorageform.Text = "审核入库";
            // The title follows the same keeper rule that ShowMenues uses for the button text.
            if (Session.LoginUser.StaffInfo.Position == CommonConstant.Position_Keeper)
            {
                materialstorageform.Text = "入库质检";
            }
            materialstorageform.Show();
        }

        /// <summary>
        /// Not an MDI child and not reused: each click opens a new, non-modal password window and
        /// hands it the current password from Session.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            ResetPasswordForm resetPasswordForm = new ResetPasswordForm();
            resetPasswordForm.Recv = Session.LoginUser.PassWord;
            resetPasswordForm.Show();
        }

        private void simpleButton_Approve_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "ApproveListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            // Also reached through the fully qualified OutStorage namespace, as are the list form
            // above and the review form below.
            StorageListForm.OutStorage.ApproveListForm approveform = new StorageListForm.OutStorage.ApproveListForm();
            approveform.MdiParent = this;
            approveform.Text = "出库单审批";
            approveform.Show();
        }

        private void simpleButton_InventoryQuery_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "InventoryListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            InventoryListForm inventoryform = new InventoryListForm();
            inventoryform.MdiParent = this;
            inventoryform.Text = "库存查询";
            inventoryform.Show();
        }

        private void simpleButton_Approval_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "ApprovalListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            StorageListForm.OutStorage.ApprovalListForm approvalform = new StorageListForm.OutStorage.ApprovalListForm();
            approvalform.MdiParent = this;
            approvalform.Text = "审核出库";
            approvalform.Show();
        }

        private void simpleButton_ProjManagement_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "ProjectListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            ProjectListForm ProjectForm = new ProjectListForm();
            ProjectForm.MdiParent = this;
            ProjectForm.Text = "项目管理";
            ProjectForm.Show();
        }
        #region 统计
        private void simpleButton_DeviceInOut_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "DeviceInOutStatisticForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            // The new form is searched for as "DeviceInOutStatisticForm", which is its class name,
            // even though the local variable is named otherwise.
            DeviceInOutStatisticForm DeviceTypeStatisticForm = new DeviceInOutStatisticForm();
            DeviceTypeStatisticForm.MdiParent = this;
            DeviceTypeStatisticForm.Text = "物料出入库历史";
            DeviceTypeStatisticForm.Show();
        }


        /// <summary>
        /// This form is searched for as "DeviceOutStatisticForm". Its tab caption is set below and
        /// differs from the text of the button.
        /// </summary>
        private void simpleButton_StatisticProjectAndOrder_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "DeviceOutStatisticForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            DeviceOutStatisticForm deviceOutStatisticForm = new DeviceOutStatisticForm();
            deviceOutStatisticForm.MdiParent = this;
            deviceOutStatisticForm.Text = "按物料统计项目和合同";
            deviceOutStatisticForm.Show();
        }

        private void simpleButton_Contract_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "StatisticFromContractForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            StatisticFromContractForm statisticFromContractForm = new StatisticFromContractForm();
            statisticFromContractForm.MdiParent = this;
            statisticFromContractForm.Text = "按合同统计物料";
            statisticFromContractForm.Show();
        }

        private void simpleButton_Project_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "StatisticFromProjectForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            StatisticFromProjectForm StatisticFromProjectForm = new StatisticFromProjectForm();
            StatisticFromProjectForm.MdiParent = this;
            StatisticFromProjectForm.Text = "按项目统计物料";
            StatisticFromProjectForm.Show();
        }
        #endregion
        private void simpleButton_qulity_Click(object sender, EventArgs e)
        {
            // Like the other handlers from here on, the loop types its children as Form;
            // MdiChildren is already a Form array, so this is the same as var.
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name == "UnqualifiedListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            UnqualifiedListForm unqualifiedListForm = new UnqualifiedListForm();
            unqualifiedListForm.MdiParent = this;
            unqualifiedListForm.Text = "部件质量问题";
            unqualifiedListForm.Show();
        }

        private void simpleButton_Purchase_Click(object sender, EventArgs e)
        {
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name == "PurchasePlanListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            PurchasePlanListForm PurchasePlanForm = new PurchasePlanListForm();
            PurchasePlanForm.MdiParent = this;
            PurchasePlanForm.Text = "采购计划";
            PurchasePlanForm.Show();
        }
        private void simpleButton_Borrow_Click(object sender, EventArgs e)
        {
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name == "BorrowDeviceListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            // The local variable name does not reflect the type; it is a borrow and return list
            // form.
            BorrowDeviceListForm PurchasePlanForm = new BorrowDeviceListForm();
            PurchasePlanForm.MdiParent = this;
            PurchasePlanForm.Text = "借还料信息";
            PurchasePlanForm.Show();
        }

        /// <summary>
        /// Close raises MainForm_FormClosing, so the exit button asks for the same confirmation as
        /// the window's close box.
        /// </summary>
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Drops the TCP connection, then looks up every process with this program's name and kills
        /// only the one whose Id is the current process, that is, itself.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            TcpClientHelper.Instance.DisConneted();
            Process currProcess = Process.GetCurrentProcess();
            string name = Process.GetCurrentProcess().ProcessName;
            Process[] myProcess = Process.GetProcessesByName(name);
            foreach (Process process in myProcess)
            {
                if (currProcess.Id == process.Id)
                    process.Kill();
            }
        }

        /// <summary>
        /// Answering No cancels the close and leaves the form open. Answering Yes kills the current
        /// process at once, using the same name and Id match as FormClosed.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("是否退出程序？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                Process currProcess = Process.GetCurrentProcess();
                string name = Process.GetCurrentProcess().ProcessName;
                Process[] myProcess = Process.GetProcessesByName(name);
                foreach (Process process in myProcess)
                {
                    if (currProcess.Id == process.Id)
                        process.Kill();
                }
            }
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name == "StaticProjectTaskNoForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }

            // Opened under the name "StaticProjectTaskNoForm"; its caption is longer than the text
            // of the button that opens it.
            StaticProjectTaskNoForm frm = new StaticProjectTaskNoForm();
            frm.MdiParent = this;
            frm.Text = "根据项目任务书编号统计出库物料";
            frm.Show();
        }

        private void simpleButton_System_Click(object sender, EventArgs e)
        {
            foreach (var child in this.MdiChildren)
            {
                if (child.Name == "SystemListForm")
                {
                    child.Visible = true;
                    child.Activate();
                    return;
                }
            }
            // The wait form is shown while the product list is built and shown, and closed
            // afterwards. It is not shown when an existing child is only brought forward.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...");
            SystemListForm userlistform = new SystemListForm();
            userlistform.MdiParent = this;
            userlistform.Text = "产品管理";
            userlistform.Show();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// A modal dialog for the borrow reminder setting; it is not opened as an MDI tab.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetBorrowNotifyForm frm = new SetBorrowNotifyForm();
            frm.ShowDialog();
        }

        private void listView_Notify_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 中文汉化
        /// </summary>
        public class ChEditLocalizer : DevExpress.XtraEditors.Controls.Localizer
        {
            /// <summary>
            /// Gives the Chinese text for the listed editor strings; any other id returns the base
            /// localizer text.
            /// </summary>
            public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
            {
                // The text and picture editor context menus map Cut, Copy, Paste and Delete to the
                // same Chinese words; ids not matched here fall through to the base text after the
                // switch.
                switch (id)
                {
                    case DevExpress.XtraEditors.Controls.StringId.CancelButtonText://取消
                        return "取消";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuCut://剪切
                        return "剪切";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuCopy:
                        return "复制";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuPaste:
                        return "粘贴";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuDelete:
                        return "删除";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuLoad:
                        return "加载";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuSave:
                        return "保存";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCut://剪切
                        return "剪切";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCopy:
                        return "复制";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuPaste:
                        return "粘贴";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuDelete:
                        return "删除";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuSelectAll:
                        return "全选";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuUndo:
                        return "返回";
                    case DevExpress.XtraEditors.Controls.StringId.OkButtonText:
                        return "确定";
                    case DevExpress.XtraEditors.Controls.StringId.IgnoreButtonText:
                        return "忽略";
                    case DevExpress.XtraEditors.Controls.StringId.NoButtonText:
                        return "否";
                    case DevExpress.XtraEditors.Controls.StringId.YesButtonText:
                        return "是";
                    case DevExpress.XtraEditors.Controls.StringId.RetryButtonText:
                        return "重试";
                    case DevExpress.XtraEditors.Controls.StringId.AbortButtonText:
                        return "关于";
                }
                // The base localizer supplies the default text for every editor string that this
                // switch does not override.
                return base.GetLocalizedString(id);
            }
        }

        /// <summary>
        /// 设置TreeList菜单中文
        /// </summary>
        public class MyTreeListLocalizer : TreeListLocalizer
        {
            /// <summary>
            /// Gives the Chinese text for the listed tree list column menu entries; every other id
            /// returns the base localizer text.
            /// </summary>
            public override string GetLocalizedString(TreeListStringId id)
            {
                // Only the five column-menu ids are overridden; the default branch passes every
                // other id to the base localizer.
                switch (id)
                {
                    case TreeListStringId.MenuColumnSortAscending://升序
                        return "升序";
                    case TreeListStringId.MenuColumnSortDescending:
                        return "升序";
                    case TreeListStringId.MenuColumnBestFit:
                        return "固定列";
                    case TreeListStringId.MenuColumnBestFitAllColumns:
                        return "固定所有列";
                    case TreeListStringId.MenuColumnColumnCustomization:
                        return "自定义列";
                    default:
                        return base.GetLocalizedString(id);
                }
            }
        }
    }
}
