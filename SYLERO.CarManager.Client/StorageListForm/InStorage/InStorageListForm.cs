/*
 * Lists the logged-in staff member's own in-storage orders, one page at a time, with the keyword
 * matched against the order number. Query sends the page, keyword and session token to
 * InStorageBLL. AddNew and Edit open InStorageDetailForm as a modal dialog, in add or update mode.
 * Delete passes the selected rows to the same BLL instance. The grid columns are registered once,
 * in the constructor.
 */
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
            // ApplicatUserId limits results to orders applied for by the current login's StaffId;
            // the BLL fills total, which the base form uses for paging.
            return _inStorageBLL.QueryInStorages(new StorageQueryParam { pageIndex = pageIndex, pageSize = pageSize, Token = Session.Token, Data = new InStorageInfo { No = keyword, ApplicatUserId = Session.LoginUser.StaffId } }, out total);
        }

        protected override void AddNew()
        {
            new InStorageDetailForm { BtnFunction = BtnFunctionType.AddFunction, InStorageInfo = new InStorageInfo() }.ShowDialog();
        }

        protected override void Edit(object row)
        {
            // The full order is reloaded by Id instead of using the grid row, so the dialog edits
            // freshly fetched data; the row must be an InStorageInfo or the cast throws.
            new InStorageDetailForm { BtnFunction = BtnFunctionType.UpdateFunction, InStorageInfo = _inStorageBLL.GetInStorageInfoById(((InStorageInfo)row).Id) }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _inStorageBLL.DeleteInStorage(rows.Cast<InStorageInfo>().ToList());
            // Only a non-null result with result == 1 counts as success; a null result is treated
            // as failure.
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            AddColumn("No", "入库单号");
            AddColumn("TypeStr", "类型");
            AddColumn("StrState", "状态");
            AddColumn("InPersonName", "入库员");
            AddColumn("PurchaseName", "采购员");
            AddColumn("ContractNo", "合同号");
            AddColumn("ApplicatDate", "申请日期");
            this.Name = "InStorageListForm";
            this.Text = "我的入库单";
        }
    }
}
