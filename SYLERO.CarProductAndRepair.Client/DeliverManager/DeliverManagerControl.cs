/*
 * Shows a delivery order's progress as a vertical chain of six stage boxes beside a detail panel,
 * and passes the detail panel's refresh requests on to the owner. A caller passes an order to
 * SetDeliverManager, which first recolors the stages from the order's status and then hands the
 * same order to the detail control. The layout stacks the stages top to bottom: submit, approval,
 * stock-out review, delivery, sign-off and final review. Each stage is red until reached, yellow
 * while current and green once passed.
 */
using System;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
    public partial class DeliverManagerControl : UserControl
    {
        public delegate void RefreshEvent();

        /// <summary>
        /// Raised whenever the embedded detail control raises its own Refresh. If there are no
        /// subscribers, nothing happens.
        /// </summary>
        public event RefreshEvent Refresh;

        public DeliverManagerControl()
        {
            InitializeComponent();
            // This subscription is made before any order is set, so refresh requests from the
            // detail panel are forwarded for the control's whole lifetime.
            deliverDetailControl1.Refresh += DeliverDetailControl1_Refresh;
            // The detail panel's action buttons are shown in this view.
            deliverDetailControl1.IsShowButton = true;//是否显示操作按钮
        }

        private void DeliverDetailControl1_Refresh()
        {
            // 刷新
            if (Refresh != null)
                Refresh();
        }

        /// <summary>
        /// 根据父类传来的发货信息，显示发货进度
        /// </summary>
        /// <param name="deliverManager">发货单信息</param>
        public void SetDeliverManager(DeliverManagerInfo deliverManager)
        {
            // The stages are recolored before the detail panel loads, so if the detail load
            // throws, the progress chain already reflects the new order.
            try
            {
                initProgress(deliverManager);
                deliverDetailControl1.SetDeliverManager(deliverManager);
            }
            catch (Exception e)
            {
                // Writes the exception to the console, then rethrows it unchanged so the caller
                // still sees the failure.
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// 设置进度条状态
        /// </summary>
        /// <param name="deliverManager"></param>
        private void initProgress(DeliverManagerInfo deliverManager)
        {
            //失败颜色
            System.Drawing.Color failColor = System.Drawing.ColorTranslator.FromHtml("#FF9793");//红
            //成功颜色
            System.Drawing.Color successColor = System.Drawing.ColorTranslator.FromHtml("#C7EDCC");//绿
            //正在进行中颜色
            System.Drawing.Color processingOfColor = System.Drawing.ColorTranslator.FromHtml("#FDFFAB");//黄

            // Every stage starts red, and the switch then overrides only the stages that are done
            // or current. A status without a case therefore leaves all six stages red.
            label_Submit.LableBackColor = failColor;
            label_approve.LableBackColor = failColor;
            label_OutStore.LableBackColor = failColor;
            label_Checked.LableBackColor = failColor;
            label_Knot.LableBackColor = failColor;
            label_Deliver.LableBackColor = failColor;

            switch (deliverManager.Statue)
            {
                // A new order is still at submission, so only the first stage turns yellow.
                case Model.Enum.DeliverStatus.New://提交中，正在处理中
                    label_Submit.LableBackColor = processingOfColor;
                    break;

                // A rejected order is colored the same as a submitted one: submit green, approval
                // yellow.
                case Model.Enum.DeliverStatus.Rejected:
                    label_Submit.LableBackColor = successColor;
                    label_approve.LableBackColor = processingOfColor;
                    break;

                case Model.Enum.DeliverStatus.InvolveOutOfStock:
                    label_Submit.LableBackColor = successColor;
                    label_approve.LableBackColor = successColor;
                    label_OutStore.LableBackColor = processingOfColor;
                    break;

                // A submitted order shows submission done and approval in progress.
                case Model.Enum.DeliverStatus.Submit:
                    label_Submit.LableBackColor = successColor;
                    label_approve.LableBackColor = processingOfColor;
                    break;

                // Example: InStore gives green for submit, approval and stock-out, yellow for
                // delivery, and red for sign-off and final review.
                case Model.Enum.DeliverStatus.InStore:
                    label_Submit.LableBackColor = successColor;
                    label_approve.LableBackColor = successColor;
                    label_OutStore.LableBackColor = successColor;
                    label_Deliver.LableBackColor = processingOfColor;
                    break;

                // Transporting marks delivery done and shows sign-off as the current stage.
                case Model.Enum.DeliverStatus.Transporting:
                    label_Submit.LableBackColor = successColor;
                    label_approve.LableBackColor = successColor;
                    label_OutStore.LableBackColor = successColor;
                    label_Deliver.LableBackColor = successColor;
                    label_Checked.LableBackColor = processingOfColor;
                    break;

                // Checked and Charging share one case, so both show five green stages with the
                // final review yellow.
                case Model.Enum.DeliverStatus.Checked:
                case Model.Enum.DeliverStatus.Charging:
                    label_Submit.LableBackColor = successColor;
                    label_approve.LableBackColor = successColor;
                    label_OutStore.LableBackColor = successColor;
                    label_Deliver.LableBackColor = successColor;
                    label_Checked.LableBackColor = successColor;
                    label_Knot.LableBackColor = processingOfColor;
                    break;

                // The only case that turns all six stages green.
                case Model.Enum.DeliverStatus.Finadministrator:
                    label_Submit.LableBackColor = successColor;
                    label_approve.LableBackColor = successColor;
                    label_OutStore.LableBackColor = successColor;
                    label_Deliver.LableBackColor = successColor;
                    label_Checked.LableBackColor = successColor;
                    label_Knot.LableBackColor = successColor;
                    break;
            }
        }
    }
}
