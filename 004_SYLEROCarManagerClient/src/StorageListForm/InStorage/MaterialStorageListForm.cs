using System.Collections;
using System.Collections.Generic;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.BLL.MaterialStorageBLLS;
using SYLERO.CarManager.Client.MaterialStorageForm;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    /// <summary>
    /// 审核入库：已提交的入库单和还料单，修改打开审核窗口
    /// </summary>
    public class MaterialStorageListForm : ListForm
    {
        private MaterialStorageBLL _materialStorageBLL = new MaterialStorageBLL();

        public MaterialStorageListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _materialStorageBLL.QueryByDatebase(new StorageQueryParam
            {
                pageIndex = pageIndex,
                pageSize = pageSize,
                Token = Session.Token,
                Data = new InStorageInfo { No = keyword },
                QuerStatyps = new List<StatueType> { StatueType.Submit, StatueType.Agree, StatueType.Sure, StatueType.Complete, StatueType.QualityTested, StatueType.Rebacke }
            }, out total);
        }

        protected override void Edit(object row)
        {
            InStorageInfo info = new InStorageBLL().GetInStorageInfoById(((InStorageInfo)row).Id);
            new MaterialStorageDetailForm(info.Type == 1) { StrorageInfo = info }.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.simpleButton_Edit.Text = "审核";
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_StrState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_InPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PurchaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IsInputStr = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumn_IsInputStr.Caption = "是否录入";
            this.gridColumn_IsInputStr.FieldName = "IsInputStr";
            this.gridColumn_IsInputStr.VisibleIndex = 5;
            this.gridColumn_ApplicatDate.Caption = "申请日期";
            this.gridColumn_ApplicatDate.FieldName = "ApplicatDate";
            this.gridColumn_ApplicatDate.VisibleIndex = 6;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No, this.gridColumn_TypeStr, this.gridColumn_StrState, this.gridColumn_InPersonName, this.gridColumn_PurchaseName, this.gridColumn_IsInputStr, this.gridColumn_ApplicatDate});
            this.Name = "MaterialStorageListForm";
            this.Text = "审核入库";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StrState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PurchaseName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IsInputStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatDate;
    }
}
