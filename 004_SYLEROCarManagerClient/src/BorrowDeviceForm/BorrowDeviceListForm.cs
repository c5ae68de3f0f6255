using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.BorrowBLLs;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Client.StorageListForm.Borrow;
using SYLERO.CarManager.Client.StorageListForm.Return;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.BorrowDeviceForm
{
    /// <summary>
    /// 借还料信息：借料单列表，添加、修改打开借料单，还料打开还料单
    /// </summary>
    public class BorrowDeviceListForm : ListForm
    {
        private OutStorageBLL _outStorageBLL = new OutStorageBLL();

        public BorrowDeviceListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return new BorrowBll().GetAllBorrowOrderInfos(pageIndex, pageSize, keyword, out total);
        }

        protected override void AddNew()
        {
            new BorrowMainForm(new OutStorageInfo { Type = 1 }, ViewMode.Add).ShowDialog();
        }

        protected override void Edit(object row)
        {
            OutStorageInfo order = _outStorageBLL.GetOutStorageInfoById(((OutStorageInfo)row).Id);
            new BorrowMainForm(order, order.Statue == StatueType.新增 || order.Statue == StatueType.退回 ? ViewMode.Edit : ViewMode.Display).ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _outStorageBLL.DeleteOutInfo(rows.Cast<OutStorageInfo>().ToList());
            return result != null && result.result == 1;
        }

        private void simpleButton_Return_Click(object sender, EventArgs e)
        {
            var row = gridView.GetFocusedRow() as OutStorageInfo;
            if (row == null)
                return;
            int total;
            OutStorageInfo order = _outStorageBLL.GetOutStorageInfoById(row.Id);
            new ReturnMainForm(order, new BorrowBll().GetReturnOrdersInfo(1, 1, "", order.Id, out total).FirstOrDefault()).ShowDialog();
            RefreshGrid();
        }

        private void InitializeComponent()
        {
            this.simpleButton_Return = new DevExpress.XtraEditors.SimpleButton();
            // 
            // simpleButton_Return
            // 
            this.simpleButton_Return.Location = new System.Drawing.Point(640, 8);
            this.simpleButton_Return.Name = "simpleButton_Return";
            this.simpleButton_Return.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Return.Text = "还料";
            this.simpleButton_Return.Click += new System.EventHandler(this.simpleButton_Return_Click);
            this.panelControl_Top.Controls.Add(this.simpleButton_Return);
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_StrState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ApplicatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RebackDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_No.Caption = "借料单号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.VisibleIndex = 0;
            this.gridColumn_StrState.Caption = "状态";
            this.gridColumn_StrState.FieldName = "StrState";
            this.gridColumn_StrState.VisibleIndex = 1;
            this.gridColumn_ApplicatUserName.Caption = "借料人";
            this.gridColumn_ApplicatUserName.FieldName = "ApplicatUserName";
            this.gridColumn_ApplicatUserName.VisibleIndex = 2;
            this.gridColumn_ProjectName.Caption = "项目名称";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.VisibleIndex = 3;
            this.gridColumn_ApplicatDate.Caption = "申请日期";
            this.gridColumn_ApplicatDate.FieldName = "ApplicatDate";
            this.gridColumn_ApplicatDate.VisibleIndex = 4;
            this.gridColumn_RebackDate.Caption = "归还日期";
            this.gridColumn_RebackDate.FieldName = "RebackDate";
            this.gridColumn_RebackDate.VisibleIndex = 5;
            this.gridColumn_Remark.Caption = "借用理由";
            this.gridColumn_Remark.FieldName = "Remark";
            this.gridColumn_Remark.VisibleIndex = 6;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No, this.gridColumn_StrState, this.gridColumn_ApplicatUserName, this.gridColumn_ProjectName, this.gridColumn_ApplicatDate, this.gridColumn_RebackDate, this.gridColumn_Remark});
            this.Name = "BorrowDeviceListForm";
            this.Text = "借还料信息";
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_Return;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StrState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplicatDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RebackDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Remark;
    }
}
