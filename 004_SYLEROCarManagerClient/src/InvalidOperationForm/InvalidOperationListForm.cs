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
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AplicationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AplicationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApprovalPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApprovalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_No.Caption = "单号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.VisibleIndex = 0;
            this.gridColumn_AplicationName.Caption = "申请人";
            this.gridColumn_AplicationName.FieldName = "AplicationName";
            this.gridColumn_AplicationName.VisibleIndex = 1;
            this.gridColumn_AplicationDate.Caption = "申请日期";
            this.gridColumn_AplicationDate.FieldName = "AplicationDate";
            this.gridColumn_AplicationDate.VisibleIndex = 2;
            this.gridColumn_Reason.Caption = "作废理由";
            this.gridColumn_Reason.FieldName = "Reason";
            this.gridColumn_Reason.VisibleIndex = 3;
            this.gridColumn_Status.Caption = "状态";
            this.gridColumn_Status.FieldName = "Status";
            this.gridColumn_Status.VisibleIndex = 4;
            this.gridColumn_ApprovalPersonName.Caption = "审批人";
            this.gridColumn_ApprovalPersonName.FieldName = "ApprovalPersonName";
            this.gridColumn_ApprovalPersonName.VisibleIndex = 5;
            this.gridColumn_ApprovalDate.Caption = "审批日期";
            this.gridColumn_ApprovalDate.FieldName = "ApprovalDate";
            this.gridColumn_ApprovalDate.VisibleIndex = 6;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No, this.gridColumn_AplicationName, this.gridColumn_AplicationDate, this.gridColumn_Reason, this.gridColumn_Status, this.gridColumn_ApprovalPersonName, this.gridColumn_ApprovalDate});
            this.Name = "InvalidOperationListForm";
            this.Text = "作废审批";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AplicationName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AplicationDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApprovalPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApprovalDate;
    }
}
