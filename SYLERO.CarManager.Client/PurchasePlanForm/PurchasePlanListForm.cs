/*
 * Shows purchase plans in a paged, keyword-searchable grid on the first tab and sends
 * double-clicks and menu actions to detail, edit or approval forms according to the plan's status
 * and the user. The second tab lists plan devices and is filled in one of three ways: by the plan
 * row last clicked on the left, by a keyword, or by a chosen device status. Each side keeps its
 * own page index, page size, total and keyword, and the BLL fills the totals through out
 * parameters. The isAccurate flag ties a left-grid row click to the device query on the right.
 * Static helpers write device lists to an Excel workbook through Excel interop and can turn that
 * workbook into a PDF with Spire.Xls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.PurchasePlanBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    public partial class PurchasePlanListForm : Form
    {
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Del;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Add;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem__All;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_recall;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Left;
        private DevExpress.XtraEditors.GroupControl groupbox3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_All;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_L_down;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Right;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Status;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_Search_Right;
        private DevExpress.XtraEditors.SimpleButton simpleButton_All_Right;
        private DevExpress.XtraEditors.SimpleButton simpleButton_searchRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl_Materials;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FactoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Brand;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TechnicalConditions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ArrivalAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DateOfArrival;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PotentialSuppliers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PotentialSuppliersContact;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PotentialSuppliersPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjecetName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ApplictionName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReMark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl1;
        private DevExpress.XtraEditors.SimpleButton Export_simpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton save_simpleButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SimpleButton export2_simpleButton;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Row background colours; gridView_RowCellStyle picks green, yellow or red from a plan's
        /// status text.
        /// </summary>
        private Color green = Color.FromArgb(199, 237, 204);

        private Color red = Color.FromArgb(255, 151, 147);

        private Color gray = Color.FromArgb(142, 142, 142);

        private Color yellow = Color.FromArgb(253, 255, 171);

        private Color blue = Color.FromArgb(128, 227, 232);

        /// <summary>
        /// Single BLL instance used by every query and update in this form.
        /// </summary>
        private PurchasePlanBll _purchasePlanBll;
        /// <summary>
        /// Page indexes are 1-based and page sizes start at 25 rows. The row-indicator handlers use
        /// both values to turn a row handle into a running number.
        /// </summary>
        private int _pageIndexLeft = 1;
        private int _pageIndexRight = 1;
        private int _pageSizeLeft = 25;
        private int _pageSizeRight = 25;
        /// <summary>
        /// Totals are filled through out parameters by each BLL paging call and then handed to the
        /// pager controls.
        /// </summary>
        private int _totalLeft = 0;
        private int _totalRight = 0;
        /// <summary>
        /// Row handle of the plan last clicked in the left grid; RefreshDataGrid focuses this
        /// handle again after rebinding.
        /// </summary>
        private int _rowFocus;
        /// <summary>
        /// When true, the device grid is filtered by the focused plan's Id; when false, it is
        /// filtered by _keyWordRight. A row click sets it to true, and both right-side search
        /// buttons set it to false.
        /// </summary>
        private bool isAccurate = false;
        public int RowFocus
        {
            get { return _rowFocus; }
        }
        private string _keyWordLeft = "";
        private string _keyWordRight = "";
        /// <summary>
        /// Row handle the device grid focuses after each rebind; its starting value of 0 is the
        /// first row.
        /// </summary>
        private int _selectRow = 0;

        public static ExportCurPageToDestHandler<string, List<PurchasePlanDeviceInfo>> ExprotCurentPageToPdf { get; internal set; }

        public PurchasePlanListForm()
        {
            // Settings below depend on the designer controls that InitializeComponent creates, so
            // it must run first.
            InitializeComponent();
            _purchasePlanBll = new PurchasePlanBll();
            // These handlers let an edit to a device's status in the grid be saved straight away
            // through the BLL.
            repositoryItemComboBox4.ParseEditValue += RepositoryItemComboBox4_ParseEditValue;
            repositoryItemComboBox4.SelectedValueChanged += RepositoryItemComboBox4_SelectedValueChanged;
            // The status column is read-only unless the user has Position 5 or Right 0.
            gridColumn_Status.OptionsColumn.AllowEdit = false;
            if (Session.LoginUser.StaffInfo.Position == 5 || Session.LoginUser.Right == 0)
            {
                gridColumn_Status.OptionsColumn.AllowEdit = true;
            }
            // Indicator width is 14 pixels per digit of the largest row number on the first page,
            // with a floor of 35. Example: 1 × 25 gives "25", and 2 × 14 = 28, so the width
            // becomes 35.
            DrawRowIndicator(gridView, Math.Max(35, (_pageIndexLeft * _pageSizeLeft).ToString().Length * 14));
            DrawRowIndicator(gridView1, Math.Max(35, (_pageIndexRight * _pageSizeRight).ToString().Length * 14));
            // Users without Position 5 lose the device tab completely, so all device-side handlers
            // below can only fire for Position 5 users.
            if (Session.LoginUser.StaffInfo.Position != 5)
            {
                this.tabPane1.SelectedPage = this.tabNavigationPage1;
                this.tabPane1.Pages.Remove(this.tabNavigationPage2);
            }
            else
            {
                this.tabPane1.SelectedPage = this.tabNavigationPage1;
                // One status list feeds both the in-grid status editor and the status filter
                // combo. ToList gives the combo its own list object.
                List<PurchasePlanDeviceStatu> status = new PurchasePlanBll().QueryPurchasePlanDeviceState(string.Empty);
                this.repositoryItemComboBox4.Items.AddRange(status);
                this.comboBox_Status.DataSource = status.ToList();
                this.comboBox_Status.DisplayMember = "StatusName";
            }
        }

        private void RepositoryItemComboBox4_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // A null value is left for the editor's default handling.
            if (e.Value == null)
            {
                return;
            }
            // The chosen status object is turned into its string text, and Handled stops the
            // editor's own parsing from overriding that text.
            e.Value = e.Value.ToString();
            e.Handled = true;
        }
        private void RepositoryItemComboBox4_SelectedValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit pComboBoxEidt = sender as DevExpress.XtraEditors.ComboBoxEdit;
            // The change is applied to the focused device row and saved at once. The current
            // right-side paging is passed along, and _totalRight is refreshed through the out
            // parameter.
            var model = gridView1.GetRow(gridView1.FocusedRowHandle) as PurchasePlanDeviceInfo;
            model.Status = pComboBoxEidt.SelectedItem as PurchasePlanDeviceStatu;
            bool rt = _purchasePlanBll.ChangePurchasePlanDeviceStatus(_pageIndexRight, _pageSizeRight, model, out _totalRight);
            if (!rt)
            {
                XtraMessageBox.Show("变更状态失败");
            }
        }
        private bool DeletePurchasePlanInfo()
        {
            try
            {
                // Collects the selected rows of the left grid in order, skipping handles that do
                // not map to a plan, such as group rows.
                List<int> selList = gridView.GetSelectedRows().ToList();
                List<PurchasePlanInfo> selPurchasePlanlist = new List<PurchasePlanInfo>();
                foreach (var sp in selList)
                {
                    PurchasePlanInfo info = gridView.GetRow(sp) as PurchasePlanInfo;
                    if (info == null)
                        continue;
                    // The loop stops at the first row that is not Evoke or UnAgree for any user
                    // whose Right is not 0. Rows gathered before that row are still deleted. Users
                    // with Right 0 can delete plans in any status.
                    if ((info.Status != StatueType.Evoke && info.Status != StatueType.UnAgree) && Session.LoginUser.Right != 0)
                        break;//不是未提交让退出
                    selPurchasePlanlist.Add(info);
                }
                // An empty selection returns false, just as a failed delete does, so the caller
                // shows the same status warning in both cases.
                if (!selPurchasePlanlist.Any())
                    return false;
                var result = _purchasePlanBll.DeletePurchasePlanInfos(selPurchasePlanlist);
                if (!result)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as a failed delete, so callers do not need
                // their own try block.
                LogHelper.WriteLog(LogLevelEnum.Error, "删除采购信息异常", ex);
                return false;
            }
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            DialogResult resultDR = XtraMessageBox.Show("是否删除选中项?", "删除提示", MessageBoxButtons.OKCancel,
                                              MessageBoxIcon.Question);
            if (resultDR == DialogResult.OK)
            {
                var isdel = DeletePurchasePlanInfo();
                if (isdel == false)
                {
                    MessageBox.Show("只有[未提交]状态才能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The list goes back to page 1, because after rows are removed the current
                    // page may lie past the new total.
                    _pageIndexLeft = 1;
                    RefreshDataGrid(_keyWordLeft);
                    XtraMessageBox.Show("已成功删除选中信息", "提示", MessageBoxButtons.OK);
                }
            }
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            // The wait form covers the time spent building the detail form. It is closed before
            // ShowDialog so that it does not stay open over the modal dialog.
            SplashScreenManager.ShowDefaultWaitForm("正在加载中", "请稍后");

            PurchasePlanDetailForm detail = new PurchasePlanDetailForm(ViewMode.New);
            detail.SetPurchasePlanInfo(new PurchasePlanInfo(), true);
            SplashScreenManager.CloseDefaultWaitForm();
            detail.ShowDialog();
            // ShowDialog blocks until the detail form closes, so this refresh picks up whatever
            // was saved there.
            RefreshDataGrid(_keyWordLeft);
        }

        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // The pager passes both index and size, because the user may change the page size as
            // well as the page.
            _pageIndexLeft = pageCtrl.PageIndex;
            _pageSizeLeft = pageCtrl.Pagesize;
            RefreshDataGrid(_keyWordLeft);
        }

        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // The keyword is stored so that paging, delete and refresh go on using the same
            // filter.
            _keyWordLeft = textEdit_Search.Text;
            RefreshDataGrid(_keyWordLeft);
        }

        private void simpleButton_All_Click(object sender, EventArgs e)
        {
            _keyWordLeft = "";
            RefreshDataGrid(_keyWordLeft);
        }

        private void RefreshDataGrid(string keyword = "")
        {
            // Loads one page of plans, binds it, focuses the last clicked row again, and syncs the
            // pager with the new total.
            var data = _purchasePlanBll.GetPurchasePlanInfosByPage(_pageIndexLeft, _pageSizeLeft, keyword, out _totalLeft);
            gridControl.DataSource = data;
            gridView.FocusedRowHandle = RowFocus;
            DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            this.gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndexLeft, _pageSizeLeft, _totalLeft);
        }

        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the mouse position, but the plan opened is the focused row, which
            // a left click on that row has already selected.
            var hit = gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                if (hit.InRow)
                {
                    var info = gridView.GetRow(gridView.FocusedRowHandle) as PurchasePlanInfo;
                    var staffFullInfo = Session.LoginUser;
                    // Plans awaiting approval open the approval form, but only for users with
                    // Position 5 or a department name containing "采购". Other users fall through to
                    // the next branches.
                    if (info.Status == StatueType.Approve && (staffFullInfo.StaffInfo.Position == 5 || staffFullInfo.StaffInfo.Department.Contains("采购")))//采购审批
                    {
                        PurchasePlanApproveForm approve = new PurchasePlanApproveForm();
                        approve.SetPurchasePlanInfo(info);
                        approve.StartPosition = FormStartPosition.CenterScreen;
                        approve.ShowDialog();
                        RefreshDataGrid(_keyWordLeft);
                    }
                    else if ((info.Status == StatueType.Evoke || info.Status == StatueType.UnAgree) && info.ApplicationId == staffFullInfo.StaffInfo.Id)//编辑
                    {
                        SplashScreenManager.ShowDefaultWaitForm("正在加载", "请稍后");
                        PurchasePlanDetailForm detail = new PurchasePlanDetailForm(ViewMode.Edit);
                        detail.StartPosition = FormStartPosition.CenterScreen;
                        detail.SetPurchasePlanInfo(info, true);
                        SplashScreenManager.CloseDefaultWaitForm();
                        detail.ShowDialog();
                        RefreshDataGrid(_keyWordLeft);
                    }
                    else//查看
                    {
                        SplashScreenManager.ShowDefaultWaitForm("正在加载", "请稍后");
                        PurchasePlanDetailForm PlanDetail = new PurchasePlanDetailForm(ViewMode.View);
                        // Passing false to SetPurchasePlanInfo, where the edit paths pass true,
                        // matches this view-only mode.
                        PlanDetail.SetPurchasePlanInfo(info, false);
                        PlanDetail.StartPosition = FormStartPosition.CenterScreen;
                        SplashScreenManager.CloseDefaultWaitForm();
                        PlanDetail.ShowDialog();
                        RefreshDataGrid(_keyWordLeft);
                    }
                }
            }
        }

        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            String elementValue = null;

            // Copies the text of the focused cell, or an empty string when that cell has no value,
            // so the clipboard always gets replaced.
            if (gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn) != null)
            {
                elementValue = gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn).ToString();
                Clipboard.SetDataObject(elementValue);
            }
            else
                Clipboard.SetDataObject("");
        }

        private void ToolStripMenuItem_Del_Click(object sender, EventArgs e)
        {
            // Does the same as the Delete button, shown here as an XtraMessageBox on failure.
            DialogResult resultDR = XtraMessageBox.Show("是否删除选中项?", "删除提示", MessageBoxButtons.OKCancel,
                                              MessageBoxIcon.Question);
            if (resultDR == DialogResult.OK)
            {
                var isdel = DeletePurchasePlanInfo();
                if (isdel == false)
                {
                    XtraMessageBox.Show("只有[未提交]状态才能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    _pageIndexLeft = 1;
                    RefreshDataGrid(_keyWordLeft);
                    XtraMessageBox.Show("已成功删除选中信息", "提示", MessageBoxButtons.OK);
                }
            }
        }

        private void ToolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                PurchasePlanDetailForm detail = new PurchasePlanDetailForm(ViewMode.Edit);
                var info = gridView.GetRow(gridView.FocusedRowHandle) as PurchasePlanInfo;
                // A user with Right 0 can edit any plan whatever its status or owner. All others
                // face the same owner-and-status rule as a double-click.
                if (Session.LoginUser.Right == 0)//超级用户
                {
                    detail.SetPurchasePlanInfo(info, true);
                    detail.ShowDialog();
                    RefreshDataGrid(_keyWordLeft);
                    return;
                }
                // If neither condition holds, the menu item does nothing at all, and the catch
                // below swallows any exception silently.
                if ((info.Status == StatueType.Evoke || info.Status == StatueType.UnAgree) && info.ApplicationId == Session.LoginUser.StaffInfo.Id)
                {
                    detail.SetPurchasePlanInfo(info, true);
                    detail.ShowDialog();
                    RefreshDataGrid(_keyWordLeft);
                }
            }
            catch
            {

            }
        }

        private void ToolStripMenuItem_Add_Click(object sender, EventArgs e)
        {
            PurchasePlanDetailForm detail = new PurchasePlanDetailForm(ViewMode.New);
            detail.SetPurchasePlanInfo(new PurchasePlanInfo(), true);
            detail.ShowDialog();
            RefreshDataGrid(_keyWordLeft);
        }

        private void ToolStripMenuItem__All_Click(object sender, EventArgs e)
        {
            _keyWordLeft = "";
            RefreshDataGrid(_keyWordLeft);
        }

        private void toolStripMenuItem_recall_Click(object sender, EventArgs e)
        {
            PurchasePlanInfo model = gridView.GetRow(gridView.FocusedRowHandle) as PurchasePlanInfo;
            // The plan is read again by Id so that the decision uses the stored status and not the
            // copy bound to the grid.
            model = _purchasePlanBll.GetPurchasePlanInfosbyPlanId(model.Id);
            // This check depends on the order of the StatueType values: anything above Approve
            // counts as already decided. Statuses below Approve match neither branch, so the menu
            // item does nothing for them.
            if (model.Status > StatueType.Approve)
            {
                XtraMessageBox.Show("已经审批，无法撤回", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RefreshDataGrid(_keyWordLeft);
            }
            else if (model.Status == StatueType.Approve)
            {
                // Setting the plan back to Evoke makes it editable and deletable again by its
                // applicant.
                model.Status = StatueType.Evoke;
                bool rt = _purchasePlanBll.ChangePurchasePlanInfoStatus(model);
                if (!rt)
                {
                    XtraMessageBox.Show("撤回失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    RefreshDataGrid(_keyWordLeft);
                }
                else
                {
                    XtraMessageBox.Show("撤回成功！", "提示", MessageBoxButtons.OK);
                    RefreshDataGrid(_keyWordLeft);
                }
            }
        }

        private void PurchasePlanListForm_Activated(object sender, EventArgs e)
        {
            // Reloads the plan list each time the form is activated, and reads the device scope
            // date into dateEdit1.
            RefreshDataGrid(_keyWordLeft);
            dateEdit1.DateTime = _purchasePlanBll.GetPurchaseDeviceScope();
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // For the cell being drawn, finds its row by matching handles and colours it by the
            // StatusStr display text. A null text stops the scan and leaves the default look.
            int rows = gridView.RowCount;
            string statusStr = "";
            for (int i = 0; i < rows; i++)
            {
                statusStr = gridView.GetRowCellDisplayText(i, "StatusStr");
                if (statusStr == null)
                    return;
                if (e.RowHandle == i && statusStr == "审批通过") e.Appearance.BackColor = green;
                if (e.RowHandle == i && statusStr == "待审批") e.Appearance.BackColor = yellow;
                if (e.RowHandle == i && statusStr == "打回修改") e.Appearance.BackColor = red;
            }
        }

        private void simpleButton_All_Right_Click(object sender, EventArgs e)
        {
            // Clearing the keyword and the plan filter lists devices across all plans.
            _keyWordRight = "";
            isAccurate = false;
            RefreshMaterialsDataGrid();
        }

        private void simpleButton_searchRight_Click(object sender, EventArgs e)
        {
            // A keyword search replaces the plan filter set by a row click.
            isAccurate = false;
            _keyWordRight = textEdit_Search_Right.Text;
            RefreshMaterialsDataGrid();
        }

        private void RefreshMaterialsDataGrid()
        {
            List<PurchasePlanDeviceInfo> list = new List<PurchasePlanDeviceInfo>();
            // In plan mode, when no plan row is focused, the method returns before touching the
            // grid, so the previous device list stays on screen.
            if (isAccurate)
            {
                PurchasePlanInfo info = gridView.GetRow(gridView.FocusedRowHandle) as PurchasePlanInfo;
                if (info == null)
                {
                    return;
                }
                // A probe object that carries only PurchasePlanId acts as the filter for that
                // plan's devices.
                list = _purchasePlanBll.GetPurchasePlanDeviceInfos(_pageIndexRight, _pageSizeRight, new PurchasePlanDeviceInfo() { PurchasePlanId = info.Id }, out _totalRight);
            }
            else
            {
                list = _purchasePlanBll.GetPurchasePlanDeviceInfos(_pageIndexRight, _pageSizeRight, _keyWordRight, out _totalRight);
            }
            gridControl_Materials.DataSource = list;
            // After rebinding, focus goes back to the _selectRow handle. The pager is then brought
            // up to date with the total the query just returned.
            gridView1.FocusedRowHandle = _selectRow;
            DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_Materials.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            view.MoveBy(0);
            this.gridControl_Materials.RefreshDataSource();
            pageCtrl1.SetPageCtrl(_pageIndexRight, _pageSizeRight, _totalRight);
        }

        private void pageCtrl1_CurrentPageChange(object sender, EventArgs e)
        {
            // Paging reruns whichever query isAccurate currently selects, either plan or keyword.
            _pageIndexRight = pageCtrl1.PageIndex;
            _pageSizeRight = pageCtrl1.Pagesize;
            RefreshMaterialsDataGrid();
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // The clicked handle is kept so that RefreshDataGrid can focus it again, and the
                // device grid changes to this plan's devices.
                _rowFocus = e.RowHandle;
                isAccurate = true;
                RefreshMaterialsDataGrid();
            }
            catch (Exception)
            {
            }
        }

        private void simpleButton_Status_Click(object sender, EventArgs e)
        {
            try
            {
                // A SelectedIndex of -1 means no status is chosen, so nothing is queried.
                if (comboBox_Status.SelectedIndex == -1)
                {
                    return;
                }
                List<PurchasePlanDeviceInfo> list = new List<PurchasePlanDeviceInfo>();
                PurchasePlanDeviceStatu statu = comboBox_Status.SelectedItem as PurchasePlanDeviceStatu;
                // A probe object that carries only Status filters devices by the chosen status,
                // using the current right-side page and size.
                list = _purchasePlanBll.GetPurchasePlanDeviceInfos(_pageIndexRight, _pageSizeRight, new PurchasePlanDeviceInfo() { Status = statu }, out _totalRight);
                gridControl_Materials.DataSource = list;
                gridControl_Materials.RefreshDataSource();
                pageCtrl1.SetPageCtrl(_pageIndexRight, _pageSizeRight, _totalRight);
            }
            catch
            { }
        }

        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            // Width is in pixels; the constructor works it out from the largest row number
            // expected on a page.
            gv.IndicatorWidth = width;
        }

        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows a running number across pages instead of the handle on the page. Example: page
            // 3 with size 25 and handle 0 gives (3 − 1) × 25 + 0 + 1 = 51. Handles of -1 and
            // below, such as group rows, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndexLeft - 1) * _pageSizeLeft + e.RowHandle + 1).ToString();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Same numbering for the device grid, using the right-side page index and size.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndexRight - 1) * _pageSizeRight + e.RowHandle + 1).ToString();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // For the three date fields, dates on or before 1970-01-01 are blanked. If TryParse
            // fails it leaves dateCreated at DateTime.MinValue, so text that cannot be parsed is
            // blanked as well.
            if ((e.Column.FieldName == "CreatDate" || e.Column.FieldName == "ApplicationDate" || e.Column.FieldName == "ApproveDate") && e.DisplayText != string.Empty)
            {
                DateTime dateDefu = new DateTime(1970, 1, 1);
                DateTime dateCreated;
                DateTime.TryParse(e.DisplayText, out dateCreated);
                if (DateTime.Compare(dateCreated, dateDefu) <= 0)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        /// <summary>
        /// 要货物资写入新建的Excel，withPrice为false时不含单价和总价两列
        /// </summary>
        internal static Microsoft.Office.Interop.Excel.Application GetDevicesExcel(string title, List<PurchasePlanDeviceInfo> devices, bool withPrice)
        {
            // Starts a new Excel instance that the caller has to save and Quit. Nothing here
            // closes it.
            var excel = new Microsoft.Office.Interop.Excel.Application();
            excel.Workbooks.Add(true);
            // Cell A1 holds the bold title, row 2 the captions, and device n (counting from 0) row
            // n + 3.
            excel.Cells[1, 1] = title;
            excel.Cells[1, 1].Font.Bold = 1;
            string[] captions = { "物资类别", "物料编码", "物资名称", "制造商", "品牌", "规格型号", "关键技术参数", "计量单位", "参考单价(元)", "申请数量", "计划总价(元)",
                "到货地点", "要求到货日期", "潜在供应商", "潜在供应商联系人", "潜在供应商联系电话", "项目名称", "项目编号", "申请人", "备注" };
            // The loop runs Count + 1 times. Pass 0 writes the caption row, so an empty list still
            // produces the title and the header.
            for (int i = 0; i <= devices.Count; i++)
            {
                var d = i == 0 ? null : devices[i - 1];
                object[] values = d == null ? captions : new object[] { d.Category, d.DeviceNo, d.DeviceName, d.FactoryName, d.Brand, d.Model, d.TechnicalConditions, d.Unit,
                    d.Price, d.Num, d.TotalPrice, d.ArrivalAddress, d.DateOfArrival.ToShortDateString(), d.PotentialSuppliers, d.PotentialSuppliersContact,
                    d.PotentialSuppliersPhone, d.ProjecetName, d.ProjectNo, d.ApplictionName, d.ReMark };
                int col = 1;
                for (int j = 0; j < values.Length; j++)
                {
                    // Indexes 8 and 10 are the unit price and the total price. Because col only
                    // grows when a cell is written, the later columns shift left, and 20 captions
                    // become 18 columns.
                    if (!withPrice && (j == 8 || j == 10))
                        continue;
                    excel.Cells[i + 2, col++] = values[j];
                }
            }
            return excel;
        }

        /// <summary>
        /// 导出要货物资到Excel文件，返回文件路径
        /// </summary>
        public static object ExportCurPageToDest(string path, List<PurchasePlanDeviceInfo> devices)
        {
            // Writes the full device list, prices included, saves it to the given path and then
            // closes Excel.
            var excel = GetDevicesExcel("要货计划汇总清单", devices, true);
            excel.ActiveWorkbook.SaveAs(path);
            excel.Quit();
            return path;
        }

        /// <summary>
        /// 导出要货物资（不含价格）到PDF文件，返回文件路径
        /// </summary>
        public static object ExportCurPageToPdf(string path, List<PurchasePlanDeviceInfo> devices)
        {
            var excel = GetDevicesExcel("要货计划汇总清单", devices, false);
            // The extension of the given path is swapped out, so for example "list.xlsx" leads to
            // a temporary "list.xls" and a result at "list.pdf".
            string xls = System.IO.Path.ChangeExtension(path, ".xls");
            string pdf = System.IO.Path.ChangeExtension(path, ".pdf");
            excel.ActiveWorkbook.SaveAs(xls);
            excel.Quit();
            using (Spire.Xls.Workbook wb = new Spire.Xls.Workbook())
            {
                wb.LoadFromFile(xls);
                // SheetFitToPage makes each sheet fit a page in the PDF. The temporary workbook is
                // deleted once the conversion ends.
                wb.ConverterSetting.SheetFitToPage = true;
                wb.SaveToFile(pdf, Spire.Xls.FileFormat.PDF);
            }
            System.IO.File.Delete(xls);
            return pdf;
        }
    }
}
