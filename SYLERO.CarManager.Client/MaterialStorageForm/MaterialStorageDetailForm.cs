/*
 * Shows one inbound storage document for review and lets the current user pass it, send it back,
 * or confirm it as entered, depending on its status and the user's position. When the form was
 * built for a borrow return, a ReturnInfoControl replaces the detail control in the top panel, and
 * the `_isBorrow` flag picks which control supplies the document from then on. Load locks every
 * review control first and then unlocks only what the status and position allow. The detail
 * controls raise an event on changes, and its handler re-checks each material to decide whether
 * "pass" can be chosen. The OK handler sets the new status and the reviewer fields, then saves
 * through MaterialStorageBLL.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.MaterialStorageBLLS;
using SYLERO.CarManager.Client.BorrowDeviceForm.Return;
using SYLERO.CarManager.Client.StorageListForm.InStorage;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.MaterialStorageForm
{
    /// <summary>
    /// 入库单审核窗体
    /// </summary>
    public partial class MaterialStorageDetailForm : XtraForm
    {
        /// <summary>
        /// 是否作废
        /// </summary>
        public bool IsCancel { get; set; }

        /// <summary>
        /// 入库单
        /// </summary>
        public InStorageInfo StrorageInfo { get; set; }

        /// <summary>
        /// 入库业务
        /// </summary>
        private readonly MaterialStorageBLL _msBll;

        /// <summary>
        /// Set once in the constructor; Load, the OK handler and the validation handler all use it
        /// to pick ReturnInfoControl or inStorageDetailControl as the source of StrorageInfo.
        /// </summary>
        private bool _isBorrow = false;

        /// <summary>
        /// Always created, but placed in the form only in borrow mode, where it replaces
        /// inStorageDetailControl in Panel1.
        /// </summary>
        private ReturnInfoControl returnInfoControl = new ReturnInfoControl();

        /// <summary>
        /// 构造一个入库审核窗体
        /// </summary>
        public MaterialStorageDetailForm(bool isBorrow = false)
        {
            InitializeComponent();
            _isBorrow = isBorrow;
            _msBll = new MaterialStorageBLL();
            // Hooking the event here means every material change in the detail grid re-runs the
            // pass/disable check in InStorageDetailControl_AddDeviceInfosEvent.
            inStorageDetailControl.AddDeviceInfosEvent += InStorageDetailControl_AddDeviceInfosEvent;
        }

        #region 事件
        /// <summary>
        /// “退出”按钮点击事件
        /// </summary>
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Set only after the user confirms, so callers can tell an explicit exit from a save,
            // which closes without setting it.
            IsCancel = true;
            Close();
        }

        private void radioButton_Pass_Click(object sender, EventArgs e)
        {
            // Clears any typed reason so that switching back to "pass" does not leave a stale
            // send-back reason in the box.
            textEdit_Reback.Text = "";
            textEdit_Reback.Enabled = false;
            radioButton_Pass.Focus();
        }

        private void radioButton_Reback_Click(object sender, EventArgs e)
        {
            textEdit_Reback.Enabled = true;
            radioButton_Reback.Focus();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void MaterialStorageDetailForm_Load(object sender, EventArgs e)
        {
            if (_isBorrow)
            {
                returnInfoControl.Dock = DockStyle.Fill;
                returnInfoControl.TabIndex = 0;
                // The return view needs both the inbound document and its outbound document,
                // looked up by the document's OutStorageId.
                returnInfoControl.SetReturnInfo(StrorageInfo, new BLL.OutStorageBLLS.OutStorageBLL().GetOutStorageInfoById(StrorageInfo.OutStorageId));
                returnInfoControl.SetEnable(false);
                returnInfoControl.AddDeviceInfosEvent += InStorageDetailControl_AddDeviceInfosEvent;
                // The detail control is removed so that the return control fills Panel1 on its
                // own.
                splitContainerControl1.Panel1.Controls.Remove(inStorageDetailControl);
                splitContainerControl1.Panel1.Controls.Add(returnInfoControl);
            }
            // Everything starts locked; the status and position checks below reopen only what the
            // current user may act on.
            simpleButton_OK.Visible = false;
            radioButton_Pass.Enabled = false;
            radioButton_Reback.Enabled = false;
            textEdit_Reback.ReadOnly = true;
            textEdit_Reback.Enabled = false;

            // The separate confirm button appears only for a normal inbound document not yet
            // marked as entered, for users whose Right is at most the admin constant and whose
            // position is not 6.
            if (!StrorageInfo.IsInput && Session.LoginUser.Right <= CommonConstant.USER_RIGHT_ADMIN && Session.LoginUser.StaffInfo.Position != 6 && StrorageInfo.Type == StoregeType.正常入库)
                simpleButton2.Visible = true;
            inStorageDetailControl.EnableAddRowsAndDelRows(false);
            inStorageDetailControl.ColumnEditinvalid(false);
            inStorageDetailControl.SetTextEditValue(StrorageInfo);
            inStorageDetailControl.EnableControl(false);
            inStorageDetailControl.ChangePrice(StrorageInfo.Statue);
            textEdit_Reback.Text = StrorageInfo.RebackeReason;
            // Stays true unless a document in 待调整 has a material without a DeviceNo; the loop
            // stops at the first such material and shows one message.
            var flag = true;
            foreach (var m in StrorageInfo.Materials)
            {
                if (StrorageInfo.Statue == StatueType.待调整&&string.IsNullOrEmpty(m.DeviceNo))
                {
                    flag = false;
                    XtraMessageBox.Show("有系统中没有的物料，请先添加再入库", "", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    break;
                }
            }

            if (StrorageInfo.Statue == StatueType.打回)
            {
                radioButton_Reback.Checked = true;
                textEdit_Reback.Visible = true;
            }
            if (StrorageInfo.Statue == StatueType.生效)
            {
                radioButton_Pass.Checked = true;
                textEdit_Reback.Visible = false;
            }
            // Position 6 reviews documents in 待质检. Since flag can only turn false in 待调整, "pass"
            // is enabled here.
            if (StrorageInfo.Statue == StatueType.待质检 && Session.LoginUser.StaffInfo.Position == 6&&Session.LoginUser.StaffInfo!=null)
            {
                textEdit_Reback.Text = "";
                radioButton_Pass.Text = @"质检通过";
                radioButton_Pass.Enabled = flag;
                radioButton_Reback.Enabled = true;
                textEdit_Reback.ReadOnly = false;
                simpleButton_OK.Visible = true;
            }
            // Position 1 handles documents in 待调整; "pass" stays disabled while any material lacks
            // a DeviceNo.
            if (StrorageInfo.Statue == StatueType.待调整 && Session.LoginUser.StaffInfo.Position == 1&&Session.LoginUser.StaffInfo!=null)
            {
                textEdit_Reback.Text = "";
                radioButton_Pass.Enabled = flag;
                radioButton_Reback.Enabled = true;
                textEdit_Reback.ReadOnly = false;
                simpleButton_OK.Visible = true;
            }

            // For documents with IsToTovoid equal to 2, the latest void request result replaces
            // the review controls, so the form becomes view-only.
            if (StrorageInfo.IsToTovoid == 2)
            {
                var invalidOperationBll = new BLL.InvalidOperationBLLS.InvalidOperationBLL();
                var mode = new Model.Enums.InvalidOperationMode {No = StrorageInfo.No, Type = 0, Status = Model.Enums.VoidOrderStatus.All};
                var count = 0;
                // Reads the first page of at most 25 matching records and uses only the first one.
                var models = invalidOperationBll.SearchByCondition(mode, 25, 1, out count);
                // Returning here ends Load early, which skips nothing because this is its last
                // block.
                if (models.Count == 0 || models == null) return;
                var status = "";
                if (models[0].Status == VoidOrderStatus.通过) status = "同意作废";
                if (models[0].Status == VoidOrderStatus.拒绝) status = "拒绝作废";
                // Status stays empty if the request is neither approved nor refused.
                var txt = string.Format("审批人:{0}       审批人编号:{1}       作废状态:{2}\r\n拒绝理由:{3}\r\n", models[0].ApprovalPersonName, models[0].ApprovalPersonNo, status, models[0].RebackeReson);
                labelControl_Txt.Visible = true;
                labelControl_Txt.Text = txt;
                simpleButton_OK.Visible = false;
                simpleButton_Exit.Visible = true;
                radioButton_Pass.Visible = false;
                radioButton_Reback.Visible = false;
                textEdit_Reback.Visible = false;
            }

        }

        /// <summary>
        /// “审核”按钮点击事件
        /// </summary>
        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            // With no choice made, the click does nothing and no message is shown.
            if (!radioButton_Pass.Checked && !radioButton_Reback.Checked) return;

            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            if (!radioButton_Reback.Checked && !radioButton_Pass.Checked)
            {
                XtraMessageBox.Show("请至少选择一种状态", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                radioButton_Pass.Focus();
            }
            else
            {
                #region 组装入库单明细
                if (radioButton_Reback.Checked)
                {
                    // The new status is written to StrorageInfo before the reason is checked.
                    StrorageInfo.Statue = StatueType.打回;
                    if (string.IsNullOrEmpty(textEdit_Reback.Text))
                    {
                        XtraMessageBox.Show("请填写打回原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The stored reason is prefixed with the reviewer's name, so RebackeReason
                    // holds name plus trimmed text, not the raw input.
                    var returnstr = string.Format("打回人:{0}\n\r打回原因:", Session.LoginUser.StaffInfo.Name);
                    returnstr += textEdit_Reback.Text.Trim();
                    StrorageInfo.RebackeReason = returnstr;
                }
                if (radioButton_Pass.Checked)
                {
                    // Passing replaces StrorageInfo with an object rebuilt from the control, so
                    // grid edits such as qualified counts and bin rows are what gets saved.
                    if (_isBorrow)
                        StrorageInfo = returnInfoControl.GetReturnInfo();
                    else
                        StrorageInfo = inStorageDetailControl.GetInStorageInfo();
                    //如果是质检员点击，则校验质检结果
                    if (Session.LoginUser.StaffInfo.Position == 6)
                    {
                        foreach (var m in StrorageInfo.Materials)
                        {
                            // A material counts as not yet inspected when both counts are zero or
                            // less; QualifiedNum 0 with BackNum 3 is accepted.
                            if (m.QualifiedNum <= 0 && m.BackNum <= 0)
                            {
                                XtraMessageBox.Show("还有待质检的物料", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // QualifiedNum must lie between 0 and Num; for example, Num 10 with
                            // QualifiedNum 12 is rejected.
                            if (m.QualifiedNum > m.Num || m.QualifiedNum < 0)
                            {
                                XtraMessageBox.Show(string.Format("物料编码为{0}的物料合格数填写错误", m.DeviceNo), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            foreach (var p in m.入库明细)
                            {
                                // Each storage detail row needs a non-empty location and a
                                // positive quantity.
                                if (p.Position == string.Empty || p.Num <= 0)
                                {
                                    XtraMessageBox.Show("请填写“库位”以及入库数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                        // An inspection pass moves the document to 待调整 and records the inspector,
                        // which is the state position 1 handles next in Load.
                        StrorageInfo.Statue = StatueType.待调整;
                        StrorageInfo.QualityInspectorId = Session.LoginUser.StaffInfo.Id;
                        StrorageInfo.QualityInspectorName = Session.LoginUser.StaffInfo.Name;
                    }

                    // Position 1 gets a second confirmation, and its pass makes the document 生效
                    // and records the stock person.
                    if (Session.LoginUser.StaffInfo.Position == 1)
                    {
                        if (XtraMessageBox.Show("是否确认审核入库?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        StrorageInfo.Statue = StatueType.生效;
                        StrorageInfo.StockPersonNo = Session.LoginUser.StaffInfo.No;
                        StrorageInfo.StockPersonId = Session.LoginUser.StaffInfo.Id;
                    }
                }
                #endregion
                //修改入库单
                if (_msBll.ModifyInStorage(StrorageInfo))
                {
                    // Shown only when ModifyInStorage returns true; on false the form stays open
                    // with no message.
                    XtraMessageBox.Show("操作成功...", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    Close();
                }
            }
        }

        /// <summary>
        /// 物料验证事件
        /// </summary>
        void InStorageDetailControl_AddDeviceInfosEvent(object sender, EventArgs e)
        {
            // Enabled first, then each material below can only disable it, so one failing material
            // is enough to block "pass".
            radioButton_Pass.Enabled = true;
            if (_isBorrow) StrorageInfo = returnInfoControl.GetReturnInfo(); else StrorageInfo = inStorageDetailControl.GetInStorageInfo();
            foreach (var m in StrorageInfo.Materials)
            {
                if (string.IsNullOrEmpty(m.DeviceNo)) radioButton_Pass.Enabled = false;
                var num = 0;
                // Sums the quantities of the material's storage detail rows.
                m.入库明细.ForEach(p => num += p.Num);
                // In 待调整 the rows must add up to the qualified count; rows 3 and 5 give 8, which
                // passes for QualifiedNum 8 and blocks it for 7.
                if (StrorageInfo.Statue == StatueType.待调整 && num != m.QualifiedNum) radioButton_Pass.Enabled = false;
            }
        }
        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认打印吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Prints through inStorageDetailControl, which is used here whether or not the form is
            // in borrow mode.
            inStorageDetailControl.PrintView();
        }

        private void simpleButton_export_Click(object sender, EventArgs e)
        {
            // Export also goes through inStorageDetailControl in both modes.
            inStorageDetailControl.ExportExcel();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("进行入库单确认操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // The flag is set on the document before it is sent, so ChangeIsInput receives it
            // already marked as entered.
            StrorageInfo.IsInput = true;
            var inStorageBll = new BLL.InStorageBLLS.InStorageBLL();
            // The form closes only when the update succeeds; on failure a warning is shown and the
            // form stays open.
            if (inStorageBll.ChangeIsInput(StrorageInfo))
            {
                XtraMessageBox.Show("确认入库单成功", "提示", MessageBoxButtons.OK);
                Close();
            }
            else XtraMessageBox.Show("确认入库失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
