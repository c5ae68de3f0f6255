/*
 * Puts two yearly inspection controls side by side in a split container, with the previous version
 * on the left and the current plan on the right. SetPlanInfo fills both, and the right side also
 * receives the previous version.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.Client.ServicePlan.YearlyInspection;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    /// <summary>
    /// 计划与上一版本对比：左为上一版本，右为当前版本（变化处标色）
    /// </summary>
    public class PlanCompareForm : XtraForm
    {
        private readonly SplitContainerControl splitContainerControl = new SplitContainerControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Each control is docked to the top inside an auto-scrolling panel, so it keeps its own
        /// height and the panel scrolls when the control is taller.
        /// </summary>
        private readonly YearlyInspectionControl historyControl = new YearlyInspectionControl { Dock = DockStyle.Top };
        private readonly YearlyInspectionControl planControl = new YearlyInspectionControl { Dock = DockStyle.Top };

        public PlanCompareForm()
        {
            splitContainerControl.Panel1.AutoScroll = splitContainerControl.Panel2.AutoScroll = true;
            splitContainerControl.Panel1.Controls.Add(historyControl);
            splitContainerControl.Panel2.Controls.Add(planControl);
            Controls.Add(splitContainerControl);
            ClientSize = new System.Drawing.Size(1200, 760);
            StartPosition = FormStartPosition.CenterParent;
            Text = "版本对比";
        }

        public void SetPlanInfo(PlanInfo plan, PlanInfo historyPlan)
        {
            // Without a previous version, the left side stays empty.
            if (historyPlan != null)
                historyControl.SetPlanInfo(historyPlan);
            planControl.SetPlanInfo(plan, historyPlan, 1);
        }
    }
}
