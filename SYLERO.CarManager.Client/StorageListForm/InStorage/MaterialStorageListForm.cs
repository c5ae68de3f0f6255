/*
 * Review list of submitted in-storage and return orders from all applicants, in the states listed
 * in Query, searchable by order number. Add and delete are hidden and the edit button is
 * relabelled, so the form only opens orders for review. Edit reloads the chosen order and opens
 * MaterialStorageDetailForm on it.
 */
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
            // Unlike InStorageListForm, no applicant filter is set, so orders from every user
            // appear; only orders in these six states are returned.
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
            // A new InStorageBLL loads the full order by Id, because this form's own BLL is
            // MaterialStorageBLL.
            InStorageInfo info = new InStorageBLL().GetInStorageInfoById(((InStorageInfo)row).Id);
            // Whether Type equals 1 is passed to the constructor as a bool and picks the detail
            // form's mode.
            new MaterialStorageDetailForm(info.Type == 1) { StrorageInfo = info }.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.simpleButton_Edit.Text = "审核";
            AddColumn("No", "入库单号");
            AddColumn("TypeStr", "类型");
            AddColumn("StrState", "状态");
            AddColumn("InPersonName", "入库员");
            AddColumn("PurchaseName", "采购员");
            AddColumn("IsInputStr", "是否录入");
            AddColumn("ApplicatDate", "申请日期");
            this.Name = "MaterialStorageListForm";
            this.Text = "审核入库";
        }
    }
}
