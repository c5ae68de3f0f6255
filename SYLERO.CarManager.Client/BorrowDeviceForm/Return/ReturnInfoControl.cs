/*
 * Edits a return record held in _instorages, whose Materials list is shown in a master grid with a
 * nested list of storage positions (入库明细) under each row. SetReturnInfo loads the record, fills
 * gaps from the borrow record, fills both staff combo boxes and binds the grid to
 * _instorages.Materials. The grid handlers and buttons change that same list in place.
 * GetReturnInfo copies the header fields back and returns the same object. SetEnable, the QR
 * button and the totals handler all read _instorages, so SetReturnInfo should run before them, and
 * Checked compares the materials against a freshly loaded borrow record.
 */
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Client.DeviceForm;
using SYLERO.CarManager.Client.InvalidOperationForm;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.BLL;
namespace SYLERO.CarManager.Client.BorrowDeviceForm.Return
{
    public partial class ReturnInfoControl : UserControl
    {
        public Image Img { get; private set; }
        /// <summary>
        /// Loads the return record by Id and creates the per-unit stock-extension rows used by the
        /// QR button.
        /// </summary>
        InStorageBLL _inStorageBLL;
        StaffListFormBLL _staffListFormBLL;
        /// <summary>
        /// The record being edited; it starts empty and SetReturnInfo replaces it. Its Materials
        /// list is the grid's data source, so every add or remove here shows in the grid after
        /// RefreshDataSource.
        /// </summary>
        InStorageInfo _instorages = new InStorageInfo();

        /// <summary>
        /// Background colour RowStyle gives to rows whose BackNum is above zero.
        /// </summary>
        Color red = Color.FromArgb(255, 151, 147);
        /// <summary>
        /// Raised with a null sender and null args after a device is assigned to a row and after
        /// any detail-cell edit.
        /// </summary>
        public event EventHandler AddDeviceInfosEvent;
        /// <summary>
        /// The button-edit Click handlers are attached here rather than in the designer. The
        /// indicator column is widened to 35 so the row numbers drawn by CustomDrawRowIndicator
        /// fit.
        /// </summary>
        public ReturnInfoControl()
        {
            InitializeComponent();
            _inStorageBLL = new InStorageBLL();
            _staffListFormBLL = new StaffListFormBLL();
            this.repositoryItemButtonEdit1.Click += RepositoryItemButtonEdit1_Click;
            this.repositoryItemButtonEdit2.Click += RepositoryItemButtonEdit2_Click;
            this.repositoryItemButtonEdit5.Click += RepositoryItemButtonEdit5_Click;
            this.repositoryItemButtonEdit6.Click += RepositoryItemButtonEdit6_Click;
            DrawRowIndicator(gridView);

        }

        /// <summary>
        /// QR button: takes the focused row of the grid's main view. Stock-extension rows are
        /// created only when none exist yet for this material's Id, one per unit of Num, each with
        /// a new GUID as its code. For example, Num 3 gives three rows, and a second click finds
        /// them and adds none. Person names come from _instorages.
        /// </summary>
        private void RepositoryItemButtonEdit5_Click(object sender, EventArgs e)
        {
            var obj = sender as DevExpress.XtraEditors.ButtonEdit;
            DevExpress.XtraGrid.GridControl gridControl = obj.Parent as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            var mate = gridView.GetFocusedRow() as Material;

            if (!_inStorageBLL.GetResDeviceStockExtendByInMaterialInfoId(mate.Id).Any())
            {
                mate.IsCreatRecord = true;
                for (int i = 0; i < mate.Num; i++)
                {
                    _inStorageBLL.AddDeviceStockExtend(new DeviceStockExtend
                    {
                        DeviceId = mate.DeviceId,
                        InMaterialInfoId = mate.Id,
                        InStorageId = mate.InStorageId,
                        DeviceCode = Guid.NewGuid().ToString(),
                        IsOutStock = false,
                        FactoryId = mate.FactoryId,
                        Price = mate.Price,
                        InPersonName = _instorages.InPersonName,
                        KuguanName = _instorages.StockPersonName,
                        PurchaseName = _instorages.PurchaseName,
                        IsScrap = false,
                        
                    });
                }

            }



            // The QR form opens without blocking, so the grid stays usable while it is open.
            CreateQRCodeForm createQRCodeForm = new CreateQRCodeForm(mate);

            createQRCodeForm.StartPosition = FormStartPosition.CenterScreen;
            createQRCodeForm.Show();
        }

        /// <summary>
        /// Add-position button: appends a new position that copies the focused material's device
        /// identity and links back through InMaterialInfoId, leaving its quantity at the type's
        /// default. The refresh and re-expand make the new child row visible at once.
        /// </summary>
        private void RepositoryItemButtonEdit6_Click(object sender, EventArgs e)
        {
            var mate = this.gridView.GetRow(this.gridView.FocusedRowHandle) as Material;
            if (mate == null)
            {
                return;
            }
            mate.入库明细.Add(new PositionOfInMaterialInfo
            {
                DeviceId = mate.DeviceId,
                DeviceName = mate.DeviceName,
                DeviceNo = mate.DeviceNo,
                ModelName = mate.ModelName,
                InMaterialInfoId = mate.Id
            });
            gridControl_Materials.RefreshDataSource();
            gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// The borrow record is reloaded by Id, so ReturnNum reflects what is stored rather than
        /// the caller's copy. Each material must have Num above zero, a matching borrow line by
        /// OutMaterialId, and Num plus the already returned amount no larger than the borrowed Num.
        /// For example, with 10 borrowed and 7 returned, 4 is rejected (11 &gt; 10) and 3 passes.
        /// The first failure shows a warning and returns false.
        /// </summary>
        internal bool Checked(OutStorageInfo arg)
        {
            arg = new OutStorageBLL().GetOutStorageInfoById(arg.Id);
            if (_instorages.Materials == null || _instorages.Materials.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("物料信息不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            for (int i = 0; i < _instorages.Materials.Count; i++)
            {
                if (_instorages.Materials[i].Num <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("物料数量不能小于等于零", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                int index = arg.OutMaterials.FindIndex(m => m.Id == _instorages.Materials[i].OutMaterialId);
                if (index<0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("所选物料信息，未能再对应借料单中找到", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (_instorages.Materials[i].Num +arg.OutMaterials[index].ReturnNum>arg.OutMaterials[index].Num)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("还料数量大于借料数量，请重新填写", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Delete-position button: the focused view is the detail view that was clicked. Its
        /// SourceRowHandle is the parent row's handle in gridView, which finds the owning Material,
        /// and the focused detail entry is removed from that material's list.
        /// </summary>
        private void RepositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView masterView = this.gridControl_Materials.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            Material _material = gridView.GetRow(masterView.SourceRowHandle) as Material;
            PositionOfInMaterialInfo _Position = masterView.GetRow(masterView.FocusedRowHandle) as PositionOfInMaterialInfo;
            if (_material == null)
            {
                return;
            }
            _material.入库明细.Remove(_Position);
            gridControl_Materials.RefreshDataSource();
            // Re-expands the master row after the refresh so the remaining positions stay visible.
            gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }

        /// <summary>
        /// Device-pick handler: acts only when exactly one row is selected. When that row already
        /// has a DeviceNo, the user must confirm the replacement first.
        /// </summary>
        private void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var selectRows = gridView.GetSelectedRows();
            if (selectRows.Count() == 1)
            {
                var mate = this.gridView.GetRow(selectRows[0]) as Material;
                if (!string.IsNullOrEmpty(mate.DeviceNo))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("该物料存在，是否修改", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                var devList = new DeviceInfoListForm();
                devList.Material = mate;
                devList.StartPosition = FormStartPosition.CenterParent;
                devList.ShowDialog();
                // A null NewDeviceInfo after the modal dialog means nothing was chosen, and the
                // row is left unchanged.
                if (devList.NewDeviceInfo == null)
                {
                    return;
                }
                mate.DeviceId = devList.NewDeviceInfo.Id;
                mate.DeviceNo = devList.NewDeviceInfo.No;
                mate.DeviceName = devList.NewDeviceInfo.Name;
                mate.TypeId = devList.NewDeviceInfo.TypeId;
                mate.TypeName = devList.NewDeviceInfo.TypeName;
                mate.ModelName = devList.NewDeviceInfo.Model;
                mate.Unit = devList.NewDeviceInfo.Unit;
                mate.Describe = devList.NewDeviceInfo.Describe;
                gridControl_Materials.RefreshDataSource();
                // Lets the host react once the row's device fields have been replaced.
                AddDeviceInfosEvent?.Invoke(null, null);

            }
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Removes the focused Material from _instorages.Materials. Any exception is swallowed, so
        /// a failed removal leaves the grid as it was without a message.
        /// </summary>
        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                var mate = this.gridView.GetRow(this.gridView.FocusedRowHandle) as Material;
                if (mate == null)
                {
                    return;
                }
                _instorages.Materials.Remove(mate);
                gridControl_Materials.RefreshDataSource();

            }
            catch
            { }
        }

        /// <summary>
        /// Detail-cell handler: the parent Material is found through the detail view's
        /// SourceRowHandle. Only edits in the column captioned "入库数量" trigger the check that all
        /// positions' Num together stay within QualifiedNum. For example, positions of 4 and 3
        /// against QualifiedNum 6 give 7 &gt; 6 and a warning, but the entered value is kept.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView masterView = this.gridControl_Materials.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            Material _material = gridView.GetRow(masterView.SourceRowHandle) as Material;

            if (e.Column.Caption == "入库数量")
            {
                int num = 0;
                _material.入库明细.ForEach(n => num += n.Num);
                if (num > _material.QualifiedNum)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}的库位入库总数大于合格数，请检查", _material.DeviceName));
                }
            }

            AddDeviceInfosEvent?.Invoke(null, null);
        }

        /// <summary>
        /// Master-cell handler: rounds Amount, TaxAmount and Price of the materials to two decimals
        /// by formatting with "#0.00" and parsing back, for example 12.346 becomes 12.35. Footer
        /// totals come from the single row when there is one and from a running sum when there are
        /// more. An empty list skips both branches and shows 0.00.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            gridControl_Materials.RefreshDataSource();
            decimal amount = 0;
            decimal taxAmount = 0;
            decimal p = 0;
            var dStr = "";
            if (_instorages.Materials.Count == 1)
            {
                //不含税总价
                dStr = _instorages.Materials[0].Amount.ToString("#0.00");
                decimal.TryParse(dStr, out amount);
                _instorages.Materials[0].Amount = amount;

                //含税总价
                dStr = _instorages.Materials[0].TaxAmount.ToString("#0.00");
                decimal.TryParse(dStr, out taxAmount);
                _instorages.Materials[0].TaxAmount = taxAmount;

                //单价
                dStr = _instorages.Materials[0].Price.ToString("#0.00");
                decimal.TryParse(dStr, out p);
                _instorages.Materials[0].Price = p;

                // For users whose staff Position is 6, BackNum is set to Num minus QualifiedNum,
                // so 10 and 8 give 2.
                if (Session.LoginUser.StaffInfo.Position == 6)
                {
                    _instorages.Materials[0].BackNum = (_instorages.Materials[0]).Num - _instorages.Materials[0].QualifiedNum;
                }
            }
            if (_instorages.Materials.Count > 1)
            {
                for (int i = 0; i < _instorages.Materials.Count; i++)
                {
                    //不含税总价
                    dStr = _instorages.Materials[i].Amount.ToString("#0.00");
                    decimal.TryParse(dStr, out p);
                    _instorages.Materials[i].Amount = p;
                    amount += p;

                    //含税总价
                    dStr = _instorages.Materials[i].TaxAmount.ToString("#0.00");
                    decimal.TryParse(dStr, out p);
                    _instorages.Materials[i].TaxAmount = p;
                    taxAmount += p;

                    //单价
                    dStr = _instorages.Materials[i].Price.ToString("#0.00");
                    decimal.TryParse(dStr, out p);
                    _instorages.Materials[i].Price = p;

                    if (Session.LoginUser.StaffInfo.Position == 6)
                    {
                        _instorages.Materials[this.gridView.FocusedRowHandle].BackNum = (_instorages.Materials[this.gridView.FocusedRowHandle]).Num - _instorages.Materials[this.gridView.FocusedRowHandle].QualifiedNum;
                    }
                }
            }
            // GetReturnInfo parses these two texts back into the record's totals.
            textEdit_Amount.Text = amount.ToString("#0.00");
            textEdit_TaxAmount.Text = taxAmount.ToString("#0.00");
        }
        // gv表示当前gridview对象
        // width表示你想要设置的宽度
        public void DrawRowIndicator(DevExpress.XtraGrid.Views.Grid.GridView gv, int width = 35)
        {
            // Only sets the width; the numbers themselves are drawn by
            // gridView_CustomDrawRowIndicator.
            gv.IndicatorWidth = width;
        }

        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers; negative handles, which are not data rows, keep their
            // default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

        }

        private void gridView_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Every master row's detail level uses gridView1 as its view, matching the "Level1"
            // level node set up on the grid control.
            e.DefaultView = gridView1;
        }

        /// <summary>
        /// For the row being styled, reads BackNum's display text and paints the row red when it
        /// parses to a number above zero. Empty or non-numeric text keeps the default look, and a
        /// null text stops the scan. Exceptions are swallowed so styling never interrupts painting.
        /// </summary>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                var num = this.gridView.RowCount;

                var hs = "";
                for (int i = 0; i < num; i++)
                {
                    hs = this.gridView.GetRowCellDisplayText(i, "BackNum");
                    if (hs == null)
                        return;
                    int ii = 0;
                    if (e.RowHandle == i && int.TryParse(hs, out ii))
                    {
                        if (ii > 0)
                        {
                            e.Appearance.BackColor = red;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        public void SetReturnInfo(InStorageInfo iStorageInfo, OutStorageInfo outStorageInfo)
        {
            if (iStorageInfo != null)
            {
                // Reloads the record by Id and keeps the passed object only when nothing is found;
                // a null argument starts a blank record instead.
                var loaded = _inStorageBLL.GetInStorageInfoById(iStorageInfo.Id);
                if (loaded != null)
                {
                    iStorageInfo = loaded;
                }
                _instorages = iStorageInfo;
            }
            else
            {
                iStorageInfo = new InStorageInfo();
                _instorages = iStorageInfo;
            }
            // Applicant, borrow Id and borrow number are taken from outStorageInfo only where the
            // return record has no value yet (empty string or Id not above zero), so saved values
            // are never overwritten.
            iStorageInfo.ApplicatUserNo = string.IsNullOrEmpty(iStorageInfo.ApplicatUserNo) ? outStorageInfo.ApplicatUserNo : iStorageInfo.ApplicatUserNo;
            iStorageInfo.ApplicatUserId = iStorageInfo.ApplicatUserId <= 0 ? outStorageInfo.ApplicatUserId : iStorageInfo.ApplicatUserId;
            iStorageInfo.OutStorageId = iStorageInfo.OutStorageId > 0 ? iStorageInfo.OutStorageId : outStorageInfo.Id;
            iStorageInfo.OutStorageNo = !string.IsNullOrEmpty(iStorageInfo.OutStorageNo) ? iStorageInfo.OutStorageNo : outStorageInfo.No;
            textEdit_No.Text = iStorageInfo.No;
            textEdit_OutStorageNo.Text = iStorageInfo.OutStorageNo;
            textEdit_PZ.Text = iStorageInfo.DeviceVoucher;

            textEdit_Amount.Text = iStorageInfo.Amount.ToString("#0.00");
            textEdit_TaxAmount.Text = iStorageInfo.TaxAmount.ToString("#0.00");
            int total = 0;
            // Fetches all staff in one page (page 1, size int.MaxValue) for both combo boxes.
            var list = _staffListFormBLL.QueryByKeyWord(1, int.MaxValue, "", out total);
            comboBox_borrow.DataSource = list;
            // The second box gets its own list copy so the two boxes do not share one binding
            // position and can select different people.
            comboBox1.DataSource = list.ToList();
            comboBox_borrow.DisplayMember = "Name";
            comboBox1.DisplayMember = "Name";
            var borrowStaff = _staffListFormBLL.GetStaffInfoById(outStorageInfo.ApplicatUserId);
            // The handler falls back to the logged-in user when InPersonId matches no staff.
            var staff = _staffListFormBLL.GetStaffInfoById(iStorageInfo.InPersonId);
            if (borrowStaff==null)
                borrowStaff = new StaffInfo();
            if (staff==null)
                staff=Session.LoginUser.StaffInfo;

            // Selection has to use the instance from the bound list, so the staff are matched by
            // Id against it.
            borrowStaff = list.FirstOrDefault(s => s.Id == borrowStaff.Id);

            comboBox_borrow.SelectedItem = borrowStaff;

            if (staff != null)
                staff = list.FirstOrDefault(s => s.Id == staff.Id);
            else
            {
                staff = list.FirstOrDefault(s => s.Id == Session.LoginUser.StaffInfo.Id);
            }
            comboBox1.SelectedItem = staff;
            // Binding to _instorages.Materials ties the grid to the list that the other methods
            // change.
            gridControl_Materials.DataSource = _instorages.Materials;
        }

        public InStorageInfo GetReturnInfo()
        {
            // Copies the header fields back into _instorages and returns that same object, not a
            // copy. A handler must be selected in comboBox1 first, which ContentValid checks by
            // its text.
            _instorages.No = textEdit_No.Text.Trim();
            _instorages.DeviceVoucher = textEdit_PZ.Text.Trim();

            var staffInfo = comboBox1.SelectedItem as StaffInfo;

            _instorages.InPersonName = staffInfo.Name;
            _instorages.InPersonNo = staffInfo.No;
            _instorages.InPersonId = staffInfo.Id;
            _instorages.ApplicatDate = DateTime.Now;
            _instorages.DateTime = DateTime.Now;
            var  borrowStaff = comboBox_borrow.SelectedItem as StaffInfo;
            // Falls back to the current user's Id when no borrower is selected or the selected one
            // has Id 0.
            _instorages.BorrowId = borrowStaff == null || borrowStaff.Id == 0 ? Session.LoginUser.StaffInfo.Id : borrowStaff.Id;

            decimal amount, taxAmount;
            // Totals are parsed from the footer text; text that does not parse leaves 0.
            decimal.TryParse(textEdit_Amount.Text, out amount);
            _instorages.Amount = amount;
            decimal.TryParse(textEdit_TaxAmount.Text, out taxAmount);
            _instorages.TaxAmount = taxAmount;
            _instorages.Type = 1;
            return _instorages;
        }
        /// <summary>
        /// 设置编辑状态
        /// </summary>
        public void SetEnable(bool isEnable)
        {
            // isEnable controls the voucher and total fields and the delete button. Num becomes
            // editable when the current user is the applicant and the status is ApplicatWarehouse
            // or Reject, or always when the user's Position is 1 or 7.
            textEdit_PZ.Properties.ReadOnly = !isEnable;
            textEdit_TaxAmount.Properties.ReadOnly = !isEnable;
            textEdit_Amount.Properties.ReadOnly = !isEnable;

            simpleButton_Delete.Visible = isEnable;
            gridColumn_Num.OptionsColumn.AllowEdit = false;
            if (Session.LoginUser.StaffInfo.Id == _instorages.ApplicatUserId && (_instorages.Statue == StatueType.ApplicatWarehouse || _instorages.Statue == StatueType.Reject))
            {
                gridColumn_Num.OptionsColumn.AllowEdit = isEnable;
            }

            // Users with other positions lose the add, QR and delete-position columns, and every
            // detail column becomes read-only.
            if (Session.LoginUser.StaffInfo.Position != 1 && Session.LoginUser.StaffInfo.Position != 7)
            {
                gridColumn_Add.Visible = false;
                gridColumn_recode.Visible = false;
                gridColumn_delete.Visible = false;
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView1.Columns)
                {
                    item.OptionsColumn.ReadOnly = true;
                }
            }
            else
            {
                gridColumn_Num.OptionsColumn.AllowEdit = true;
            }

            // Users whose Position is not 6 cannot edit BackNum or QualifiedNum, and those columns
            // are hidden while the status is ApplicatWarehouse.
            if (Session.LoginUser.StaffInfo.Position!=6)
            {
                if (_instorages.Statue==StatueType.ApplicatWarehouse)
                {
                    gridColumn_BackNum.Visible=false;
                    gridColumn_QualifiedNum.Visible=false;
                }
                gridColumn_BackNum.OptionsColumn.AllowEdit=false;
                gridColumn_QualifiedNum.OptionsColumn.AllowEdit=false;
            }
        }

        /// <summary>
        /// 填充表单
        /// </summary>
        /// <param name="material"></param>
        public bool AddDevice(Material material)
        {
            // Appends the material and refreshes the grid; any exception, for example from a null
            // Materials list, returns false.
            try
            {
                _instorages.Materials.Add(material);
                this.gridControl_Materials.RefreshDataSource();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 检查数据是否完整
        /// </summary>
        /// <returns></returns>
        public bool ContentValid()
        {
            // Only the handler box is checked, and only that its text is not blank.
            if (string.IsNullOrEmpty(comboBox1.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("经办人不能为空...", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the fields for display from arg and binds the grid to arg.Materials, leaving
        /// _instorages unchanged. The borrow number is loaded by OutStorageId, and the borrower's
        /// name is empty when BorrowId matches no staff. Totals use default decimal formatting
        /// rather than two decimals.
        /// </summary>
        public void SetViewText(InStorageInfo arg)
        {
            textEdit_No.Text = arg.No;
            textEdit_PZ.Text = arg.DeviceVoucher;
            textEdit_OutStorageNo.Text = new OutStorageBLL().GetOutStorageInfoById(arg.OutStorageId).No;
            comboBox1.Text = arg.ApplicatUserName;
            var staff = new StaffListFormBLL().GetStaffInfoById(arg.BorrowId);
            comboBox_borrow.Text = staff == null ? string.Empty : staff.Name;
            gridControl_Materials.DataSource = arg.Materials;
            textEdit_TaxAmount.Text = arg.TaxAmount.ToString();
            textEdit_Amount.Text = arg.Amount.ToString();
        }
    }
}
