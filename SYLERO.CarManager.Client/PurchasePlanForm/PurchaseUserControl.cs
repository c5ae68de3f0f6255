/*
 * Shows one purchase plan's header (number, name, department, applicant) and its device rows in a
 * DevExpress grid, where the rows can be edited or only viewed. The constructor creates the
 * business-logic helpers, hooks the three dropdown cell editors and sets which columns are visible
 * from the logged-in user's position; ViewDisplay then switches the header controls, buttons and
 * columns between editable and read-only modes. Init copies the plan's header into the controls,
 * binds its device list to the grid and fills the dropdowns with every staff member, factory and
 * project. Choosing a dropdown item writes its ids and names into the focused row of that same
 * list, and the add and delete buttons change the list and rebind it. The two export helpers pass
 * the header text and the rows to a shared Excel builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.BLL.PurchasePlanBLLS;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    public partial class PurchaseUserControl : UserControl
    {
        /// <summary>
        /// The plan being shown or edited. Its PurchasePlanDeviceInfos list is the grid's data
        /// source, so the dropdown handlers and the add and delete buttons change the plan's data
        /// directly rather than a copy held by the grid.
        /// </summary>
        private PurchasePlanInfo _purchasePlanInfo;

        private PurchasePlanBll _purchasePlanBll;

        private StaffListFormBLL _staffBll;

        private FactoryFormBLLS _factoryFormbll;

        private ProjectManagementBLL _projectManagementbll;




        /// <summary>
        /// Created in the constructor, but none of the methods here call it.
        /// </summary>
        private DeviceTypBll _deviceTypBll;

        private string _fileName;

        private SplitContainerControl splitContainerControl1;
        private LabelControl labelControl1;
        private GroupControl groupBox1;
        private SimpleButton simpleButton_Delete;
        private SimpleButton simpleButton_AddNewRows;
        private GridControl gridControl_Materials;
        private GridView gridView;
        private GridColumn gridColumn_DeviceType;
        private GridColumn gridColumn_DeviceNo;
        private GridColumn gridColumn_DeviceName;
        private GridColumn gridColumn_FactoryName;
        private GridColumn gridColumn_Brand;
        private GridColumn gridColumn_Model;
        private GridColumn gridColumn_TechnicalConditions;
        private GridColumn gridColumn_Unit;
        private GridColumn gridColumn_Price;
        private GridColumn gridColumn_Num;
        private GridColumn gridColumn_TotalPrice;
        private GridColumn gridColumn_ArrivalAddress;
        private GridColumn gridColumn_DateOfArrival;
        private GridColumn gridColumn_PotentialSuppliers;
        private GridColumn gridColumn_PotentialSuppliersContact;
        private GridColumn gridColumn_PotentialSuppliersPhone;
        private GridColumn gridColumn_ProjecetName;
        private GridColumn gridColumn_ProjectNo;
        private GridColumn gridColumn_ApplictionName;
        private GridColumn gridColumn_ReMark;
        private TextEdit textEdit_No;
        private LabelControl labelControl10;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private TextEdit textEdit_Aplication;
        private System.Windows.Forms.ComboBox textEdit_Name;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private System.Windows.Forms.ComboBox depatment_comboBox;
        private RepositoryItemComboBox repositoryItemComboBox4;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.ComponentModel.IContainer components = null;

        public PurchaseUserControl()
        {
            InitializeComponent();

            this._purchasePlanInfo = new PurchasePlanInfo();
            this._purchasePlanBll = new PurchasePlanBll();
            this._staffBll = new StaffListFormBLL();
            this._factoryFormbll = new FactoryFormBLLS();
            this._projectManagementbll = new ProjectManagementBLL();
            this._deviceTypBll = new DeviceTypBll();





            // 增加弹框选项
            this.repositoryItemComboBox4.ParseEditValue += this.repositoryItemComboBox4_ParseEditValue;
            // All three dropdown editors share one ParseEditValue handler, so each of them stores
            // the chosen item's text in its cell; the ids are copied by the separate
            // SelectedValueChanged handlers below.
            this.repositoryItemComboBox2.ParseEditValue += this.repositoryItemComboBox4_ParseEditValue;
            this.repositoryItemComboBox3.ParseEditValue += this.repositoryItemComboBox4_ParseEditValue;
            this.repositoryItemComboBox4.SelectedValueChanged += this.RepositoryItemComboBox4_SelectedValueChanged;
            this.repositoryItemComboBox2.SelectedValueChanged += this.RepositoryItemComboBox2_SelectedValueChanged;
            this.repositoryItemComboBox3.SelectedValueChanged += this.RepositoryItemComboBox3_SelectedValueChanged;



            // Column visibility depends only on the logged-in staff member's Position: at position
            // 5 every column is shown, and at any other position only the listed device, project
            // and applicant fields are shown. Price, total price and supplier columns are hidden
            // for any other position.
            if (Session.LoginUser.StaffInfo.Position == 5)
            {
                foreach (GridColumn gridColumn in gridView.Columns)
                {
                    gridColumn.Visible = true;
                }


            }
            else
            {
                foreach (GridColumn gridColumn in gridView.Columns)
                {
                    // Columns are matched by FieldName, so a renamed property in
                    // PurchasePlanDeviceInfo has to be renamed in this list as well or its column
                    // will be hidden.
                    if (gridColumn.FieldName == "DeviceType"
                        || gridColumn.FieldName == "DeviceNo"
                        || gridColumn.FieldName == "DeviceName"
                        || gridColumn.FieldName == "FactoryName"
                        || gridColumn.FieldName == "Brand"
                        || gridColumn.FieldName == "Model"
                        || gridColumn.FieldName == "Unit"
                        || gridColumn.FieldName == "Num"
                        || gridColumn.FieldName == "ArrivalAddress"
                        || gridColumn.FieldName == "DateOfArrival"
                        || gridColumn.FieldName == "ApplictionName"
                        || gridColumn.FieldName == "ReMark"
                        || gridColumn.FieldName == "TechnicalConditions"
                        || gridColumn.FieldName == "ProjecetName"
                        || gridColumn.FieldName == "ProjectNo"
                    )

                    {
                        gridColumn.Visible = true;

                    }
                    else
                    {
                        gridColumn.Visible = false;
                    }

                }
            }



        }


        /// <summary>
        /// 显示控件
        /// </summary>
        /// <param name="vm"></param>
        public void ViewDisplay(ViewMode vm)
        {
            // ViewDisplay is called after the constructor, so it overrides the position-based
            // visibility. The default branch shows the device type column for any position, and
            // price, total and supplier columns only for staff at position 5.
            switch (vm)
            {
                // New, Edit and RewriteNew set the same state: the header can be edited, the row
                // buttons are shown, every cell can be edited, and price, supplier and device-type
                // columns are hidden even for position 5.
                case ViewMode.New:
                    this.textEdit_No.ReadOnly = false;
                    this.textEdit_Name.Enabled = true;
                    this.depatment_comboBox.Enabled = true;

                    this.simpleButton_AddNewRows.Show();
                    this.simpleButton_Delete.Show();
                    this.gridColumn_Price.Visible = false;
                    this.gridColumn_TotalPrice.Visible = false;
                    this.gridColumn_PotentialSuppliers.Visible = false;
                    this.gridColumn_PotentialSuppliersContact.Visible = false;
                    this.gridColumn_PotentialSuppliersPhone.Visible = false; //可见性
                    this.gridColumn_DeviceType.Visible = false;

                    foreach (GridColumn gridColumn in gridView.Columns)
                    {
                        gridColumn.OptionsColumn.ReadOnly = false;
                    }

                    break;
                case ViewMode.Edit:
                    this.textEdit_No.ReadOnly = false;
                    this.textEdit_Name.Enabled = true;
                    this.depatment_comboBox.Enabled = true;

                    this.simpleButton_AddNewRows.Show();
                    this.simpleButton_Delete.Show();
                    this.gridColumn_Price.Visible = false;
                    this.gridColumn_TotalPrice.Visible = false;
                    this.gridColumn_PotentialSuppliers.Visible = false;
                    this.gridColumn_PotentialSuppliersContact.Visible = false;
                    this.gridColumn_PotentialSuppliersPhone.Visible = false;
                    this.gridColumn_DeviceType.Visible = false;

                    foreach (GridColumn gridColumn in gridView.Columns)
                    {
                        gridColumn.OptionsColumn.ReadOnly = false;
                    }

                    break;
                case ViewMode.RewriteNew:
                    this.textEdit_No.ReadOnly = false;
                    this.textEdit_Name.Enabled = true;
                    this.depatment_comboBox.Enabled = true;

                    this.simpleButton_AddNewRows.Show();
                    this.simpleButton_Delete.Show();
                    this.gridColumn_Price.Visible = false;
                    this.gridColumn_TotalPrice.Visible = false;
                    this.gridColumn_PotentialSuppliers.Visible = false;
                    this.gridColumn_PotentialSuppliersContact.Visible = false;
                    this.gridColumn_PotentialSuppliersPhone.Visible = false;
                    this.gridColumn_DeviceType.Visible = false;

                    foreach (GridColumn gridColumn in gridView.Columns)
                    {
                        gridColumn.OptionsColumn.ReadOnly = false;
                    }

                    break;
                // Any other mode is view-only: header controls locked, row buttons hidden and
                // every column read-only.
                default:

                    this.textEdit_No.ReadOnly = true;
                    this.textEdit_Name.Enabled = false;
                    this.depatment_comboBox.Enabled = false;
                    

                    if (Session.LoginUser.StaffInfo.Position == 5)
                    {
                        gridColumn_Price.Visible = true;
                        gridColumn_TotalPrice.Visible = true;
                        gridColumn_PotentialSuppliers.Visible = true;
                        gridColumn_PotentialSuppliersContact.Visible = true;
                        gridColumn_PotentialSuppliersPhone.Visible = true;
                    }
                    // Device type is shown in view mode for every position, while the price and
                    // supplier columns above are shown only at position 5.
                    gridColumn_DeviceType.Visible = true;

                    this.simpleButton_AddNewRows.Hide();
                    this.simpleButton_Delete.Hide();

                    foreach (GridColumn gridColumn in gridView.Columns)
                    {
                        gridColumn.OptionsColumn.ReadOnly = true;
                    }


                    break;
            }

        }






        /// <summary>
        /// Runs when an applicant is picked in a grid cell. It copies the staff member's name and
        /// id into the focused row, then refreshes the grid so the new values are drawn. A null
        /// selection leaves the row unchanged.
        /// </summary>
        private void RepositoryItemComboBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            StaffInfo staffInfo = (StaffInfo)(sender as ComboBoxEdit).SelectedItem;
            if (staffInfo == null)
            {
                return;
            }
            // The row object is taken from the focused row handle, so the values always go to the
            // row the user is editing, whatever the sort or filter order.
            var gridview = (gridControl_Materials.MainView as GridView);
            PurchasePlanDeviceInfo purchaseDetail =
                gridview.GetRow(gridview.FocusedRowHandle) as PurchasePlanDeviceInfo;
            purchaseDetail.ApplictionName = staffInfo.Name;
            purchaseDetail.ApplictionId = staffInfo.Id;
            gridControl_Materials.RefreshDataSource();
        }

        /// <summary>
        /// Copies the picked factory's id and name into the focused row, in the same way as the
        /// applicant handler.
        /// </summary>
        private void RepositoryItemComboBox4_SelectedValueChanged(object sender, EventArgs e)
        {
            FactoryInfo factoryInfo = (FactoryInfo)(sender as ComboBoxEdit).SelectedItem;
            if (factoryInfo == null)
            {
                return;
            }
            var gridview = (gridControl_Materials.MainView as GridView);
            PurchasePlanDeviceInfo purchaseDetail =
                gridview.GetRow(gridview.FocusedRowHandle) as PurchasePlanDeviceInfo;
            purchaseDetail.FactoryId = factoryInfo.Id;
            purchaseDetail.FactoryName = factoryInfo.FactoryName;
            gridControl_Materials.RefreshDataSource();
        }

        /// <summary>
        /// Copies the picked project's id, name and number into the focused row, so a single choice
        /// fills both the project name column and the project number column.
        /// </summary>
        private void RepositoryItemComboBox3_SelectedValueChanged(object sender, EventArgs e)
        {
            ProjectManagementInfo projectManagementInfo = (ProjectManagementInfo)(sender as ComboBoxEdit).SelectedItem;
            if (projectManagementInfo == null)
            {
                return;
            }
            var gridview = (gridControl_Materials.MainView as GridView);
            PurchasePlanDeviceInfo purchaseDetail =
                gridview.GetRow(gridview.FocusedRowHandle) as PurchasePlanDeviceInfo;
            purchaseDetail.ProjectId = projectManagementInfo.Id;
            purchaseDetail.ProjecetName = projectManagementInfo.ProjectName;
            purchaseDetail.ProjectNo = projectManagementInfo.ProjectNo;
            gridControl_Materials.RefreshDataSource();
        }




        /// <summary>
        /// Replaces the edited value with its ToString text and sets Handled so the editor skips
        /// its own parsing. The cell then holds a string instead of the selected object. A null
        /// value is passed through unchanged.
        /// </summary>
        private void repositoryItemComboBox4_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }
            e.Value = e.Value.ToString();
            e.Handled = true;

        }





        /// <summary>
        /// Appends an empty device row to the plan. Assigning the list again and calling
        /// RefreshDataSource makes the grid re-read it, so the new row appears at the end.
        /// </summary>
        private void simpleButton_AddNewRows_Click(object sender, EventArgs e)
        {
            this._purchasePlanInfo.PurchasePlanDeviceInfos.Add(new PurchasePlanDeviceInfo());
            gridControl_Materials.DataSource = this._purchasePlanInfo.PurchasePlanDeviceInfos;
            this.gridControl_Materials.RefreshDataSource();
        }

        /// <summary>
        /// Removes the row object under the focused row handle from the plan's list, then rebinds
        /// and refreshes the grid, just as adding a row does.
        /// </summary>
        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            PurchasePlanDeviceInfo purchasePlanDeviceInfos =
                gridView.GetRow(gridView.FocusedRowHandle) as PurchasePlanDeviceInfo;
            this._purchasePlanInfo.PurchasePlanDeviceInfos.Remove(purchasePlanDeviceInfos);
            gridControl_Materials.DataSource = this._purchasePlanInfo.PurchasePlanDeviceInfos;
            this.gridControl_Materials.RefreshDataSource();
        }

        /// <summary>
        /// Sets the width of the row-number column; Init sizes it from the number of rows.
        /// </summary>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// Writes 1-based row numbers into the indicator column: row handle 0 is shown as "1".
        /// Group rows and the new-item row have negative handles, so the check on the handle leaves
        /// them without a number.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender,
            DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Copies the plan into the controls and loads the lookup lists. It reads
        /// _purchasePlanInfo, so the plan has to be set before Init runs.
        /// </summary>
        private void Init()
        {
            int totalCount = 0;
            // The indicator is 14 pixels per digit of the row count, with a minimum of 35: 9 rows
            // give 1 × 14 = 14, so 35 is used, and 1200 rows give 4 × 14 = 56.
            DrawRowIndicator(this.gridView, Math.Max(35, this._purchasePlanInfo.PurchasePlanDeviceInfos.Count.ToString().Length * 14));
            // Asking for page 1 with a page size of int.MaxValue loads every staff record matching
            // an empty keyword. The same list is used as the applicant dropdown's items further
            // down.
            var staffInfos = _staffBll.QueryByKeyWord(1, int.MaxValue, "", out totalCount);
            var item = staffInfos.FirstOrDefault(s => s.Id == Session.LoginUser.StaffInfo.Id);




            this.textEdit_No.Text = this._purchasePlanInfo.No;
            // The name is set as the combo's text, so a typed name that isn't one of its items shows too.
            this.textEdit_Name.Text = this._purchasePlanInfo.Name;
            this.depatment_comboBox.Text = this._purchasePlanInfo.Department;

            this.textEdit_Aplication.ReadOnly = true;
            // The applicant box is read-only. A plan with no applicant name shows the logged-in
            // user's name, but only in the text box; the plan itself is not changed here.
            this.textEdit_Aplication.Text = string.IsNullOrEmpty(this._purchasePlanInfo.ApplicationName) ? Session.LoginUser.StaffInfo.Name : this._purchasePlanInfo.ApplicationName;

            // The grid is bound to the plan's own device list, which is the list the add, delete
            // and dropdown handlers change.
            this.gridControl_Materials.DataSource = this._purchasePlanInfo.PurchasePlanDeviceInfos;
            this.gridControl_Materials.RefreshDataSource();
            var factorys = new FactoryFormBLLS().QueryByKeyWord(1, int.MaxValue, string.Empty, out totalCount);
            // Each dropdown is cleared before being filled, so calling Init again replaces its
            // items instead of adding duplicates.
            this.repositoryItemComboBox4.Items.Clear();
            this.repositoryItemComboBox4.Items.AddRange(factorys);

            this.repositoryItemComboBox2.Items.Clear();
            this.repositoryItemComboBox2.Items.AddRange(staffInfos);
            // All projects are loaded with an empty keyword, an empty id list and page size
            // int.MaxValue.
            var projectManagementlist = _projectManagementbll.QueryByKeyword(1, int.MaxValue, "", new List<int>(), out totalCount);
            this.repositoryItemComboBox3.Items.Clear();
            this.repositoryItemComboBox3.Items.AddRange(projectManagementlist);



        }

        /// <summary>
        /// 要货计划导出到Excel（含价格）
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application GetExportExcel()
        {
            // The export title is the plan number, name and department joined by single spaces,
            // taken from the controls' current text, so unsaved header edits are included. The
            // final true asks for the export that includes prices, as its summary says.
            return PurchasePlanListForm.GetDevicesExcel(string.Format("{0} {1} {2}", textEdit_No.Text, textEdit_Name.Text, depatment_comboBox.Text), _purchasePlanInfo.PurchasePlanDeviceInfos, true);
        }

        /// <summary>
        /// 要货计划导出到PDF用的Excel（不含价格）
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application GetExportPdf()
        {
            // Builds the same title and rows, but passes false for the export without prices,
            // which the PDF uses.
            return PurchasePlanListForm.GetDevicesExcel(string.Format("{0} {1} {2}", textEdit_No.Text, textEdit_Name.Text, depatment_comboBox.Text), _purchasePlanInfo.PurchasePlanDeviceInfos, false);
        }
    }
}
