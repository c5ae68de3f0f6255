/*
 * Controls which fields of the stock-in request form can be edited, and moves data between the
 * form's controls and the shared `_instorages` object. Edit and visibility rules combine the
 * request status, the logged-in user's right level and staff position, and a flag from the caller.
 * `SetTextEditValue` fills the controls and then adopts the given object as `_instorages`, and
 * `GetInStorageInfo` validates the controls and writes them back into that same object. The grid
 * is bound to `_instorages.Materials`, so row edits land in the object directly. The column rules
 * in `EnableControl` read `_instorages.Statue` and `Materials`, so the object should be set before
 * they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using SYLERO.CarManager.BLL;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    /// <summary>
    /// 制单界面入库申请
    /// </summary>
    public partial class InStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 根据当前申请单状态更改单价字段是否可修改
        /// </summary>
        /// <param name="status"></param>
        public void ChangePrice(StatueType status)
        {
            // `&&` binds tighter than `||`, so price, amount and tax amount become editable in
            // three cases: a middle-right user at staff position 1 on an order-checked request,
            // any not-created request, or a right-0 user on an order-checked request. Every other
            // case locks all three columns. When `StaffInfo` is null, `?.` yields null, so the
            // first test is false.
            if (Session.LoginUser.Right == CommonConstant.USER_RIGHT_MIDDLE && Session.LoginUser.StaffInfo?.Position == 1 && status == StatueType.OrderChecked)
                gridColumn_Price.OptionsColumn.AllowEdit = gridColumn_Amount.OptionsColumn.AllowEdit =
                    gridColumn_TaxAmount.OptionsColumn.AllowEdit = true;
            //总经理更改金额
            else if(status == StatueType.NotCreate || Session.LoginUser.Right == 0 && status == StatueType.OrderChecked)
                gridColumn_Price.OptionsColumn.AllowEdit = gridColumn_Amount.OptionsColumn.AllowEdit =
                    gridColumn_TaxAmount.OptionsColumn.AllowEdit = true;
            else
                gridColumn_Price.OptionsColumn.AllowEdit = gridColumn_Amount.OptionsColumn.AllowEdit =
                    gridColumn_TaxAmount.OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        ///设置入库单号
        /// </summary>
        /// <param name="inStoragNo"></param>
        public void SetInStoragNo(string inStoragNo)
        {
            textEdit_No.Text = inStoragNo;
        }


        /// <summary>
        ///获取入库信息
        /// </summary>
        /// <returns></returns>
        public InStorageInfo GetInStorageInfo()
        {
            // When validation fails, the method returns null and leaves `_instorages` unchanged,
            // so callers must check the result before saving.
            if (ContentValid())
            {
                _instorages.No = textEdit_No.Text.Trim();
                _instorages.OrderNo = textEdit_OrderNo.Text.Trim();
                _instorages.OrderDate = dateEdit_OrderDate.Value;
                _instorages.FactoryName = comboBox_FactoryName.Text.Trim();
                _instorages.PurchaseName = staffNameText.Text;
                _instorages.PurchasePhone = phoneFormat_Cellphone.Text.Trim();
                _instorages.PurchaseWay = textEdit_PurchaseWay.Text.Trim();
                _instorages.Contract = textEdit_Contract.Text.Trim();
                _instorages.ContractNo = textEdit_ContractNo.Text.Trim();
                _instorages.InPersonName = textEdit_InPersonName.Text.Trim();
                _instorages.DeviceVoucher = textEdit_PZ.Text.Trim();
                // The handler number and id are only overwritten when the name box carries a
                // `Tag`. Otherwise the values already on `_instorages` are kept.
                if (textEdit_InPersonName.Tag != null)
                {
                    _instorages.InPersonNo = textEdit_InPersonName.Tag.ToString().Trim();
                    _instorages.InPersonId = textEdit_InPersonName.Staffer.Id;
                }
                // The applicant is stamped only while the request is not yet created, so later
                // saves keep the original applicant.
                if (_instorages.Statue == StatueType.NotCreate)
                {
                    _instorages.ApplicatUserId = Session.LoginUser.StaffId;
                }
                // Both the application date and the record time are reset to the current time on
                // every call, not only on creation.
                _instorages.ApplicatDate = DateTime.Now;
                _instorages.DateTime = DateTime.Now;
                decimal result;
                // `TryParse` sets `result` to 0 when parsing fails, so empty or non-numeric text
                // is saved as 0. For example, "12.50" gives 12.50 and "abc" gives 0. The same
                // variable is reused for the tax amount.
                decimal.TryParse(textEdit_Amount.Text, out result);
                _instorages.Amount = result;
                decimal.TryParse(textEdit_TaxAmount.Text, out result);
                _instorages.TaxAmount = result;
                return _instorages;
            }
            return null;
        }

        /// <summary>
        /// 打印的时候 将图片插入到关键区域的正下方
        /// </summary>
        /// <param name="RangeName"></param>
        /// <param name="sheet"></param>
        /// <param name="PicturePath"></param>
        public void InsertPicture(string RangeName, _Worksheet sheet, string PicturePath)
        {
            //letter E33
            Range r = (Range)sheet.Range[RangeName];
            //select to E33
            r.Select();
            //top is the Y coordinte of E33 ,left is the X coordinte of E33
            float Top = Convert.ToSingle(r.Top - 5);
            //width is the widht of E33
            float left = Convert.ToSingle(r.MergeArea.Width);
            float height = Convert.ToSingle(r.Height);
            float width = Convert.ToSingle(r.Width);

            // The picture's left edge aligns with the range's left edge, and its top sits 5 points
            // above the range's top.
            float Left = Convert.ToSingle(r.Left);
            //and then ,in order to print the stamp which is a picture,Add a picture on the excel
            try
            {
                // The picture is embedded rather than linked and has a fixed size of 70 by 25
                // points. Any exception, such as a missing image file, is swallowed, so printing
                // continues without the picture.
                sheet.Shapes.AddPicture(PicturePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, Left, Top, 70, 25);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 判断物品是否空
        /// </summary>
        /// <returns></returns>
        public bool MaterialIsNotNull()
        {
            // Returns true when the current request has at least one material row. It needs
            // `_instorages` and its `Materials` list to be non-null.
            if (_instorages.Materials.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 刷新GridViewl
        /// </summary>
        /// <param name="inStorage"></param>
        public void GridViewRefresh(InStorageInfo inStorage)
        {
            // The grid and `_instorages` share the same list instance, so edits made in the grid
            // show up in `_instorages.Materials` without copying.
            gridControl_Materials.DataSource = inStorage.Materials;
            _instorages.Materials = inStorage.Materials;
        }
        /// <summary>
        ///设置文本框内容
        /// </summary>
        /// <param name="inStorage"></param>
        public void SetTextEditValue(InStorageInfo inStorage)
        {
            textEdit_No.Text = inStorage.No;
            textEdit_OrderNo.Text = inStorage.OrderNo;
            // A default `OrderDate` equal to `DateTime.MinValue` is shown as empty text instead of
            // the earliest possible date.
            dateEdit_OrderDate.Text = inStorage.OrderDate.Date == DateTime.MinValue ? "" : inStorage.OrderDate.Date.ToShortDateString();
            textEdit_ContractNo.Text = inStorage.ContractNo;
            textEdit_Contract.Text = inStorage.Contract;
            comboBox_FactoryName.Text = inStorage.FactoryName;
            phoneFormat_Cellphone.Text = inStorage.PurchasePhone;
            textEdit_PurchaseWay.Text = inStorage.PurchaseWay;
            textEdit_InPersonName.Text = inStorage.InPersonName;
            textEdit_InPersonName.Tag = inStorage.InPersonNo;
            StaffInfo staff = null;
            // The handler is looked up by id when the id is positive, and otherwise by staff
            // number.
            if (inStorage.InPersonId > 0)
                staff = _staffListFormBLL.GetStaffInfoById(inStorage.InPersonId);
            else
                staff = _staffListFormBLL.GetStaffInfoByNo(inStorage.InPersonNo);
            textEdit_InPersonName.Staffer = staff;
            gridControl_Materials.DataSource = inStorage.Materials;
            // "#0.00" always prints two decimals and at least one integer digit, for example
            // 1234.5 becomes "1234.50" and 0 becomes "0.00".
            textEdit_TaxAmount.Text = inStorage.TaxAmount.ToString("#0.00");
            textEdit_Amount.Text = inStorage.Amount.ToString("#0.00");
            staffNameText.Text = inStorage.PurchaseName;
            textEdit_PZ.Text = inStorage.DeviceVoucher;
            // Assigned last, so the passed object becomes the state that `GetInStorageInfo`,
            // `EnableControl` and the row methods work on from now on.
            _instorages = inStorage;
        }

        /// <summary>
        ///控件是否可用
        /// </summary>
        /// <param name="flag"></param>
        public void EnableControl(bool flag = true)
        {
            //采购单号
            textEdit_OrderNo.ReadOnly = !flag;
            //采购日期
            dateEdit_OrderDate.Enabled = flag;
            //合同号
            textEdit_ContractNo.ReadOnly = !flag;
            //合同名称
            textEdit_Contract.ReadOnly = !flag;
            //生产厂家
            comboBox_FactoryName.Enabled = flag;
            //采购电话
            phoneFormat_Cellphone.ReadOnly = !flag;
            //采购方式
            textEdit_PurchaseWay.ReadOnly = !flag;
            //经办人
            textEdit_InPersonName.Enabled = false;
            //按钮
            simpleButton_Delete.Visible = flag;
            // The handler field is disabled here and made read-only below whatever the flag, so
            // only code can change it.
            simpleButton_AddNewRows.Visible = flag;
            //不含税金额
            textEdit_TaxAmount.ReadOnly = !flag;
            //含税总金额
            textEdit_Amount.ReadOnly = !flag;
            textEdit_InPersonName.ReadOnly = true;
            //采购人
            staffNameText.Enabled = flag;
            //凭证号
            textEdit_PZ.ReadOnly = !flag;
            // The named columns below follow role and status rules, and every other column of
            // `gridView` follows the flag. Apart from the add-device column, these rules only hide
            // or lock and never re-show or unlock, so a later call cannot restore what an earlier
            // call hid.
            foreach (GridColumn gridColumn in gridView.Columns)
            {
                if (gridColumn.Name == "gridColumn_addDeviceInfo")
                { 
                    //添加设备列
                    gridColumn.Visible = true;
                    bool isnull = false;
                    // `isnull` becomes true if any material row has an empty device number.
                    foreach (Material m in _instorages.Materials)
                    {
                        if (string.IsNullOrEmpty(m.DeviceNo))
                        {
                            isnull = true;
                        }
                    }
                    //仓储
                    if (Session.LoginUser.StaffInfo != null)
                    {
                        // The add-device column stays visible only for staff position 1 on a
                        // checked request with at least one row lacking a device number. When the
                        // user has no staff info, the column stays visible.
                        if (!(Session.LoginUser.StaffInfo.Position == 1 && _instorages.Statue == StatueType.Checked && isnull == true))
                        {
                            gridColumn.Visible = false;
                        }
                    }
                    // The add-device column is editable only when `flag` is false, the opposite of
                    // the ordinary columns.
                    gridColumn.OptionsColumn.AllowEdit = !flag;
                }
               else if (gridColumn.Name == "gridColumn_recode")
                {
                    //质检记录
                    if (!(Session.LoginUser.StaffInfo != null && Session.LoginUser.StaffInfo.Position == 1 && _instorages.Statue == StatueType.Checked))
                    {
                        gridColumn.Visible = false;
                    }
                }
                else if (gridColumn.Name == "gridColumn_Add")
                {
                    //不合格详细
                    if (!(Session.LoginUser.StaffInfo != null && Session.LoginUser.StaffInfo.Position == 1 && _instorages.Statue == StatueType.Checked))
                    {
                        gridColumn.Visible = false;
                    }
                }
                else if (gridColumn.Name == "gridColumn_QualifiedNum")
                {
                    // Only staff position 6 on an order-checked request keeps the qualified count
                    // editable. For anyone else it is locked, and it is never unlocked here, so
                    // the designer setting decides in the allowed case.
                    if (!(Session.LoginUser.StaffInfo != null && Session.LoginUser.StaffInfo.Position == 6 && _instorages.Statue == StatueType.OrderChecked))
                    {
                        //质检人进行数量的填写
                        gridColumn.OptionsColumn.AllowEdit = false;
                    }
                }
                else if (gridColumn.Name == "gridColumn_BackNum")
                {
                    // The returned count follows the same position 6 and order-checked rule as the
                    // qualified count.
                    if (!(Session.LoginUser.StaffInfo != null && Session.LoginUser.StaffInfo.Position == 6 && _instorages.Statue == StatueType.OrderChecked))
                    {
                        //质检人进行数量的填写
                        gridColumn.OptionsColumn.AllowEdit = false;
                    }
                }
                else
                {
                    
                    gridColumn.OptionsColumn.AllowEdit = flag;
                }
            }

            // The delete, position and level columns of `gridView1` are hidden or locked unless
            // the user is at staff position 1 and the request is checked. The flag is ignored for
            // them.
            foreach (GridColumn gridColumn in gridView1.Columns)
            {
                if (gridColumn.Name == "gridColumn_delete")
                {
                    //删除列
                    if (!(Session.LoginUser.StaffInfo != null && Session.LoginUser.StaffInfo.Position == 1 && _instorages.Statue == StatueType.Checked))
                    {
                        gridColumn.Visible = false;
                    }
                }
                //职位
                if (gridColumn.Name == "gridColumn_Postion")
                {
                    if (!(Session.LoginUser.StaffInfo != null && Session.LoginUser.StaffInfo.Position == 1 && _instorages.Statue == StatueType.Checked))
                    {
                        gridColumn.OptionsColumn.AllowEdit = false;
                    }
                }
                if (gridColumn.Name == "gridColumn_LevelNum")
                {
                    if (!(Session.LoginUser.StaffInfo != null && Session.LoginUser.StaffInfo.Position == 1 && _instorages.Statue == StatueType.Checked))
                    {
                        gridColumn.OptionsColumn.AllowEdit = false;
                    }
                }
            }
            
        }

        /// <summary>
        /// 控制增加行和删除行按钮是否可用
        /// </summary>
        /// <param name="flag"></param>
        public void EnableAddRowsAndDelRows(bool flag = true)
        {
            // Changes only the visibility of the two row buttons, without touching the header
            // fields or grid columns.
            simpleButton_AddNewRows.Visible = flag;
            simpleButton_Delete.Visible = flag;
        }

        /// <summary>
        /// 禁用列表编辑
        /// </summary>
        /// <param name="flag"></param>
        public void ColumnEditinvalid(bool flag = true)
        {
            // `flag` true allows editing of these ten material columns and false locks them. No
            // status or role check is applied.
            gridColumn_Amount.OptionsColumn.AllowEdit = flag;
            gridColumn_DeviceName.OptionsColumn.AllowEdit = flag;
            gridColumn_DeviceNo.OptionsColumn.AllowEdit = flag;
            gridColumn_ModelName.OptionsColumn.AllowEdit = flag;
            gridColumn_Num.OptionsColumn.AllowEdit = flag;
            gridColumn_Price.OptionsColumn.AllowEdit = flag;
            gridColumn_TaxAmount.OptionsColumn.AllowEdit = flag;
            gridColumn_Describe.OptionsColumn.AllowEdit = flag;
            gridColumn_TypeName.OptionsColumn.AllowEdit = flag;
            gridColumn_Unit.OptionsColumn.AllowEdit = flag;
        }

        /// <summary>
        /// 设置选中的物品设备
        /// </summary>
        /// <param name="device"></param>
        /// <param name="type">1添加，2修改</param>
        public void SetSelecteRowDeviceInfo(DeviceInfo device, int type)
        {
            // Type 1 appends an empty `Material` and targets the new last row. Any other type
            // writes into the row whose index is already held in `_editRow`.
            if (type == 1)
            {
                _instorages.Materials.Add(new Material());
                gridControl_Materials.DataSource = _instorages.Materials;
                gridControl_Materials.RefreshDataSource();
                // For example, three rows before the add give a `RowCount` of 4, so `_editRow`
                // becomes 3, the index of the new row.
                _editRow = gridView.RowCount - 1;
                gridView.MoveLast();
            }
            // With no rows in the grid there is nothing to fill, so the method returns before
            // indexing `Materials`.
            if (!(gridView.RowCount > 0))
            {
                return;
            }
            // The device's id, name, number, model, type, description and unit are copied into the
            // target row. Other material fields such as quantity and price are left unchanged.
            _instorages.Materials[_editRow].DeviceId = device.Id;
            _instorages.Materials[_editRow].DeviceName = device.Name;
            _instorages.Materials[_editRow].DeviceNo = device.No;
            _instorages.Materials[_editRow].ModelName = device.Model;
            _instorages.Materials[_editRow].TypeId = device.TypeId;
            _instorages.Materials[_editRow].TypeName = device.TypeName;
            _instorages.Materials[_editRow].Describe = device.Describe;
            _instorages.Materials[_editRow].Unit = device.Unit;
            gridControl_Materials.RefreshDataSource();
        }

        /// <summary>
        /// With the default `false`, the header fields and material columns become read-only.
        /// Unlike `EnableControl`, no role or status checks are made, and the grid columns use
        /// `OptionsColumn.ReadOnly` instead of `AllowEdit`. Read-only cells can still be focused
        /// but not changed.
        /// </summary>
        public void ReadOnlyControl(bool flag = false)
        {
            //采购单号
            textEdit_OrderNo.ReadOnly = !flag;
            //采购日期
            dateEdit_OrderDate.Enabled = flag;
            //合同号
            textEdit_ContractNo.ReadOnly = !flag;
            //合同名称
            textEdit_Contract.ReadOnly = !flag;
            //生产厂家
            comboBox_FactoryName.Enabled = flag;
            //采购电话
            phoneFormat_Cellphone.ReadOnly = !flag;
            //采购方式
            textEdit_PurchaseWay.ReadOnly = !flag;
            //经办人
            textEdit_InPersonName.Enabled = false;
            //按钮
            simpleButton_Delete.Visible = flag;
            simpleButton_AddNewRows.Visible = flag;
            //不含税金额
            textEdit_TaxAmount.ReadOnly = !flag;
            //含税总金额
            textEdit_Amount.ReadOnly = !flag;
            // As in `EnableControl`, the handler field stays disabled and read-only whatever the
            // flag.
            textEdit_InPersonName.ReadOnly = true;
            //采购人
            staffNameText.Enabled = flag;
            //凭证号
            textEdit_PZ.ReadOnly = !flag;
            //添加设备列
            gridColumn_addDeviceInfo.Visible = flag;
            //GridView中的列
            gridColumn_Amount.OptionsColumn.ReadOnly = !flag;
            gridColumn_DeviceName.OptionsColumn.ReadOnly = !flag;
            gridColumn_DeviceNo.OptionsColumn.ReadOnly = !flag;
            gridColumn_ModelName.OptionsColumn.ReadOnly = !flag;
            gridColumn_Num.OptionsColumn.ReadOnly = !flag;
            gridColumn_Price.OptionsColumn.ReadOnly = !flag;
            gridColumn_TaxAmount.OptionsColumn.ReadOnly = !flag;
            gridColumn_Describe.OptionsColumn.ReadOnly = !flag;
            gridColumn_TypeName.OptionsColumn.ReadOnly = !flag;
            gridColumn_Unit.OptionsColumn.ReadOnly = !flag;
        }
    }
}
