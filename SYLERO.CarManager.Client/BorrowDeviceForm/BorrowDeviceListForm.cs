/*
 * Supplies the ListForm hooks for the borrow-order list: a paged query through BorrowBll, add and
 * edit through BorrowMainForm, and batch delete through the shared OutStorageBLL. A 还料 button
 * opens ReturnMainForm for the focused borrow order and reloads the grid once that dialog closes.
 */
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
        /// <summary>
        /// Shared by Edit, Delete and the return button for reloading orders by Id and for deleting
        /// them.
        /// </summary>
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
            // Edit reloads the order by Id instead of using the grid row. Only orders in state 新增
            // or 退回 open editable; any other state opens read-only.
            OutStorageInfo order = _outStorageBLL.GetOutStorageInfoById(((OutStorageInfo)row).Id);
            new BorrowMainForm(order, order.Statue == StatueType.新增 || order.Statue == StatueType.退回 ? ViewMode.Edit : ViewMode.Display).ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _outStorageBLL.DeleteOutInfo(rows.Cast<OutStorageInfo>().ToList());
            // A null result, or any result code other than 1, counts as a failed delete.
            return result != null && result.result == 1;
        }

        private void simpleButton_Return_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row that is not an OutStorageInfo, the button does
            // nothing.
            var row = gridView.GetFocusedRow() as OutStorageInfo;
            if (row == null)
                return;
            int total;
            OutStorageInfo order = _outStorageBLL.GetOutStorageInfoById(row.Id);
            // 借料单尚未入库的还料单；都已入库或没有时，新建还料单
            new ReturnMainForm(order, new BorrowBll().GetReturnOrdersInfo(1, int.MaxValue, "", order.Id, out total).FirstOrDefault(r => r.Statue != StatueType.已入库)).ShowDialog();
            // ShowDialog blocks until the return dialog closes, so this refresh shows any status
            // it changed.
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
            AddColumn("No", "借料单号");
            AddColumn("StrState", "状态");
            AddColumn("ApplicatUserName", "借料人");
            AddColumn("ProjectName", "项目名称");
            AddColumn("ApplicatDate", "申请日期");
            AddColumn("RebackDate", "归还日期");
            AddColumn("Remark", "借用理由");
            this.Name = "BorrowDeviceListForm";
            this.Text = "借还料信息";
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_Return;
    }
}
