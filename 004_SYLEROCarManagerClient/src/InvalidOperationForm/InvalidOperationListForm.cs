using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.InvalidOperationBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.InvalidOperationForm
{
    /// <summary>
    /// 作废审批：按单号查询作废申请，修改即审批（是：通过，否：拒绝）
    /// </summary>
    public class InvalidOperationListForm : ListForm
    {
        private InvalidOperationBLL _invalidOperationBLL = new InvalidOperationBLL();

        public InvalidOperationListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _invalidOperationBLL.SearchByCondition(new InvalidOperationMode { No = keyword, Status = VoidOrderStatus.All }, pageSize, pageIndex, out total);
        }

        protected override void Edit(object row)
        {
            var model = (InvalidOperationMode)row;
            if (model.Status != VoidOrderStatus.Aplication)
                return;
            DialogResult result = XtraMessageBox.Show(string.Format("是否同意作废单号为{0}的单据？\r\n理由：{1}", model.No, model.Reason), "作废审批", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
                return;
            model.Status = result == DialogResult.Yes ? VoidOrderStatus.Agreed : VoidOrderStatus.Rejust;
            model.ApprovalPersonId = Session.LoginUser.StaffInfo.Id;
            model.ApprovalPersonNo = Session.LoginUser.StaffInfo.No;
            model.ApprovalPersonName = Session.LoginUser.PersonName;
            model.ApprovalDate = DateTime.Now;
            if (!_invalidOperationBLL.ChangedOrderStatus(model))
                XtraMessageBox.Show("审批失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _invalidOperationBLL.DeletInvalidOperationMode(rows.Cast<InvalidOperationMode>().ToList());
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Edit.Text = "审批";
            AddColumn("No", "单号");
            AddColumn("AplicationName", "申请人");
            AddColumn("AplicationDate", "申请日期");
            AddColumn("Reason", "作废理由");
            AddColumn("Status", "状态");
            AddColumn("ApprovalPersonName", "审批人");
            AddColumn("ApprovalDate", "审批日期");
            this.Name = "InvalidOperationListForm";
            this.Text = "作废审批";
        }
    }
}
