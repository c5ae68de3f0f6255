/*
 * Approval list of out-storage orders from all applicants. It keeps OutStorageListForm's columns
 * and BLL and replaces the buttons, the query and the dialog that Edit opens.
 */
using System.Collections;
using System.Collections.Generic;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    /// <summary>
    /// 出库单审批：待审批及已审批的出库单，修改打开审批窗口（列与我的出库单相同）
    /// </summary>
    public class ApproveListForm : OutStorageListForm
    {
        public ApproveListForm()
        {
            // These settings run after the base constructor, so they replace its button setup:
            // adding and deleting are hidden.
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.simpleButton_Edit.Text = "审批";
            this.Name = "ApproveListForm";
            this.Text = "出库单审批";
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            // Only Agree, Sure and Complete are queried, so orders still at Submit or in Rebacke,
            // which ApprovalListForm shows, are left out here.
            return new ApproveBLL().QueryByDatebase(new StorageQueryParam { pageIndex = pageIndex, pageSize = pageSize, Token = Session.Token, Data = new OutStorageInfo { No = keyword }, QuerStatyps = new List<StatueType> { StatueType.Agree, StatueType.Sure, StatueType.Complete } }, out total);
        }

        protected override void Edit(object row)
        {
            // The full order is reloaded by Id, and the dialog is opened in Edit mode through
            // BtnFuntction.
            new ApproveDetailForm { BtnFuntction = BtnFunctionType.Edit, OutInfo = _outStorageBLL.GetOutStorageInfoById(((OutStorageInfo)row).Id) }.ShowDialog();
        }
    }
}
