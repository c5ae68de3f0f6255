using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    /// <summary>
    /// 我的出库单：按单号查询，修改打开出库单详情
    /// </summary>
    public class OutStorageListForm : ListForm
    {
        protected OutStorageBLL _outStorageBLL = new OutStorageBLL();

        public OutStorageListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _outStorageBLL.QueryByDatebase(new StorageQueryParam { pageIndex = pageIndex, pageSize = pageSize, Token = Session.Token, Data = new OutStorageInfo { No = keyword, ApplicatUserId = Session.LoginUser.StaffId } }, out total);
        }

        protected override void AddNew()
        {
            new OutStorageDetailForm { BtnFunction = BtnFunctionType.AddInfo, OutInfo = new OutStorageInfo() }.ShowDialog();
        }

        protected override void Edit(object row)
        {
            new OutStorageDetailForm { BtnFunction = BtnFunctionType.Edit, OutInfo = _outStorageBLL.GetOutStorageInfoById(((OutStorageInfo)row).Id) }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _outStorageBLL.DeleteOutInfo(rows.Cast<OutStorageInfo>().ToList());
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_StrState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ContractNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_No.Caption = "出库单号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.VisibleIndex = 0;
            this.gridColumn_TypeStr.Caption = "类型";
            this.gridColumn_TypeStr.FieldName = "TypeStr";
            this.gridColumn_TypeStr.VisibleIndex = 1;
            this.gridColumn_StrState.Caption = "状态";
            this.gridColumn_StrState.FieldName = "StrState";
            this.gridColumn_StrState.VisibleIndex = 2;
            this.gridColumn_ApplicatUserName.Caption = "申请人";
            this.gridColumn_ApplicatUserName.FieldName = "OutPersonName";
            this.gridColumn_ApplicatUserName.VisibleIndex = 3;
            this.gridColumn_ProjectName.Caption = "项目名称";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.VisibleIndex = 4;
            this.gridColumn_ContractNo.Caption = "合同号";
            this.gridColumn_ContractNo.FieldName = "ContractNo";
            this.gridColumn_ContractNo.VisibleIndex = 5;
            this.gridColumn_ApplicatDate.Caption = "申请日期";
            this.gridColumn_ApplicatDate.FieldName = "ApplicatDate";
            this.gridColumn_ApplicatDate.VisibleIndex = 6;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No, this.gridColumn_TypeStr, this.gridColumn_StrState, this.gridColumn_ApplicatUserName, this.gridColumn_ProjectName, this.gridColumn_ContractNo, this.gridColumn_ApplicatDate});
            this.Name = "OutStorageListForm";
            this.Text = "我的出库单";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StrState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ContractNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatDate;
    }
}
