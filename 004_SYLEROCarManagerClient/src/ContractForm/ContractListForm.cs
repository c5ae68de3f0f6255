using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.ContractBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.ContractForm
{
    /// <summary>
    /// 合同管理
    /// </summary>
    public class ContractListForm : ListForm
    {
        public ContractListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return ContractBLL.GetContractInfosByPage(pageIndex, pageSize, keyword, out total);
        }

        protected override void AddNew()
        {
            new ContractDetailForm { btnFunciton = BtnFunctionType.Add }.ShowDialog();
        }

        protected override void Edit(object row)
        {
            new ContractDetailForm { btnFunciton = BtnFunctionType.Edit, recvInfo = (ContractInfo)row }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            return ContractBLL.DeleteContractInfomation(rows.Cast<ContractInfo>().ToList());
        }

        private void InitializeComponent()
        {
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PersonInCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PartmentInCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Endtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ContractStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_No.Caption = "合同编号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.VisibleIndex = 0;
            this.gridColumn_Name.Caption = "合同名称";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.VisibleIndex = 1;
            this.gridColumn_Type.Caption = "合同类型";
            this.gridColumn_Type.FieldName = "Type";
            this.gridColumn_Type.VisibleIndex = 2;
            this.gridColumn_PersonInCharge.Caption = "负责人";
            this.gridColumn_PersonInCharge.FieldName = "PersonInCharge";
            this.gridColumn_PersonInCharge.VisibleIndex = 3;
            this.gridColumn_PartmentInCharge.Caption = "负责部门";
            this.gridColumn_PartmentInCharge.FieldName = "PartmentInCharge";
            this.gridColumn_PartmentInCharge.VisibleIndex = 4;
            this.gridColumn_StartTime.Caption = "开始日期";
            this.gridColumn_StartTime.FieldName = "StartTime";
            this.gridColumn_StartTime.VisibleIndex = 5;
            this.gridColumn_Endtime.Caption = "结束日期";
            this.gridColumn_Endtime.FieldName = "Endtime";
            this.gridColumn_Endtime.VisibleIndex = 6;
            this.gridColumn_ContractStatus.Caption = "状态";
            this.gridColumn_ContractStatus.FieldName = "ContractStatus";
            this.gridColumn_ContractStatus.VisibleIndex = 7;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No, this.gridColumn_Name, this.gridColumn_Type, this.gridColumn_PersonInCharge, this.gridColumn_PartmentInCharge, this.gridColumn_StartTime, this.gridColumn_Endtime, this.gridColumn_ContractStatus});
            this.Name = "ContractListForm";
            this.Text = "合同管理";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PersonInCharge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PartmentInCharge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Endtime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ContractStatus;
    }
}
