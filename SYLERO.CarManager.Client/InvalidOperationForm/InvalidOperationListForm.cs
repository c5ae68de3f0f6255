/*
 * Lists void requests in the ListForm grid, searched by order number across all statuses. The edit
 * button is relabelled for approval and opens the approval dialog only for requests still pending.
 * A grid handler turns status values into readable text, and delete removes the selected requests
 * in one call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.InvalidOperationBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.InvalidOperationForm
{
    /// <summary>
    /// 作废审批：按单号查询作废申请，修改即审批（同意，或填写理由拒绝）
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
            // The keyword is matched as the order number; note that this call takes pageSize
            // before pageIndex, unlike the Query signature.
            return _invalidOperationBLL.SearchByCondition(new InvalidOperationMode { No = keyword, Status = VoidOrderStatus.All }, pageSize, pageIndex, out total);
        }

        protected override void Edit(object row)
        {
            var model = (InvalidOperationMode)row;
            // Requests already agreed or rejected are ignored without a message.
            if (model.Status != VoidOrderStatus.Aplication)
                return;
            // The using block disposes the dialog once it closes.
            using (var form = new InvalidOperationApproveForm(model))
                form.ShowDialog();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the Status column with an enum value is rewritten; any other value keeps the
            // grid's default text.
            if (e.Column.FieldName != "Status" || !(e.Value is VoidOrderStatus))
                return;
            switch ((VoidOrderStatus)e.Value)
            {
                case VoidOrderStatus.Aplication: e.DisplayText = "申请作废"; break;
                case VoidOrderStatus.Agreed: e.DisplayText = "同意作废"; break;
                case VoidOrderStatus.Rejust: e.DisplayText = "拒绝作废"; break;
            }
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _invalidOperationBLL.DeletInvalidOperationMode(rows.Cast<InvalidOperationMode>().ToList());
            // Only a result code of 1 counts as a successful delete.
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
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.Name = "InvalidOperationListForm";
            this.Text = "作废审批";
        }
    }
}
