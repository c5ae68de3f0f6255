/*
 * Adds to the partial OutStorageDetailControl user control a nested delegate type whose handlers
 * take one object argument and return nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Model;
using DevExpress.XtraPrinting;
using SYLERO.CarManager.Model;
using Spire.Pdf;
using Spire.Xls;
using DevExpress.XtraEditors.Repository;
using SYLERO.CarProductAndRepair.Client;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class OutStorageDetailControl : XtraUserControl
    {
        #region ------Delegate------

        /// <summary>
        /// The argument is typed only as object, so a handler must cast it to whatever type the
        /// invoking code actually passes.
        /// </summary>
        public delegate void SelectionedHander(object obj);
        #endregion
    }
}
