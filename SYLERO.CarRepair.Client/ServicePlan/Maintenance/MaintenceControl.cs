/*
 * Adds a maintenance entry point to the yearly inspection detail control. Building a maintenance
 * task group panel is passed straight to the inherited CreatTaskGroupBox with the group alone.
 */
using System.Windows.Forms;
using SYLERO.CarRepair.Client.ServicePlan.YearlyInspection;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.ServicePlan.Maintenance
{
    /// <summary>
    /// 保养计划详细信息控件：基础信息与任务组同年检计划
    /// </summary>
    public class MaintenceControl : YearlyInspectionControl
    {
        /// <summary>
        /// 创建保养任务组
        /// </summary>
        /// <param name="planGroup">任务组</param>
        /// <param name="total">计划列表的总数</param>
        public Panel CreatMaintainGroupBox(PlanGroupInfo planGroup, int total)
        {
            return CreatTaskGroupBox(planGroup);
        }
    }
}
