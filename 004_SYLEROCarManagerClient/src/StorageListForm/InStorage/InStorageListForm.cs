using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    /// <summary>
    /// 我的入库单：按单号查询，修改打开入库单详情
    /// </summary>
    public class InStorageListForm : ListForm
    {
        private InStorageBLL _inStorageBLL = new InStorageBLL();

        public InStorageListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _inStorageBLL.QueryInStorages(new StorageQueryParam { pageIndex = pageIndex, pageSize = pageSize, Token = Session.Token, Data = new InStorageInfo { No = keyword, ApplicatUserId = Session.LoginUser.StaffId } }, out total);
        }

        protected override void AddNew()
        {
            new InStorageDetailForm { BtnFunction = BtnFunctionType.AddFunction, InStorageInfo = new InStorageInfo() }.ShowDialog();
        }

        protected override void Edit(object row)
        {
            new InStorageDetailForm { BtnFunction = BtnFunctionType.UpdateFunction, InStorageInfo = _inStorageBLL.GetInStorageInfoById(((InStorageInfo)row).Id) }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _inStorageBLL.DeleteInStorage(rows.Cast<InStorageInfo>().ToList());
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_StrState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_InPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PurchaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ContractNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_No.Caption = "入库单号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.VisibleIndex = 0;
            this.gridColumn_TypeStr.Caption = "类型";
            this.gridColumn_TypeStr.FieldName = "TypeStr";
            this.gridColumn_TypeStr.VisibleIndex = 1;
            this.gridColumn_StrState.Caption = "状态";
            this.gridColumn_StrState.FieldName = "StrState";
            this.gridColumn_StrState.VisibleIndex = 2;
            this.gridColumn_InPersonName.Caption = "入库员";
            this.gridColumn_InPersonName.FieldName = "InPersonName";
            this.gridColumn_InPersonName.VisibleIndex = 3;
            this.gridColumn_PurchaseName.Caption = "采购员";
            this.gridColumn_PurchaseName.FieldName = "PurchaseName";
            this.gridColumn_PurchaseName.VisibleIndex = 4;
            this.gridColumn_ContractNo.Caption = "合同号";
            this.gridColumn_ContractNo.FieldName = "ContractNo";
            this.gridColumn_ContractNo.VisibleIndex = 5;
            this.gridColumn_ApplicatDate.Caption = "申请日期";
            this.gridColumn_ApplicatDate.FieldName = "ApplicatDate";
            this.gridColumn_ApplicatDate.VisibleIndex = 6;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No, this.gridColumn_TypeStr, this.gridColumn_StrState, this.gridColumn_InPersonName, this.gridColumn_PurchaseName, this.gridColumn_ContractNo, this.gridColumn_ApplicatDate});
            this.Name = "InStorageListForm";
            this.Text = "我的入库单";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StrState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PurchaseName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ContractNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatDate;
    }
}
