/*
 * Declares a void, parameterless delegate type nested in the plan list form.
 */
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    /// <summary>
    ///     计划列表窗体（维修计划）
    /// </summary>
    public partial class ServicePlanListForm : Form
    {
        public delegate void ApprovedHander();
    }
}
