/*
 * Declares, nested in ScheduleUserControl, a delegate type for a reback click callback that
 * receives one untyped object argument and returns nothing.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using SYLERO.CarManager.Model;
    using SYLERO.CarProductAndRepair.BLL;
    using SYLERO.CarRepair.Client;
    using SYLERO.CarRepair.Model;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class ScheduleUserControl : UserControl
    {
        public delegate void RebackClickHandel(object obj);
    }
}
