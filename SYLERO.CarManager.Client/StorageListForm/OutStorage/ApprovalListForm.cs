/*
 * Review list of out-storage orders from all applicants. It reuses OutStorageListForm's columns
 * and its _outStorageBLL, and changes only the buttons, the query and the dialog that Edit opens.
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
    /// 审核出库：待审核及已审核的出库单，修改打开审核窗口（列与我的出库单相同）
    /// </summary>
    public class ApprovalListForm : OutStorageListForm
    {
        public ApprovalListForm()
        {
            // These settings run after the base constructor, so they replace the base form's
            // button setup.
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.simpleButton_Edit.Text = "审核";
            this.Name = "ApprovalListForm";
            this.Text = "审核出库";
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            // ApprovalBLL returns orders in any of these five states, including Submit and
            // Rebacke, with no applicant filter.
            return new ApprovalBLL().QueryByDatebase(new StorageQueryParam { pageIndex = pageIndex, pageSize = pageSize, Token = Session.Token, Data = new OutStorageInfo { No = keyword }, QuerStatyps = new List<StatueType> { StatueType.Submit, StatueType.Agree, StatueType.Sure, StatueType.Complete, StatueType.Rebacke } }, out total);
        }

        protected override void Edit(object row)
        {
            // The order is reloaded by Id through the inherited _outStorageBLL, and
            // ApproveDetailForm is not used here.
            new ApprovalDetailForm { OutInfo = _outStorageBLL.GetOutStorageInfoById(((OutStorageInfo)row).Id) }.ShowDialog();
        }
    }
}
