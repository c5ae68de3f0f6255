/*
 * Plain data holder carrying only a settable Name string, with no behavior.
 */
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.StatisticsForm
{
    public class TaskNoInfo
    {
        public string Name { get; set; }

    }
}
