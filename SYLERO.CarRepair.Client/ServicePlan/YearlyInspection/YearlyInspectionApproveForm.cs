/*
 * Lets an approver pass a yearly inspection plan or send it back. SetPlanInfo must run before the
 * form is used: it stores the plan, looks up the nearest history plan and fills the read-only
 * control. Confirm writes the outcome onto the stored plan, saves it through the plan business
 * layer and closes the form. The compare button opens a dialog showing the plan beside its history
 * plan.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Common;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.ServicePlan.YearlyInspection
{
    public partial class YearlyInspectionApproveForm : Form
    {
        private PlanInfo _installPlanInfo;
        /// <summary>
        /// The nearest history plan for the same Id, or null when there is none, which keeps the
        /// compare button disabled.
        /// </summary>
        private PlanInfo _historyPlan;
        private ServicePlanBLL _servicePlanBLL;

        /// <summary>
        /// 年检审批界面
        /// </summary>
        public YearlyInspectionApproveForm()
        {
            InitializeComponent();
            this._servicePlanBLL = new ServicePlanBLL();
        }

        private void ButtonEdit_sure_Click(object sender, EventArgs e)
        {
            // With neither option chosen, the click does nothing and the form stays open.
            if (!radioButton_Agree.Checked && !radioButton_reback.Checked) return; //选择通过或者打回才会触发赋值操作
            //进行审批通过处理
            if (radioButton_Agree.Checked)
            {
                _installPlanInfo.Status = PlanStatus.Approved; //设置计划状态为通过
                _installPlanInfo.ApproveName = Session.LoginUser.StaffInfo.Name;//设置计划审批人姓名
                _installPlanInfo.ApproveId = Session.LoginUser.StaffInfo.Id;//设置计划审批人Id
            }
            //进行打回处理
            if (radioButton_reback.Checked)
            {
                // Only an empty box blocks a send-back; text made only of spaces is accepted.
                if (string.IsNullOrEmpty(richTextBox_reason.Text))
                {
                    XtraMessageBox.Show("请填写打回原因");
                    return;
                }
                _installPlanInfo.Status = PlanStatus.Maked; //设置计划状态为打回
            }
            // This runs for both outcomes, so an approval also saves whatever reason text was
            // typed, including empty text.
            _installPlanInfo.RebackReason = richTextBox_reason.Text; //设置打回原因
            _servicePlanBLL.ChangePlanInfoStatus(_installPlanInfo);
            this.Close();
        }

        private void ButtonEdit_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 与最新版本比较
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_contrast_Click(object sender, EventArgs e)
        {
            // The wait form covers only building the comparison form, and it closes before the
            // modal dialog opens.
            splashScreenManager1.ShowWaitForm();
            PlanCompareForm compareForm = new PlanCompareForm();
            compareForm.SetPlanInfo(_installPlanInfo, _historyPlan);
            splashScreenManager1.CloseWaitForm();
            compareForm.ShowDialog();
        }

        public void SetPlanInfo(PlanInfo model)
        {
            _installPlanInfo = model;
            _historyPlan = _servicePlanBLL.GetNearrestHistoryPlanInfoById(model.Id);
            button_contrast.Enabled = _historyPlan != null;
            yearlyInspectionControl1.SetPlanInfo(model);
        }
    }
}
