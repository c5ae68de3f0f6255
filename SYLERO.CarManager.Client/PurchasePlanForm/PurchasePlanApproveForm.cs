/*
 * Shows a purchase plan read-only in PurchaseUserControl and lets the approver pass it or send it
 * back with a reason. SetPurchasePlanInfo must be called before either button is clicked, since
 * both go through Approve. Approve writes the status, reason, login user and time into that same
 * object and saves it through PurchasePlanBll.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.PurchasePlanBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    /// <summary>
    /// 要货计划审批：通过或填写理由打回
    /// </summary>
    public class PurchasePlanApproveForm : XtraForm
    {
        private PurchasePlanInfo _purchasePlanInfo;

        public PurchasePlanApproveForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置审批的要货计划
        /// </summary>
        public void SetPurchasePlanInfo(PurchasePlanInfo model)
        {
            _purchasePlanInfo = model;
            purchaseUserControl1.SetPurchasePlanInfo(model);
            purchaseUserControl1.SetEnable(false);
        }

        private void Approve(StatueType status)
        {
            // The fields are set on the caller's object before saving, so after a failed save it
            // still holds the new values.
            _purchasePlanInfo.Status = status;
            // Saved on pass too; an empty box stores an empty string.
            _purchasePlanInfo.RebackeResion = memoEdit_Reason.Text.Trim();
            _purchasePlanInfo.ApproveId = Session.LoginUser.StaffInfo.Id;
            _purchasePlanInfo.ApproveName = Session.LoginUser.PersonName;
            _purchasePlanInfo.ApproveDate = DateTime.Now;
            // On failure the form stays open for another try; it closes only after a successful
            // save.
            if (!new PurchasePlanBll().ChangePurchasePlanInfoStatus(_purchasePlanInfo))
            {
                XtraMessageBox.Show("审批失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.Close();
        }

        private void simpleButton_Pass_Click(object sender, EventArgs e)
        {
            Approve(StatueType.Agree);
        }

        private void simpleButton_Reback_Click(object sender, EventArgs e)
        {
            // Sending back requires a reason; whitespace alone counts as empty.
            if (string.IsNullOrEmpty(memoEdit_Reason.Text.Trim()))
            {
                XtraMessageBox.Show("请填写打回原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Approve(StatueType.UnAgree);
        }

        private void InitializeComponent()
        {
            this.purchaseUserControl1 = new SYLERO.CarManager.Client.PurchasePlanForm.PurchaseUserControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit_Reason = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Pass = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Reback = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // purchaseUserControl1
            // 
            this.purchaseUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.purchaseUserControl1.Name = "purchaseUserControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.memoEdit_Reason);
            this.panelControl1.Controls.Add(this.simpleButton_Pass);
            this.panelControl1.Controls.Add(this.simpleButton_Reback);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1100, 70);
            // 
            // memoEdit_Reason
            // 
            this.memoEdit_Reason.Location = new System.Drawing.Point(10, 8);
            this.memoEdit_Reason.Name = "memoEdit_Reason";
            this.memoEdit_Reason.Properties.NullValuePrompt = "打回原因";
            this.memoEdit_Reason.Size = new System.Drawing.Size(600, 54);
            // 
            // simpleButton_Pass
            // 
            this.simpleButton_Pass.Location = new System.Drawing.Point(630, 22);
            this.simpleButton_Pass.Name = "simpleButton_Pass";
            this.simpleButton_Pass.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Pass.Text = "通过";
            this.simpleButton_Pass.Click += new System.EventHandler(this.simpleButton_Pass_Click);
            // 
            // simpleButton_Reback
            // 
            this.simpleButton_Reback.Location = new System.Drawing.Point(715, 22);
            this.simpleButton_Reback.Name = "simpleButton_Reback";
            this.simpleButton_Reback.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Reback.Text = "打回";
            this.simpleButton_Reback.Click += new System.EventHandler(this.simpleButton_Reback_Click);
            // 
            // PurchasePlanApproveForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.purchaseUserControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "PurchasePlanApproveForm";
            this.Text = "要货计划审批";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PurchaseUserControl purchaseUserControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Reason;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Pass;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Reback;
    }
}
