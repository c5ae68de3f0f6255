/*
 * Shows a production project read-only for approval. SetProductionInfo must be called before the
 * form is shown. It reloads the project by Id, disables the detail control, and shows the approve
 * and reject buttons and unlocks the reason box only when isApproveable is true. Both buttons go
 * through Approve, which stamps status, reason, approver and time on the project and saves it with
 * ChangeProductInfomationStatus; the form closes only on success.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    /// <summary>
    /// 生产项目审批：显示生产项目，待审批时可通过或驳回
    /// </summary>
    public class ProductApprovalDetailForm : Form
    {
        private ProductionInfo _productionInfo;
        private productionInfoControl productionInfoControl1;
        private Panel panel_approve;
        private RichTextBox richTextBox_reason;
        private SimpleButton simpleButton_agree;
        private SimpleButton simpleButton_reject;
        private SimpleButton simpleButton_close;

        public ProductApprovalDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示生产项目，isApproveable为真时可审批
        /// </summary>
        public void SetProductionInfo(ProductionInfo model, bool isApproveable)
        {
            // Falls back to the passed object when the lookup returns null.
            _productionInfo = ProductBLL.GetProductById(model.Id) ?? model;
            productionInfoControl1.SetProductionInfo(_productionInfo, false);
            productionInfoControl1.Init();
            productionInfoControl1.Enabled = false;
            simpleButton_agree.Visible = isApproveable;
            simpleButton_reject.Visible = isApproveable;
            richTextBox_reason.ReadOnly = !isApproveable;
            // Shows the stored RebackReason; Approve overwrites it with whatever this box then
            // holds.
            richTextBox_reason.Text = _productionInfo.RebackReason;
        }

        private void Approve(ProjectStatusEnum status)
        {
            _productionInfo.Status = status;
            _productionInfo.RebackReason = richTextBox_reason.Text;
            _productionInfo.ApprovalPersonId = Session.LoginUser.StaffInfo.Id;
            // The login user name is used when the staff name is null.
            _productionInfo.ApprovalPersonName = Session.LoginUser.StaffInfo.Name ?? Session.LoginUser.UserName;
            _productionInfo.ApprovalDate = DateTime.Now;
            if (!ProductBLL.ChangeProductInfomationStatus(_productionInfo))
            {
                XtraMessageBox.Show("审批失败", "提示", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("审批成功", "提示", MessageBoxButtons.OK);
            Close();
        }

        private void simpleButton_agree_Click(object sender, EventArgs e)
        {
            Approve(ProjectStatusEnum.审批通过);
        }

        private void simpleButton_reject_Click(object sender, EventArgs e)
        {
            // A reject needs a non-blank reason; an approval does not.
            if (string.IsNullOrEmpty(richTextBox_reason.Text.Trim()))
            {
                XtraMessageBox.Show("请填写驳回原因", "提示", MessageBoxButtons.OK);
                return;
            }
            Approve(ProjectStatusEnum.驳回);
        }

        private void simpleButton_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.productionInfoControl1 = new productionInfoControl();
            this.panel_approve = new Panel();
            this.richTextBox_reason = new RichTextBox();
            this.simpleButton_agree = new SimpleButton();
            this.simpleButton_reject = new SimpleButton();
            this.simpleButton_close = new SimpleButton();
            this.SuspendLayout();
            this.productionInfoControl1.Dock = DockStyle.Fill;
            this.panel_approve.Dock = DockStyle.Bottom;
            this.panel_approve.Height = 110;
            this.panel_approve.Controls.Add(new Label { Text = "审批意见/驳回原因：", Location = new System.Drawing.Point(10, 10), AutoSize = true });
            this.richTextBox_reason.Location = new System.Drawing.Point(10, 30);
            this.richTextBox_reason.Size = new System.Drawing.Size(430, 70);
            this.simpleButton_agree.Location = new System.Drawing.Point(455, 72);
            this.simpleButton_agree.Size = new System.Drawing.Size(70, 28);
            this.simpleButton_agree.Text = "通过";
            this.simpleButton_agree.Click += new EventHandler(this.simpleButton_agree_Click);
            this.simpleButton_reject.Location = new System.Drawing.Point(530, 72);
            this.simpleButton_reject.Size = new System.Drawing.Size(70, 28);
            this.simpleButton_reject.Text = "驳回";
            this.simpleButton_reject.Click += new EventHandler(this.simpleButton_reject_Click);
            this.simpleButton_close.Location = new System.Drawing.Point(605, 72);
            this.simpleButton_close.Size = new System.Drawing.Size(70, 28);
            this.simpleButton_close.Text = "关闭";
            this.simpleButton_close.Click += new EventHandler(this.simpleButton_close_Click);
            this.panel_approve.Controls.Add(this.richTextBox_reason);
            this.panel_approve.Controls.Add(this.simpleButton_agree);
            this.panel_approve.Controls.Add(this.simpleButton_reject);
            this.panel_approve.Controls.Add(this.simpleButton_close);
            this.ClientSize = new System.Drawing.Size(695, 790);
            this.Controls.Add(this.productionInfoControl1);
            this.Controls.Add(this.panel_approve);
            this.Name = "ProductApprovalDetailForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "生产项目审批";
            this.ResumeLayout(false);
        }
    }
}
