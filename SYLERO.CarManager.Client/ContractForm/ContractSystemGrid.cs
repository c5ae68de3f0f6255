/*
 * A read-only grid of a contract's system lines: name, model, quantity, delivered, remaining and
 * remark. SetContract binds it to one contract's ContractSystemInfos and shows the contract's name
 * and number as the view caption. Both the compare form and the detail form use it.
 */
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.ContractForm
{
    /// <summary>
    /// 合同的系统清单表格
    /// </summary>
    public class ContractSystemGrid : DevExpress.XtraGrid.GridControl
    {
        public ContractSystemGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示合同的系统清单
        /// </summary>
        public void SetContract(ContractInfo contract)
        {
            // A null contract clears both the caption and the data source.
            gridView.ViewCaption = contract == null ? "" : contract.ContractNameAndNo;
            this.DataSource = contract == null ? null : contract.ContractSystemInfos;
        }

        private void InitializeComponent()
        {
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_SystemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SystemModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeliverNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LeftNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SystemName.Caption = "系统名称";
            this.gridColumn_SystemName.FieldName = "SystemName";
            this.gridColumn_SystemName.VisibleIndex = 0;
            this.gridColumn_SystemModel.Caption = "型号";
            this.gridColumn_SystemModel.FieldName = "SystemModel";
            this.gridColumn_SystemModel.VisibleIndex = 1;
            this.gridColumn_Num.Caption = "数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.VisibleIndex = 2;
            this.gridColumn_DeliverNum.Caption = "已发货";
            this.gridColumn_DeliverNum.FieldName = "DeliverNum";
            this.gridColumn_DeliverNum.VisibleIndex = 3;
            this.gridColumn_LeftNum.Caption = "剩余";
            this.gridColumn_LeftNum.FieldName = "LeftNum";
            this.gridColumn_LeftNum.VisibleIndex = 4;
            this.gridColumn_Remark.Caption = "备注";
            this.gridColumn_Remark.FieldName = "Remark";
            this.gridColumn_Remark.VisibleIndex = 5;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_SystemName, this.gridColumn_SystemModel, this.gridColumn_Num, this.gridColumn_DeliverNum, this.gridColumn_LeftNum, this.gridColumn_Remark});
            this.gridView.GridControl = this;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.MainView = this.gridView;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
        }

        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SystemName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SystemModel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeliverNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LeftNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Remark;
    }
}
