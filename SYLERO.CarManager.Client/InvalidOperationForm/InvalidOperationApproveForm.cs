/*
 * Shows one void request with its order number and reason, and lets the approver agree or reject
 * it. Both buttons go through Approve, which stamps the decision, the reason text and the
 * logged-in approver onto the model and saves it. The form closes only when the save succeeds, so
 * the approver can retry after a failure.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.InvalidOperationBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.InvalidOperationForm
{
    /// <summary>
    /// 作废审批：同意，或填写理由拒绝
    /// </summary>
    public class InvalidOperationApproveForm : XtraForm
    {
        /// <summary>
        /// The request being decided; it is changed in place, so the caller's grid row sees the new
        /// status.
        /// </summary>
        private InvalidOperationMode _model;

        public InvalidOperationApproveForm(InvalidOperationMode model)
        {
            InitializeComponent();
            _model = model;
            // "\r\n" puts the request reason on its own line under the question.
            labelControl_Request.Text = string.Format("是否同意作废单号为{0}的单据？\r\n理由：{1}", model.No, model.Reason);
        }

        /// <summary>
        /// All approval fields are set before the save call, so a failed save leaves them changed
        /// on the model while the form stays open.
        /// </summary>
        private void Approve(VoidOrderStatus status)
        {
            _model.Status = status;
            // The reason text is stored on agree as well; it may be empty there.
            _model.RebackeReson = memoEdit_Reason.Text.Trim();
            // Session.LoginUser and its StaffInfo must be set, or this line throws.
            _model.ApprovalPersonId = Session.LoginUser.StaffInfo.Id;
            _model.ApprovalPersonNo = Session.LoginUser.StaffInfo.No;
            _model.ApprovalPersonName = Session.LoginUser.PersonName;
            _model.ApprovalDate = DateTime.Now;
            if (!new InvalidOperationBLL().ChangedOrderStatus(_model))
            {
                XtraMessageBox.Show("审批失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Close();
        }

        private void simpleButton_Pass_Click(object sender, EventArgs e)
        {
            Approve(VoidOrderStatus.Agreed);
        }

        private void simpleButton_Reback_Click(object sender, EventArgs e)
        {
            // Rejecting needs a non-blank reason; whitespace alone is refused before anything on
            // the model is changed.
            if (string.IsNullOrEmpty(memoEdit_Reason.Text.Trim()))
            {
                XtraMessageBox.Show("请填写拒绝理由", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Approve(VoidOrderStatus.Rejust);
        }

        private void InitializeComponent()
        {
            this.labelControl_Request = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Reason = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Pass = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Reback = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl_Request
            // 
            this.labelControl_Request.Location = new System.Drawing.Point(15, 12);
            this.labelControl_Request.Name = "labelControl_Request";
            // 
            // memoEdit_Reason
            // 
            this.memoEdit_Reason.Location = new System.Drawing.Point(15, 50);
            this.memoEdit_Reason.Name = "memoEdit_Reason";
            this.memoEdit_Reason.Properties.NullValuePrompt = "拒绝理由";
            this.memoEdit_Reason.Size = new System.Drawing.Size(370, 60);
            // 
            // simpleButton_Pass
            // 
            this.simpleButton_Pass.Location = new System.Drawing.Point(110, 122);
            this.simpleButton_Pass.Name = "simpleButton_Pass";
            this.simpleButton_Pass.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Pass.Text = "同意";
            this.simpleButton_Pass.Click += new System.EventHandler(this.simpleButton_Pass_Click);
            // 
            // simpleButton_Reback
            // 
            this.simpleButton_Reback.Location = new System.Drawing.Point(215, 122);
            this.simpleButton_Reback.Name = "simpleButton_Reback";
            this.simpleButton_Reback.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Reback.Text = "拒绝";
            this.simpleButton_Reback.Click += new System.EventHandler(this.simpleButton_Reback_Click);
            // 
            // InvalidOperationApproveForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 158);
            this.Controls.Add(this.labelControl_Request);
            this.Controls.Add(this.memoEdit_Reason);
            this.Controls.Add(this.simpleButton_Pass);
            this.Controls.Add(this.simpleButton_Reback);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InvalidOperationApproveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "作废审批";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl_Request;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Reason;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Pass;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Reback;
    }
}
