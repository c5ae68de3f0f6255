using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Spire.Pdf;
using SYLERO.CarProductAndRepair.BLL;
using DevExpress.XtraEditors.ViewInfo;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    public partial class PurchasePlanListForm : Form
    {
        /// <summary>
        /// 传值委托
        /// </summary>
        /// <param name="t"></param>
        /// <param name="u"></param>
        public delegate object ExportCurPageToDestHandler<T, U>(T t, U u);

    }
}
