/*
 * Shows one outbound-storage record for approval and lets the logged-in user either pass it or
 * send it back for changes. The caller sets OutInfo, and optionally BtnFuntction, before the form
 * loads. On Load the form picks one detail view: a BorrowControl built at runtime for Type 1, or
 * the designer-placed OutStorageDetailControl for any other type. _isBorrow then routes the OK,
 * print and delivery-note handlers to that view. OK validates the choice, warns on stock
 * shortfall, reads the record back from the view, stamps approver fields and a status, and saves
 * through ApproveBLL.
 */
namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraSplashScreen;
    using SYLERO.CarManager.BLL.InventoryBLLS;
    using SYLERO.CarManager.BLL.OutStorageBLLS;
    using SYLERO.CarManager.Client.BorrowDeviceForm.Borrow;
    using SYLERO.CarManager.Common;
    using SYLERO.CarManager.Model;
    using SYLERO.CarManager.Model.Enums;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ApproveDetailForm : XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Set only in Load from OutInfo.Type; false before Load runs.
        /// </summary>
        private bool _isBorrow = false;
        /// <summary>
        /// Assigned only on the Type 1 path in Load and stays null otherwise, so every handler that
        /// uses it depends on that path having run.
        /// </summary>
        public BorrowControl _control;
        private ApproveBLL _bll;
        private InventoryQueryBLL _IqBll;
        private SplitContainerControl splitContainerControl;
        private RadioButton radioButton_ReBack;
        private RadioButton radioButton_Pass;
        private MemoEdit memoEdit_Cause;
        private SimpleButton simpleButton_Cancel;
        private SimpleButton simpleButton_OK;
        private OutStorageDetailControl outStorageDetailControl;
        private SimpleButton simpleButton_Print;
        private SimpleButton simpleButton_Export;
        private SimpleButton simpleButton1;

        /// <summary>
        /// OutInfo is not set here; Load dereferences it, so it must be assigned before the form is
        /// shown.
        /// </summary>
        public ApproveDetailForm()
        {
            this.InitializeComponent();
            this._bll = new ApproveBLL();
            this._IqBll = new InventoryQueryBLL();
        }

        private void ApprovalListForm_Load(object sender, EventArgs e)
        {
            this.memoEdit_Cause.Text = this.OutInfo.RebackeReason;
            // Type 1 records get a BorrowControl in check mode instead of the designer's detail
            // control.
            if (this.OutInfo.Type == 1)
            {
                this._isBorrow = true;
                this.outStorageDetailControl.Visible = false;
                this._control = new BorrowControl(this.OutInfo, ViewMode.check);
                // Parenting to Panel1 with Fill docking makes it take the space of the hidden
                // detail control.
                this._control.Parent = this.splitContainerControl.Panel1;
                this._control.Dock = DockStyle.Fill;
                this._control.StockMissingMessage(this.OutInfo);
                this.outStorageDetailControl.Visible = false;
                // Only Confirmed records can be decided here; for any other status the OK button
                // and both choices are hidden, leaving view, print and export.
                if (this.OutInfo.Statue != StatueType.Confirmed)
                {
                    this.simpleButton_OK.Hide();
                    this.radioButton_Pass.Hide();
                    this.radioButton_ReBack.Hide();
                }
            }
            else
            {
                this._isBorrow = false;
                this.memoEdit_Cause.Visible = true;
                this.outStorageDetailControl.RealtimeStockVisible(true);
                this.outStorageDetailControl.EnableControl(false);
                this.outStorageDetailControl.EnableGridView(false);
                this.outStorageDetailControl.EnableColumn(StatueType.Deleted);
                this.outStorageDetailControl.EnableRemarkAndOrder(true);
                // The record's values are pushed into the detail control only when opened in Edit
                // mode.
                if (this.BtnFuntction == BtnFunctionType.Edit)
                {
                    this.outStorageDetailControl.SetTextEditValue(this.OutInfo);
                }
                this.outStorageDetailControl.StockMissingMessage(this.OutInfo);
                // Non-confirmed records also get remarks and order locked, and the realtime stock,
                // price and amount display switched off.
                if (this.OutInfo.Statue != StatueType.Confirmed)
                {
                    this.simpleButton_OK.Visible = false;
                    this.radioButton_Pass.Visible = false;
                    this.radioButton_ReBack.Visible = false;
                    this.outStorageDetailControl.EnableRemarkAndOrder(false);
                    this.outStorageDetailControl.RealtimeStockVisible(false);
                    this.outStorageDetailControl.HidePrice(false);
                    this.outStorageDetailControl.HideAmount(false);
                }
                else if (this.OutInfo.Statue == StatueType.Approved)
                {
                    this.outStorageDetailControl.EnableColumn(StatueType.Approved);
                }
            }
        }

        /// <summary>
        /// Only this path sets IsCancel; closing after a successful save, or by the window frame,
        /// leaves it false.
        /// </summary>
        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            this.IsCancel = true;
            base.Close();
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            if (!this.radioButton_Pass.Checked && !this.radioButton_ReBack.Checked)
            {
                XtraMessageBox.Show("请至少选择一种状态", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if ((this.memoEdit_Cause.Text == "") && this.radioButton_ReBack.Checked)
            {
                XtraMessageBox.Show("请填写打回原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.radioButton_ReBack.Focus();
            }
            else
            {
                if (DialogResult.No == XtraMessageBox.Show("确认执行操作吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                // The stock check is re-run on the active view before its stockOut flag is read,
                // and the shortfall prompt appears only when passing.
                if (this._isBorrow)
                {
                    this._control.StockMissingMessage(this.OutInfo);
                    if (this._control.stockOut && this.radioButton_Pass.Checked)
                    {
                        if (XtraMessageBox.Show("部分出库物料库存不足,确认通过审批吗", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Declining keeps the form open with a shortfall note in the reason
                            // box and saves nothing.
                            this.radioButton_ReBack.Checked = false;
                            this.memoEdit_Cause.Text = "存在库存不足的物料.";
                            return;
                        }
                    }
                }
                else
                {
                    this.outStorageDetailControl.StockMissingMessage(this.OutInfo);
                    if (this.outStorageDetailControl.stockOut && this.radioButton_Pass.Checked)
                    {
                        if (XtraMessageBox.Show("部分出库物料库存不足,确认通过审批吗", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.radioButton_ReBack.Checked = false;
                            this.memoEdit_Cause.Text = "存在库存不足的物料.";
                            return;
                        }
                    }
                }
                // OutInfo is replaced by the record read back from the active view, so the
                // approver stamps below land on the edited copy.
                if (this._isBorrow)
                {
                    this.OutInfo = this._control.GetOutStorageInfo(this.OutInfo);
                }
                else
                {
                    this.OutInfo = this.outStorageDetailControl.GetOutStorageInfo();
                }
                this.OutInfo.ApprovalDate = DateTime.Now;
                // Session.LoginUser and its StaffInfo must be populated.
                this.OutInfo.ApprovalPersonNo = Session.LoginUser.StaffInfo.No;
                this.OutInfo.ApprovalPersonId = Session.LoginUser.StaffInfo.Id;
                this.OutInfo.ApprovalPersonName = Session.LoginUser.PersonName;
                if (this.radioButton_ReBack.Checked)
                {
                    // OutInfo has already been replaced and stamped, so declining here leaves
                    // those changes in memory though nothing is saved.
                    if (XtraMessageBox.Show("是否确认审批打回?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // Example: operator "Li", number "007", reason "  qty wrong " saves a
                    // three-line text ending in "qty wrong". The prefix is added after the memo's
                    // 500-character limit applies, so the stored text can exceed 500.
                    string str = string.Format("打回操作人:{0}\r\n打回人编号:{1}\r\n打回原因:", Session.LoginUser.PersonName, Session.LoginUser.StaffInfo.No);
                    str = str + this.memoEdit_Cause.Text.Trim();
                    this.OutInfo.ApprovalDate = DateTime.Now;
                    // Send-back moves the record to Modified; passing below moves it to Approved.
                    this.OutInfo.Statue = StatueType.Modified;
                    this.OutInfo.RebackeReason = str;
                }
                if (this.radioButton_Pass.Checked)
                {
                    if (XtraMessageBox.Show("是否确认审批出库?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    this.OutInfo.ApprovalDate = DateTime.Now;
                    this.OutInfo.Statue = StatueType.Approved;
                }
                // The single record goes in a one-item list; on a false result the form stays open
                // with no message.
                if (this._bll.ChangeOutStorageStaue(new List<OutStorageInfo> { this.OutInfo }))
                {
                    XtraMessageBox.Show("操作成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    base.Close();
                }
            }
        }

        private void radioButton_Pass_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when Pass is either checked or unchecked, so this
            // clear-and-disable runs in both cases.
            this.memoEdit_Cause.Text = "";
            this.memoEdit_Cause.Enabled = false;
        }

        private void radioButton_ReBack_CheckedChanged(object sender, EventArgs e)
        {
            // Re-enables the reason box without clearing it.
            this.memoEdit_Cause.Enabled = true;
        }

        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            // Tests OutInfo.Type directly rather than _isBorrow; after Load both select the same
            // view.
            if (this.OutInfo.Type == 1)
            {
                this._control.ExportExcel();
            }
            else
            {
                this.outStorageDetailControl.ExportExcel();
            }
        }

        private void simpleButton_Print_Click(object sender, EventArgs e)
        {
            if (this._isBorrow)
            {
                // The wait form covers the time taken to build the print view.
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                this._control.PrintView();
                SplashScreenManager.CloseDefaultWaitForm();
            }
            else
            {
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                this.outStorageDetailControl.PrintView();
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }

        /// <summary>
        /// Delivery-note output: the borrow view uses ExportSendIt, the standard view
        /// ExportPeisong.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this._isBorrow)
            {
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                this._control.ExportSendIt();
                SplashScreenManager.CloseDefaultWaitForm();
            }
            else
            {
                SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
                this.outStorageDetailControl.ExportPeisong();
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a vertical split: Panel2 is a fixed 70-pixel strip at the bottom holding the
        /// decision controls and buttons, and Panel1 fills the rest with the detail control. It
        /// also wires the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApproveDetailForm));
            this.splitContainerControl = new SplitContainerControl();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton_Print = new SimpleButton();
            this.simpleButton_Export = new SimpleButton();
            this.memoEdit_Cause = new MemoEdit();
            this.simpleButton_Cancel = new SimpleButton();
            this.simpleButton_OK = new SimpleButton();
            this.radioButton_ReBack = new RadioButton();
            this.radioButton_Pass = new RadioButton();
            this.outStorageDetailControl = new OutStorageDetailControl();
            ((ISupportInitialize)this.splitContainerControl).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((ISupportInitialize)this.memoEdit_Cause.Properties).BeginInit();
            base.SuspendLayout();
            this.splitContainerControl.Dock = DockStyle.Fill;
            this.splitContainerControl.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.IsSplitterFixed = true;
            this.splitContainerControl.Location = new Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.outStorageDetailControl);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.BorderStyle = BorderStyles.Default;
            this.splitContainerControl.Panel2.Controls.Add(this.simpleButton1);
            this.splitContainerControl.Panel2.Controls.Add(this.simpleButton_Print);
            this.splitContainerControl.Panel2.Controls.Add(this.simpleButton_Export);
            this.splitContainerControl.Panel2.Controls.Add(this.memoEdit_Cause);
            this.splitContainerControl.Panel2.Controls.Add(this.simpleButton_Cancel);
            this.splitContainerControl.Panel2.Controls.Add(this.simpleButton_OK);
            this.splitContainerControl.Panel2.Controls.Add(this.radioButton_ReBack);
            this.splitContainerControl.Panel2.Controls.Add(this.radioButton_Pass);
            this.splitContainerControl.Panel2.MinSize = 70;
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new Size(906, 747);
            this.splitContainerControl.SplitterPosition = 70;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            this.simpleButton1.Anchor = AnchorStyles.Right;
            this.simpleButton1.Location = new Point(644, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "配送单";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.simpleButton_Print.Anchor = AnchorStyles.Right;
            this.simpleButton_Print.Location = new Point(806, 9);
            this.simpleButton_Print.Name = "simpleButton_Print";
            this.simpleButton_Print.Size = new Size(75, 23);
            this.simpleButton_Print.TabIndex = 7;
            this.simpleButton_Print.Text = "打印(&P)";
            this.simpleButton_Print.Click += new EventHandler(this.simpleButton_Print_Click);
            this.simpleButton_Export.Anchor = AnchorStyles.Right;
            this.simpleButton_Export.Location = new Point(725, 9);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new Size(75, 23);
            this.simpleButton_Export.TabIndex = 6;
            this.simpleButton_Export.Text = "导出(&E)";
            this.simpleButton_Export.Click += new EventHandler(this.simpleButton_Export_Click);
            this.memoEdit_Cause.Location = new Point(90, 10);
            this.memoEdit_Cause.Name = "memoEdit_Cause";
            this.memoEdit_Cause.Properties.MaxLength = 500;
            this.memoEdit_Cause.Properties.NullValuePrompt = "[请在此输入打回理由]";
            this.memoEdit_Cause.Properties.NullValuePromptShowForEmptyValue = true;
            this.memoEdit_Cause.Size = new Size(430, 50);
            this.memoEdit_Cause.TabIndex = 2;
            this.simpleButton_Cancel.Anchor = AnchorStyles.Right;
            this.simpleButton_Cancel.Location = new Point(806, 38);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new Size(75, 23);
            this.simpleButton_Cancel.TabIndex = 1;
            this.simpleButton_Cancel.Text = "取消(&C)";
            this.simpleButton_Cancel.Click += new EventHandler(this.simpleButton_Cancel_Click);
            this.simpleButton_OK.Anchor = AnchorStyles.Right;
            this.simpleButton_OK.Location = new Point(725, 38);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new Size(75, 23);
            this.simpleButton_OK.TabIndex = 1;
            this.simpleButton_OK.Text = "确认(&S)";
            this.simpleButton_OK.Click += new EventHandler(this.simpleButton_OK_Click);
            this.radioButton_ReBack.AutoSize = true;
            this.radioButton_ReBack.Location = new Point(12, 33);
            this.radioButton_ReBack.Name = "radioButton_ReBack";
            this.radioButton_ReBack.Size = new Size(73, 18);
            this.radioButton_ReBack.TabIndex = 0;
            this.radioButton_ReBack.Text = "打回修改";
            this.radioButton_ReBack.UseVisualStyleBackColor = true;
            this.radioButton_ReBack.CheckedChanged += new EventHandler(this.radioButton_ReBack_CheckedChanged);
            this.radioButton_Pass.AutoSize = true;
            this.radioButton_Pass.Location = new Point(12, 9);
            this.radioButton_Pass.Name = "radioButton_Pass";
            this.radioButton_Pass.Size = new Size(73, 18);
            this.radioButton_Pass.TabIndex = 0;
            this.radioButton_Pass.Text = "审批通过";
            this.radioButton_Pass.UseVisualStyleBackColor = true;
            this.radioButton_Pass.CheckedChanged += new EventHandler(this.radioButton_Pass_CheckedChanged);
            this.outStorageDetailControl.Dock = DockStyle.Fill;
            this.outStorageDetailControl.Location = new Point(0, 0);
            this.outStorageDetailControl.Name = "outStorageDetailControl";
            this.outStorageDetailControl.Size = new Size(906, 672);
            this.outStorageDetailControl.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(906, 747);
            base.Controls.Add(this.splitContainerControl);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ApproveDetailForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "出库审批";
            base.Load += new EventHandler(this.ApprovalListForm_Load);
            ((ISupportInitialize)this.splitContainerControl).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((ISupportInitialize)this.memoEdit_Cause.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only the Edit value changes Load's behaviour, by filling the detail control from
        /// OutInfo.
        /// </summary>
        public BtnFunctionType BtnFuntction { get; set; }

        /// <summary>
        /// Read on Load and replaced on OK with the record taken back from the active view.
        /// </summary>
        public OutStorageInfo OutInfo { get; set; }

        public bool IsCancel { get; set; }
    }
}
