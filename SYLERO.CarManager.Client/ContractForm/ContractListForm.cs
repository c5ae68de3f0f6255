/*
 * Supplies the ListForm hooks for the contract list through static ContractBLL calls: a paged
 * query, batch delete, and add or edit via ContractDetailForm opened in Add or Edit mode. The
 * columns are declared in InitializeComponent.
 */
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
            // The grid row object itself is handed to the dialog; unlike the borrow list, it is
            // not reloaded by Id first.
            new ContractDetailForm { btnFunciton = BtnFunctionType.Edit, recvInfo = (ContractInfo)row }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            // Every row is cast to ContractInfo; a row of any other type makes Cast throw
            // InvalidCastException.
            return ContractBLL.DeleteContractInfomation(rows.Cast<ContractInfo>().ToList());
        }

        private void InitializeComponent()
        {
            AddColumn("No", "合同编号");
            AddColumn("Name", "合同名称");
            AddColumn("Type", "合同类型");
            AddColumn("PersonInCharge", "负责人");
            AddColumn("PartmentInCharge", "负责部门");
            AddColumn("StartTime", "开始日期");
            AddColumn("Endtime", "结束日期");
            AddColumn("ContractStatus", "状态");
            this.Name = "ContractListForm";
            this.Text = "合同管理";
        }
    }
}
