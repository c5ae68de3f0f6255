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
            // Only orders whose applicant is the logged-in staff member are queried. The keyword
            // is matched against the order number.
            return _outStorageBLL.QueryByDatebase(new StorageQueryParam { pageIndex = pageIndex, pageSize = pageSize, Token = Session.Token, Data = new OutStorageInfo { No = keyword, ApplicatUserId = Session.LoginUser.StaffId } }, out total);
        }

        protected override void AddNew()
        {
            new OutStorageDetailForm { BtnFunction = BtnFunctionType.AddInfo, OutInfo = new OutStorageInfo() }.ShowDialog();
        }

        protected override void Edit(object row)
        {
            // The full order is reloaded by Id, so the detail form does not get the grid's row
            // object.
            new OutStorageDetailForm { BtnFunction = BtnFunctionType.Edit, OutInfo = _outStorageBLL.GetOutStorageInfoById(((OutStorageInfo)row).Id) }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _outStorageBLL.DeleteOutInfo(rows.Cast<OutStorageInfo>().ToList());
            // A null result or any code other than 1 counts as a failed delete.
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            AddColumn("No", "出库单号");
            AddColumn("TypeStr", "类型");
            AddColumn("StrState", "状态");
            AddColumn("OutPersonName", "申请人");
            AddColumn("ProjectName", "项目名称");
            AddColumn("ContractNo", "合同号");
            AddColumn("ApplicatDate", "申请日期");
            this.Name = "OutStorageListForm";
            this.Text = "我的出库单";
        }
    }
}
