/*
 * Edits one stock-in order inside a user control: a master grid of Material rows bound to
 * _instorages.Materials, where each row holds a nested list of PositionOfInMaterialInfo detail
 * lines, plus header fields for the receiving staff and the order. Button handlers and in-cell
 * button editors add or remove material rows and their detail lines. They also pick a device for a
 * row through a modal DeviceInfoListForm, and create per-unit stock records before opening a QR
 * code form. Any cell edit rounds the money fields to two decimals and recomputes the amount and
 * tax totals; for staff at position 6 on a generated order, it also recomputes the returned count.
 * AddDeviceInfosEvent is raised after totals are rewritten or a device is picked, and the
 * constructor reads the session user to decide which fields and columns are editable or visible.
 */
#region
using System.Linq;
using SYLERO.CarManager.Client.PublicCtl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarManager.Client.DeviceForm;
using SYLERO.CarManager.Client.InvalidOperationForm;
using SYLERO.CarManager.Common;
#endregion

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    public partial class InStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The order being edited; simpleButton_AddNewRows_Click binds its Materials list to the
        /// grid, and the handlers below read or change that list in place.
        /// </summary>
        private InStorageInfo _instorages;            //入库单
        /// <summary>
        /// Data access for stock records, used by the QR code button handler to look up and add
        /// DeviceStockExtend rows.
        /// </summary>
        private InStorageBLL _inStorageBLL;

        private int _rowHandle = -1;    //点右键出菜单选择列获取值
        /// <summary>
        /// Row handle recorded by gridView_CustomRowCellEditForEditing each time the grid asks for
        /// a cell editor.
        /// </summary>
        private int _editRow;   //选中行对象

        private List<StaffInfo> _listStaff = new List<StaffInfo>();   //员工对象=》供采购人员查询
        private StaffListFormBLL _staffListFormBLL = new StaffListFormBLL();   //员工Bll对象

        Color red = Color.FromArgb(255, 151, 147);

        private long fileSzie;
        private string _fileName;

        private TextEdit textEdit_ContractNo;
        private TextEdit textEdit_PurchaseWay;
        private TextEdit textEdit_OrderNo;
        private TextEdit textEdit_No;
        private LabelControl labelControl9;
        private LabelControl labelControl3;
        private LabelControl labelControl7;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl14;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupBox1;
        private SimpleButton simpleButton_Delete;
        private SimpleButton simpleButton_AddNewRows;
        private GridControl gridControl_Materials;
        private GridView gridView;
        private GridColumn gridColumn_ModelName;
        private GridColumn gridColumn_TypeName;
        private GridColumn gridColumn_Num;
        private GridColumn gridColumn_Price;
        private GridColumn gridColumn_Unit;
        private GridColumn gridColumn_TaxAmount;
        private GridView gridView1;
        private PanelControl panelControl1;
        private TextEdit textEdit_Amount;
        private TextEdit textEdit_TaxAmount;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private TextEdit textEdit_Contract;
        private GridColumn gridColumn_Amount;
        private StaffNameText staffNameText;
        private GridColumn gridColumn_DeviceNo;
        private GridColumn gridColumn_DeviceName;
        private PhoneFormat phoneFormat_Cellphone;
        private StaffNameText textEdit_InPersonName;
        private GridColumn gridColumn_addDeviceInfo;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.ComboBox comboBox_FactoryName;
        private GridColumn gridColumn_Describe;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.DateTimePicker dateEdit_OrderDate;
        private GridColumn gridColumn_recode;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private GridColumn gridColumn_LevelDeviceName;
        private GridColumn gridColumn_LevelDeviceNo;
        private GridColumn gridColumn_LevelModelName;
        private GridColumn gridColumn_Postion;
        private GridColumn gridColumn_LevelNum;
        private GridColumn gridColumn_QualifiedNum;
        private GridColumn gridColumn_BackNum;
        private GridColumn gridColumn_Add;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private GridColumn gridColumn_delete;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private TextEdit textEdit_PZ;
        private LabelControl labelControl15;
        private SimpleButton button_upload;
        private System.Windows.Forms.Label label1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private StaffNameText Instorage;
        private LabelControl labelControl8;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设备信息或金额改变时触发
        /// </summary>
        public event EventHandler AddDeviceInfosEvent;

        public System.Drawing.Image Img { get; private set; }
      
        public InStorageDetailControl()
        {
            #region 单选按钮连接事件
            InitializeComponent();
            // The order number starts read-only; a user whose Right is 0 gets it editable and
            // enabled.
            this.textEdit_No.ReadOnly = true;
            if (SYLERO.CarManager.Common.Session.LoginUser.Right == 0)
            {
                this.textEdit_No.ReadOnly = false;
                this.textEdit_No.Enabled = true;
            }
            _instorages = new InStorageInfo(); //初始化入库单数据
            staffNameText.SelecteItemChanged += StaffNameText_SelecteItemChanged;  //入库员选中后把电话号码显示在入库员的手机电话里
            textEdit_InPersonName.SelecteItemChanged += TextEdit_InPersonName_SelecteItemChanged;   //选中员工后直接填写他的手机
            repositoryItemButtonEdit1.Click += RepositoryItemButtonEdit1_Click; //选择设备
            repositoryItemButtonEdit2.Click += RepositoryItemButtonEdit2_Click; //生成二维码
            repositoryItemButtonEdit3.Click += RepositoryItemButtonEdit3_Click;    //增加行
            repositoryItemButtonEdit4.Click += RepositoryItemButtonEdit4_Click;    //减行

            // The receiving person box is read-only here; InStorageDetailControl_Load fills it
            // from the session user.
            this.textEdit_InPersonName.ReadOnly = true;
            #endregion  
            _inStorageBLL = new InStorageBLL();
            // Position is read through ?., so a user with no StaffInfo compares null != 1, which
            // is true, and gets the recode and add-row columns hidden like any non-purchaser.
            if (Session.LoginUser.StaffInfo?.Position != 1)//如果登陆的不是采购员
            {
                gridColumn_recode.Visible = false;
                gridColumn_Add.Visible = false; //隐藏加行按钮
            }
            // Users not at position 6 cannot edit qualified and returned counts; the same role
            // check drives the BackNum calculation in gridView_CellValueChanged.
            if (Session.LoginUser.StaffInfo?.Position != 6)
            {
                gridColumn_BackNum.OptionsColumn.AllowEdit = false;
                gridColumn_QualifiedNum.OptionsColumn.AllowEdit = false;

            }
        }
        /// <summary>
        /// 增加明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit3_Click(object sender, EventArgs e)
        {

            // The add button sits on the master row, so the focused row of gridView is the
            // material that gets the new detail line; a focused handle with no material behind it
            // yields null and nothing happens.
            var currentMateral = gridView.GetRow(gridView.FocusedRowHandle) as Material;
            if (currentMateral == null)
            {
                return;
            }
            // The new detail line copies the material's device fields and links back through
            // InMaterialInfoId set to the material's Id, so it starts out describing the same
            // device.
            currentMateral.入库明细.Add(new PositionOfInMaterialInfo
            {
                DeviceId = currentMateral.DeviceId,
                DeviceName = currentMateral.DeviceName,
                DeviceNo = currentMateral.DeviceNo,
                ModelName = currentMateral.ModelName,
                InMaterialInfoId = currentMateral.Id
            });
            gridControl_Materials.RefreshDataSource();
            // Expanding the master row after the refresh keeps the new detail line in view.
            gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }

        /// <summary>
        /// 减行的实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit4_Click(object sender, EventArgs e)
        {
            // The remove button sits inside the detail grid, so the focused view is the detail
            // GridView; its SourceRowHandle is the handle of its parent row in gridView, which
            // gives the material that owns the list.
            var currentDeviceGird = gridControl_Materials.FocusedView as GridView;
            var currentMateral = gridView.GetRow(currentDeviceGird.SourceRowHandle) as Material;
            var currentDevice = currentDeviceGird.GetRow(currentDeviceGird.FocusedRowHandle) as PositionOfInMaterialInfo;
            if (currentMateral == null)
            {
                return;
            }
            // The focused detail object is removed from that material's list by reference; the
            // refresh and expand then redraw the master row with its remaining details.
            currentMateral.入库明细.Remove(currentDevice);
            gridControl_Materials.RefreshDataSource();
            gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles below zero are not data rows, so they get no number; the indicator is
            // one-based, so handle 0 shows "1" and handle 9 shows "10".
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 让gridview的某列可以自动显示索引
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void  DrawRowIndicator(GridView gv, int width = 35)
        {
            // Width is in pixels; the numbers themselves are drawn by
            // GridView_CustomDrawRowIndicator.
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// 界面初始化加载默认数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InStorageDetailControl_Load(object sender, EventArgs e)
        {
            // The order date defaults to today as a short date string in the current culture.
            this.dateEdit_OrderDate.Text = DateTime.Now.ToShortDateString();
            // Width allows 14 pixels per digit of the row count with 35 as a floor: 5 rows gives 1
            // digit, 14, so 35; 1000 rows gives 4 digits, 56.
            DrawRowIndicator(gridView,Math.Max(35,_instorages.Materials.Count.ToString().Length*14));  //第一列索引行数
            //让入库人列表显示当前登录的用户
            textEdit_InPersonName.Text = Session.LoginUser.StaffInfo==null?"":Session.LoginUser.StaffInfo.Name;
            // Tag holds the staff number and Staffer the whole StaffInfo; without a staff record
            // the name and Tag become empty strings and Staffer is set to null.
            textEdit_InPersonName.Tag = Session.LoginUser.StaffInfo == null ? "" : Session.LoginUser.StaffInfo.No;
            textEdit_InPersonName.Staffer = Session.LoginUser.StaffInfo;
        }

        private void StaffNameText_SelecteItemChanged(StaffInfo staff)
        {
            // Fills the cellphone box with the mobile number of the staff chosen in staffNameText.
            phoneFormat_Cellphone.Text = staff.MobilePhone;
        }

        /// <summary>
        /// gridView的某个列值改变改变数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The grid is refreshed before the rows are re-read so it redraws with the edited
            // value.
            gridControl_Materials.RefreshDataSource();
            // Amount and TaxAmount collect the totals shown in the summary boxes; Price is reused
            // as a scratch value in the multi-row loop.
            decimal Amount = 0;
            decimal TaxAmount = 0;
            decimal Price = 0;
            var sunAmount = "";
            // With exactly one row, each money field is rounded to two decimals by formatting with
            // #0.00 and parsing back, e.g. 12.3456 becomes "12.35" and then 12.35; that row's
            // amount and tax also become the totals.
            if (_instorages.Materials.Count==1)//如何只有一条数据
            {
                sunAmount = _instorages.Materials[0].Amount.ToString("#0.00");  //字符串保留两位

                decimal.TryParse(sunAmount, out Amount);     //字符串转绝对值
                _instorages.Materials[0].Amount = Amount;
                sunAmount = _instorages.Materials[0].TaxAmount.ToString("#0.00");
                decimal.TryParse(sunAmount, out TaxAmount);
                _instorages.Materials[0].TaxAmount = TaxAmount;
                sunAmount = _instorages.Materials[0].Price.ToString("#0.00");
                decimal.TryParse(sunAmount, out Price);
                _instorages.Materials[0].Price = Price;
                // For a position 6 user on a generated order, BackNum becomes Num minus
                // QualifiedNum, e.g. 10 received and 8 qualified gives 2 returned.
                if (Session.LoginUser.StaffInfo?.Position == 6 && _instorages.Statue == StatueType.Generated)
                {
                    var s = _instorages.Materials[0].Num -
                        _instorages.Materials[0].QualifiedNum;
                    // A negative difference returns at once with no message, so BackNum, the
                    // summary boxes and AddDeviceInfosEvent are all left untouched for this edit.
                    if (s<0)
                    {
                        return;
                    }
                    _instorages.Materials[ 0].BackNum = _instorages.Materials[0].Num -
                        _instorages.Materials[0].QualifiedNum;
                }

            }

            // With two or more rows the same two-decimal rounding runs per row while Amount and
            // TaxAmount sum the rounded values; with no rows neither branch runs and both totals
            // show 0.00.
            if (_instorages.Materials.Count>1)//两条或两条以上时
            {
                for (int i = 0; i < _instorages.Materials.Count; i++)
                {
                    sunAmount = _instorages.Materials[i].Amount.ToString("#0.00");
                    decimal.TryParse(sunAmount, out Price);
                    _instorages.Materials[i].Amount = Price;
                    Amount += Price;
                    sunAmount = _instorages.Materials[i].TaxAmount.ToString("#0.00");   //涉及到单位为张时会出现小数位数=》因此要将输入的价格转换为字符串
                    decimal.TryParse(sunAmount, out Price);     //字符串转绝对值
                    _instorages.Materials[i].TaxAmount = Price;
                    TaxAmount += Price;
                    sunAmount = _instorages.Materials[i].Price.ToString("#0.00");
                    decimal.TryParse(sunAmount, out Price);
                    _instorages.Materials[i].Price = Price;
                    // The returned count is worked out for line i, and a negative result shows the
                    // warning for that line.
                    if (Session.LoginUser.StaffInfo?.Position == 6 && _instorages.Statue == StatueType.Generated)
                    {
                        var s = _instorages.Materials[i].Num -
                            _instorages.Materials[i].QualifiedNum;
                        if (s<0)
                        {
                            MessageBox.Show("质检合格是大于了入库数量，打回数为负数,请重新填写");
                            // continue leaves line i's BackNum as it was and goes on to
                            // the remaining lines, so the totals are still refreshed.
                            continue;
                        }
                        _instorages.Materials[i].BackNum =s;

                    }

                }
            }
            // Totals are written with two decimals, then the event is raised with null sender and
            // arguments, so handlers cannot rely on either.
            textEdit_Amount.Text = Amount.ToString("#0.00");
            textEdit_TaxAmount.Text = TaxAmount.ToString("#0.00");
            AddDeviceInfosEvent?.Invoke(null, null);
        }
        /// <summary>
        /// 复制单元格内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            string str = null;
            // A null cell puts an empty string on the clipboard, replacing whatever was copied
            // before.
            if (gridView.GetRowCellValue(gridView.FocusedRowHandle,gridView.FocusedColumn)!=null)
            {
                str = gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn).ToString();
                Clipboard.SetDataObject(str);
            }
            else
            {
                Clipboard.SetDataObject("");
            }
        }
      
        #region 入库员相关
        
        /// <summary>
        /// 入库人姓氏改变事件
        /// </summary>
        /// <param name="staff"></param>
        private void TextEdit_InPersonName_SelecteItemChanged(StaffInfo staff)
        {
            // Tag keeps the staff number in step with the chosen name, matching how
            // InStorageDetailControl_Load fills it for the logged-in user.
            textEdit_InPersonName.Tag = staff.No;
        }
        #endregion
        #region 单选择框相关事件
        /// <summary>
        /// 增加一行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_AddNewRows_Click(object sender, EventArgs e)
        {
            // MoveLast is skipped on an empty list, where there is no row to move to.
            if (_instorages.Materials.Count>0)
            {
                gridView.MoveLast();   //移动到最后一行
            }
            _instorages.Materials.Add(new Material());   //增加一个新行的数据
            // The data source is set again on every add, so the grid is bound to the order's
            // Materials from the first added row on.
            gridControl_Materials.DataSource = _instorages.Materials;
            gridControl_Materials.RefreshDataSource();
            // Focus goes to the last row, the material just appended, and its editor opens for
            // typing.
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.ShowEditor();   //显示编辑器
        }
        /// <summary>
        /// 删除行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            if (_instorages.Materials.Count>0)
            {
                // The focused handle goes through a string and back, so index ends up equal to
                // FocusedRowHandle.
                var r = gridView.FocusedRowHandle.ToString();
                int index = 0;
                int.TryParse(r, out index);   //焦点所在行
                var m = gridView.GetRow(index) as Material;
                // The material is removed by reference from the order list; focus then moves to
                // the last remaining row with its editor open.
                _instorages.Materials.Remove(m);
                gridControl_Materials.RefreshDataSource();
                gridView.MoveLast();   //移动到最后一行
                gridView.FocusedRowHandle = gridView.RowCount - 1;
                gridView.ShowEditor();   //显示编辑器
            }
        }
        #endregion

        /// <summary>
        /// 单击事件发生前触发该事件=》记录当前选中纪录的索引号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {   
            // The grid raises this before showing a cell editor, so _editRow tracks the most
            // recently edited row.
            _editRow = e.RowHandle;
        }
        /// <summary>
        /// 选择设备资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // The device picker runs only when exactly one row is selected; zero or several
            // selected rows leave everything unchanged.
            int[] dataIndex = gridView.GetSelectedRows();
            if (dataIndex.Count() != 1)   //只处理选中一行的情况
            {
                return;
            }
            var currentMaterial = gridView.GetRow(dataIndex[0]) as Material;  //复制当前行的索引
            //如果当前有选中的记录
            if (!string.IsNullOrEmpty(currentMaterial.DeviceNo))
            {
                // A row that already has a device number asks for confirmation first; answering No
                // keeps the current device.
                var result = XtraMessageBox.Show("该物料存在，是否修改","",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            // The picker is modal and receives the material; after it closes, NewDeviceInfo holds
            // the chosen device, or null when none was picked and the row is left as is.
            var dlg = new DeviceInfoListForm();
            dlg.Material = currentMaterial;   //将项目对象传入到资料查询界面执行后续的下载
            dlg.StartPosition = FormStartPosition.CenterParent;  //弹出位置
            dlg.ShowDialog();
           
            if (dlg.NewDeviceInfo ==null)
            {
               
                return;
            }
            //记录赋值组成明细
            currentMaterial.DeviceId = dlg.NewDeviceInfo.Id;
            // Number, name, type, model, unit and description are copied from the chosen device
            // onto the row, then the grid is refreshed and AddDeviceInfosEvent raised.
            currentMaterial.DeviceNo = dlg.NewDeviceInfo.No;
            currentMaterial.DeviceName = dlg.NewDeviceInfo.Name;
            currentMaterial.TypeId = dlg.NewDeviceInfo.TypeId;
            currentMaterial.TypeName = dlg.NewDeviceInfo.TypeName;
            currentMaterial.ModelName = dlg.NewDeviceInfo.Model;
            currentMaterial.Unit = dlg.NewDeviceInfo.Unit;
            currentMaterial.Describe = dlg.NewDeviceInfo.Describe;
            gridControl_Materials.RefreshDataSource();

           
            AddDeviceInfosEvent?.Invoke(null, null);
        }

        /// <summary>
        /// 生成设备库存记录并弹出二维码界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            // The sender is the in-place button editor; its Parent is the GridControl hosting it,
            // whose MainView gives the focused Material row.
            ButtonEdit editor = sender as ButtonEdit;    //得到当前控件
            GridControl grid = editor.Parent as GridControl;    //得到编辑器的容器（gridControl2）
            GridView view = grid.MainView as GridView;    //获取GridView
            Material material = view.GetFocusedRow() as Material;    //获取选中行

            // Stock records are created only when none exist yet for this material id, so pressing
            // the button again adds no duplicates.
            if (!_inStorageBLL.GetResDeviceStockExtendByInMaterialInfoId(material.Id).Any())  
            {
                material.IsCreatRecord = true;
                // Each unit of Num gets its own record with a fresh GUID as DeviceCode, marked not
                // out of stock and not scrapped, carrying the order's receiving, storekeeper and
                // purchasing names; Num 3 yields three records with three different codes.
                for (var num = 0; num < material.Num; num++)
                {
                        _inStorageBLL.AddDeviceStockExtend(new DeviceStockExtend()
                        {
                            DeviceId = material.DeviceId,
                            InMaterialInfoId = material.Id,
                            InStorageId = material.InStorageId,
                            DeviceCode = Guid.NewGuid().ToString(),
                            FactoryId = material.FactoryId,
                            IsOutStock = false,
                            Price = material.Price,
                            InPersonName = _instorages.InPersonName,
                            KuguanName = _instorages.StockPersonName,
                            PurchaseName = _instorages.PurchaseName,
                            IsScrap = false,
                        });
                }
            }

            // The QR code form opens non-modally for the material whether its records were just
            // created or already existed.
            var CreateQRCodefrom = new CreateQRCodeForm(material);
            //弹出位置
            CreateQRCodefrom.StartPosition = FormStartPosition.CenterScreen;  
            CreateQRCodefrom.Show();

        }
    }
}
