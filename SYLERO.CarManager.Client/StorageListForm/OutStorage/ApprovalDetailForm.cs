/*
 * Shows one outbound order for approval and records the approver's decision. Load reads the preset
 * OutInfo and picks a detail view. Orders with Type 1 get a BorrowControl built at runtime; every
 * other type uses the designer's OutStorageDetailControl, configured per StatueType. The _isBorrow
 * flag set there decides which of the two controls the confirm, export, print and delivery
 * handlers talk to. Confirming runs the stock and per-location checks, sets the new status and
 * approver fields on the order, sends it to ApproveBLL.ChangeOutStorageStaue, and closes the form
 * on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Client.BorrowDeviceForm.Borrow;
using SYLERO.CarManager.BLL.InvalidOperationBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;


namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class ApprovalDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Business object created in the constructor and used only to save the approval result.
        /// </summary>
        private ApproveBLL _bll;

        /// <summary>
        /// 出库单信息
        /// </summary>
        public OutStorageInfo OutInfo { get; set; }

        /// <summary>
        /// Set in Load: true when the order has Type 1 and the runtime BorrowControl shows it.
        /// Every later handler branches on this flag, so it must agree with which control actually
        /// holds the data.
        /// </summary>
        bool _isBorrow = false;

        /// <summary>
        /// Created only in the Type 1 branch of Load and left null otherwise. Every use in this
        /// class sits behind an _isBorrow check.
        /// </summary>
        BorrowControl _borrowControl;
        /// <summary>
        /// 是否取消操作
        /// </summary>
        public bool IsCancel { get; set; }

        public ApprovalDetailForm()
        {
            InitializeComponent();
            _bll = new ApproveBLL();
            // Only the close button sets this to true. A successful confirm closes the form with
            // it still false, so the caller can tell the two apart.
            IsCancel = false;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApprovalDetailForm_Load(object sender, EventArgs e)
        {
            // OutInfo must be assigned before the form is shown, since Load reads it right away. A
            // stored reback reason, including the operator prefix added on confirm, reappears
            // here.
            memoEdit_Reback.Text = OutInfo.RebackeReason;
            // Type 1 orders use the borrow layout. The designer's detail control is hidden rather
            // than removed, so the non-borrow handlers still have a live object.
            if (OutInfo.Type == 1)
            {
                _isBorrow = true;
                outStorageDetailControl.Hide();

                // The control is built with ViewMode.Check. It is placed in the split container's
                // top panel and fills it, taking the space of the hidden detail control.
                _borrowControl = new BorrowControl(OutInfo, ViewMode.Check);
                _borrowControl.Parent = splitContainerControl1.Panel1;
                _borrowControl.Dock = DockStyle.Fill;
                // Computes the missing-stock state at once, so shortages are visible before any
                // decision is made.
                _borrowControl.StockMissingMessage(OutInfo);

                //已通过状态后不能允许操作
                if (OutInfo.Statue >= StatueType.已通过出库)
                {
                    radioButton_Pass.Visible = false;
                    radioButton_Reback.Visible = false;
                    simpleButton_OK.Visible = false;
                }

                // For 待提交出库 only the top panel is shown. The radio buttons, reason box and all
                // bottom buttons disappear with the bottom panel.
                if (OutInfo.Statue == StatueType.待提交出库)
                {
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
            else
            {
                _isBorrow = false;
                int totalNum = 0;
                string temp = "";
                // Fetches the approved void records of type 1 for this order number. They are used
                // only by the two void-status cases below, and only the first returned record is
                // read.
                InvalidOperationBLL operationBll = new InvalidOperationBLL();
                InvalidOperationMode operMode = new InvalidOperationMode();
                operMode.No = OutInfo.No;
                operMode.Status = VoidOrderStatus.已审核;
                operMode.Type = 1;
                List<InvalidOperationMode> modelList = operationBll.SearchByCondition(operMode, 25, 1, out totalNum);
                
                // Each case sets the grid, columns, price/amount visibility and approval widgets
                // for one status. Only 待审核出库 leaves the pass/reback controls and OK button
                // visible, so it is the one status approvable from this form.
                switch (OutInfo.Statue)
                {
                    // Awaiting approval shows live stock, prices and amounts, and the editable
                    // remark and order fields. It also computes missing stock, so the later
                    // stockOut check has current data.
                    case StatueType.待审核出库:
                        outStorageDetailControl.SetTextEditValue(OutInfo);
                        outStorageDetailControl.RealtimeStockVisible(true);
                        outStorageDetailControl.EnableColumn(StatueType.待审核出库);
                        outStorageDetailControl.EnableGridView(false);
                        outStorageDetailControl.StockMissingMessage(OutInfo);
                        outStorageDetailControl.ReadOnlyControl(false);
                        outStorageDetailControl.EnableRemarkAndOrder(true);
                        outStorageDetailControl.HidePrice(false);
                        outStorageDetailControl.HideAmount(false);
                        radioButton_Pass.Visible = true;
                        radioButton_Reback.Visible = true;
                        memoEdit_Reback.Visible = true;
                        simpleButton_OK.Visible = true;
                        break;
                    // Rebacked and passed orders are view-only. Prices and amounts are hidden and
                    // no decision controls are offered.
                    case StatueType.已打回出库:
                        outStorageDetailControl.SetTextEditValue(OutInfo);
                        outStorageDetailControl.RealtimeStockVisible(false);
                        outStorageDetailControl.EnableColumn(StatueType.Null);
                        outStorageDetailControl.EnableGridView(false);
                        outStorageDetailControl.ReadOnlyControl(false);
                        outStorageDetailControl.EnableRemarkAndOrder(false);
                        outStorageDetailControl.HidePrice(true);
                        outStorageDetailControl.HideAmount(true);
                        radioButton_Pass.Visible = false;
                        radioButton_Reback.Visible = false;
                        simpleButton_OK.Visible = false;
                        break;
                    case StatueType.已通过出库:
                        outStorageDetailControl.SetTextEditValue(OutInfo);
                        outStorageDetailControl.EnableColumn(StatueType.Null);
                        outStorageDetailControl.EnableGridView(false);
                        outStorageDetailControl.RealtimeStockVisible(false);
                        outStorageDetailControl.ReadOnlyControl(false);
                        outStorageDetailControl.EnableRemarkAndOrder(false);
                        outStorageDetailControl.HidePrice(true);
                        outStorageDetailControl.HideAmount(true);
                        radioButton_Pass.Visible = false;
                        radioButton_Reback.Visible = false;
                        simpleButton_OK.Visible = false; break;
                    // Orders pending void, or already voided, are also view-only. When their void
                    // request was refused (IsToTovoid equals VoidOrderStatus.拒绝), the label shows
                    // the refusal.
                    case StatueType.待作废出库:
                        outStorageDetailControl.SetTextEditValue(OutInfo);
                        outStorageDetailControl.EnableColumn(StatueType.Null);
                        outStorageDetailControl.EnableGridView(false);
                        outStorageDetailControl.RealtimeStockVisible(false);
                        outStorageDetailControl.ReadOnlyControl(false);
                        outStorageDetailControl.EnableRemarkAndOrder(false);
                        radioButton_Pass.Visible = false;
                        radioButton_Reback.Visible = false;
                        simpleButton_OK.Visible = false;
                        if (OutInfo.IsToTovoid == (int)VoidOrderStatus.拒绝)
                        {
                            temp = "拒绝作废";
                            string member = "";
                            // Fills approver name, approver number, status text and refusal reason
                            // from the first void record. If the search returned nothing, the
                            // label is still made visible with empty text.
                            if (modelList != null && modelList.Count > 0) member = string.Format("审批人:{0}       审批人编号:{1}       作废状态:{2}\r\n拒绝理由:{3}\r\n", modelList[0].ApprovalPersonName, modelList[0].ApprovalPersonNo, temp, modelList[0].RebackeReson);
                            labelControl_Txt.Text = member;
                            labelControl_Txt.Visible = true;
                        }
                        break;
                    case StatueType.已作废出库:
                        outStorageDetailControl.SetTextEditValue(OutInfo);
                        outStorageDetailControl.EnableColumn(StatueType.Null);
                        outStorageDetailControl.EnableGridView(false);
                        outStorageDetailControl.RealtimeStockVisible(false);
                        outStorageDetailControl.ReadOnlyControl(false);
                        outStorageDetailControl.EnableRemarkAndOrder(false);
                        radioButton_Pass.Visible = false;
                        radioButton_Reback.Visible = false;
                        simpleButton_OK.Visible = false;
                        if (OutInfo.IsToTovoid == (int)VoidOrderStatus.拒绝)
                        {
                            temp = "拒绝作废";
                            string member = "";
                            if (modelList != null && modelList.Count > 0) member = string.Format("审批人:{0}       审批人编号:{1}       作废状态:{2}\r\n拒绝理由:{3}\r\n", modelList[0].ApprovalPersonName, modelList[0].ApprovalPersonNo, temp, modelList[0].RebackeReson);
                            labelControl_Txt.Text = member;
                            labelControl_Txt.Visible = true;
                        }
                        break; 
                    // Any other status hides the bottom panel entirely. It then disables the
                    // detail control while still showing live stock and missing-stock hints.
                    default:
                        splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                        outStorageDetailControl.EnableControl(false);
                        outStorageDetailControl.SetTextEditValue(OutInfo);
                        outStorageDetailControl.RealtimeStockVisible(true);
                        outStorageDetailControl.EnableColumn(StatueType.待审核出库);
                        outStorageDetailControl.EnableGridView(false);
                        outStorageDetailControl.StockMissingMessage(OutInfo);
                        outStorageDetailControl.ReadOnlyControl(false);
                        outStorageDetailControl.EnableRemarkAndOrder(false);
                        outStorageDetailControl.HidePrice(false);
                        outStorageDetailControl.HideAmount(false);
                        break;
                }
            }

        }

        /// <summary>
        /// 取消按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            // Marks the dialog as cancelled before closing, so a caller reading IsCancel after
            // ShowDialog sees the choice.
            IsCancel = true;
            Close();
        }

        /// <summary>
        /// 确认按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            // Neither radio button is checked by the designer, so OK does nothing until the user
            // picks pass or reback.
            if (!radioButton_Pass.Checked && !radioButton_Reback.Checked) { return; }

            // The production/plan number is required only when the order is 待部门审核出库 and
            // Session.IsLocale is false. In other cases an empty value is allowed.
            if (string.IsNullOrEmpty(OutInfo.ProductionNo) && !Session.IsLocale && OutInfo.Statue == StatueType.待部门审核出库)
            {
                XtraMessageBox.Show("项目任务书编号/采购计划号不能为空", "提示", MessageBoxButtons.OK
                        , MessageBoxIcon.Asterisk);
            }
            else if (memoEdit_Reback.Text == "" && radioButton_Reback.Checked)
            {
                XtraMessageBox.Show("请填写打回原因", "提示", MessageBoxButtons.OK
                        , MessageBoxIcon.Asterisk);
                memoEdit_Reback.Focus();
            }
            else
            {
                // The stock and per-location checks run for every order, whatever its id, before
                // the status change below.
                if (radioButton_Pass.Checked || radioButton_Reback.Checked)
                {
                    if (_isBorrow)
                    {
                        // Recomputes missing stock at click time. Only a pass is blocked by a
                        // shortage; a reback goes ahead even when stock is short.
                        _borrowControl.StockMissingMessage(OutInfo);
                        if (_borrowControl.stockOut && radioButton_Pass.Checked)
                        {
                            XtraMessageBox.Show("出库单中存在库存不足的物料,请补充库存后重试.", "提示", MessageBoxButtons.OK
                                , MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        outStorageDetailControl.StockMissingMessage(OutInfo);
                        if (outStorageDetailControl.stockOut && radioButton_Pass.Checked)
                        {
                            XtraMessageBox.Show("出库单中存在库存不足的物料,请补充库存后重试.", "提示", MessageBoxButtons.OK
                                , MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // The Yes/No prompt comes before the per-material checks. Answering No leaves
                    // the order untouched.
                    if (radioButton_Pass.Checked)
                    {
                        if (XtraMessageBox.Show("是否确认审核出库?", "提示", MessageBoxButtons.YesNo)
                            == DialogResult.No)
                        {
                            return;
                        }

                        // Each material's location rows must add up to its requested quantity, and
                        // no row may take more than its location holds. Example: Num 10 with rows
                        // OutNum 4 and 6 passes; if the first row's location Num is 3, then 3 < 4
                        // sets isEq false and the pass stops.
                        foreach (OutMaterialInfo mi in OutInfo.OutMaterials)
                        {
                            int totalOutNum = 0;
                            bool isEq = true;
                            foreach (PositionOfOutMateriaInfo pi in mi.出库明细)
                            {
                                totalOutNum += pi.OutNum;
                                if (pi.Num < pi.OutNum)
                                    isEq = false;
                            }
                            // The quantity mismatch is reported first, naming the device. The
                            // over-draw message appears only when the totals agree.
                            if (mi.Num != totalOutNum)
                            {
                                MessageBox.Show(string.Format("{0}库位出库数与出库数量不符，请修正！",mi.DeviceName));
                                return;
                            }
                            if (!isEq)
                            {
                                XtraMessageBox.Show(string.Format("库位存放数量小于出库数量，请修改后重试"), "提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }

                if (radioButton_Reback.Checked)
                {
                    if (XtraMessageBox.Show("是否确认审核打回?", "提示", MessageBoxButtons.YesNo)
                            == DialogResult.No)
                    {
                        return;
                    }

                    // The stored reason is the current user's person name and staff number in a
                    // fixed header, followed by the trimmed memo text. It replaces any earlier
                    // RebackeReason.
                    string temp = string.Format("打回操作人:{0}\r\n打回人编号:{1}\r\n打回原因:", Session.LoginUser.PersonName, Session.LoginUser.StaffInfo.No);
                    temp += memoEdit_Reback.Text.Trim();

                    OutInfo.Statue = StatueType.已打回出库;
                    OutInfo.RebackeReason = temp;
                }

                if (radioButton_Pass.Checked)
                {
                    // Pass and reback are exclusive radio buttons, so at most one of these status
                    // assignments runs.
                    OutInfo.Statue = StatueType.已通过出库;
                }

                // The order is rebuilt from whichever control displayed it. The borrow control
                // receives the current OutInfo; the detail control builds its own copy.
                if (_isBorrow)
                    OutInfo = _borrowControl.GetOutStorageInfo(OutInfo);
                else
                    OutInfo = outStorageDetailControl.GetOutStorageInfo();
                // Approval time and stock person come from the logged-in user. They are stamped
                // after the rebuild so the control's copy cannot overwrite them.
                OutInfo.ApprovalDate = System.DateTime.Now;
                OutInfo.StockPersonNo = Session.LoginUser.StaffInfo.No;
                OutInfo.StockPersonName = Session.LoginUser.StaffInfo.Name;
                OutInfo.StockPersonId = Session.LoginUser.StaffInfo.Id;
                OutInfo.ContractNo = OutInfo.ContractNo;
                OutInfo.Remark = OutInfo.Remark;
                
                // The single order is wrapped in a list for the batch-style call. On false the
                // form stays open and no message is shown.
                if (_bll.ChangeOutStorageStaue(new List<OutStorageInfo>() { OutInfo }))
                {
                    XtraMessageBox.Show("操作成功", "提示", MessageBoxButtons.OK
                        , MessageBoxIcon.None);
                    Close();
                }
            }
        }

        /// <summary>
        /// Choosing reback only enables the memo; text typed earlier stays in it.
        /// </summary>
        private void radioButton_Reback_CheckedChanged(object sender, EventArgs e)
        {
            memoEdit_Reback.Enabled = true;
        }

        /// <summary>
        /// Choosing pass clears and disables the memo. A reason cannot be kept, and the
        /// empty-reason check does not apply to a pass.
        /// </summary>
        private void radioButton_Pass_CheckedChanged(object sender, EventArgs e)
        {
            memoEdit_Reback.Text = "";
            memoEdit_Reback.Enabled = false;
        }

        /// <summary>
        /// Exports through whichever control displayed the order.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            if (_isBorrow)
            {
                _borrowControl.ExportExcel();
            }
            else
            {
                outStorageDetailControl.ExportExcel();
            }
        }
        /// <summary>
        /// 打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Print_Click(object sender, EventArgs e)
        {
            // Shows the wait form while the chosen control builds its print preview, then closes
            // it.
            if (_isBorrow)
            {
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                _borrowControl.PrintView();
                SplashScreenManager.CloseDefaultWaitForm();
            }
            else
            {
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                outStorageDetailControl.PrintView();
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }

        /// <summary>
        /// Delivery-note export: the borrow control uses ExportSendIt and the detail control uses
        /// ExportPeisong, each wrapped in the same wait form.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (_isBorrow)
            {
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                _borrowControl.ExportSendIt();
                SplashScreenManager.CloseDefaultWaitForm();
            }
            else
            {
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                outStorageDetailControl.ExportPeisong();
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }
    }
}
