/*
 * Edits an outbound stock document: header fields such as project number, department and date,
 * plus a master grid of material lines, where each line can be expanded into a detail list of
 * position allocations. The master grid is bound to _outStorages.OutMaterials. The add and delete
 * buttons change that list and then refresh the grid. The detail buttons add or remove
 * PositionOfOutMateriaInfo entries in a line's 出库明细 collection and re-expand the master row. Combo
 * handlers copy the chosen item's fields into whichever row has grid focus, so they rely on focus
 * being on the row being edited. Rows are colored by BOM quantity and stock only while the
 * document is in Audit or AuditPassed status.
 */
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.BLL.InventoryBLLS;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class OutStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The document being edited; its OutMaterials list is the grid's data source, and its
        /// Statue and ProductionId drive row coloring.
        /// </summary>
        private SYLERO.CarManager.Model.OutStorageInfo _outStorages;
        /// <summary>
        /// Handle of the last row whose cell editor was requested, recorded by
        /// gridView_CustomRowCellEditForEditing.
        /// </summary>
        private int _editRow;

        public List<decimal> listPrice;
        public List<decimal> listTotal;

        private StaffListFormBLL _staffListFormBLL = new StaffListFormBLL();

        private ProjectManagementBLL blls = new ProjectManagementBLL();

        private InventoryQueryBLL _inventoryQueryBLL = new InventoryQueryBLL();
        /// <summary>
        /// Light red background for lines whose bRealtimeStock flag is false.
        /// </summary>
        private Color _red = Color.FromArgb(255, 177, 177);
        private List<int> _count = new List<int>();

        public bool stockOut = false;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_ApplicatDate;
        private DevExpress.XtraEditors.TextEdit textEdit_Proof;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit_Total;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_Cellphone;
        private DevExpress.XtraEditors.TextEdit textEdit_Contacts;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Remark;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddLine;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DelLine;
        private DevExpress.XtraEditors.TextEdit textEdit_No;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.ComboBox comboBox_ProjectName;
        private System.Windows.Forms.ComboBox comboBox_ProjectNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Paste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraEditors.LabelControl labelControl_ContractNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.ComboBox comboBox_ContractNo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textBox_departMent;
        private DevExpress.XtraEditors.TextEdit textBox_ProductionNo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelModel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Postion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private System.Windows.Forms.ComboBox comboBoxEdit_Factory;
        private System.Windows.Forms.ComboBox comboBoxEdit_MoveType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit_SystemRemark;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private System.Windows.Forms.ComboBox comboBox_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.Windows.Forms.ComboBox comboBox_ProductNo;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BOM;


        public OutStorageDetailControl()
        {
            InitializeComponent();
            _outStorages = new Model.OutStorageInfo();
            this.textEdit_No.ReadOnly = true;
            this.textEdit_SystemRemark.ReadOnly = true;

            listPrice = new List<decimal>();
            listTotal = new List<decimal>();
            _IqBll = new InventoryQueryBLL();

            // This runs once, against the freshly created _outStorages, so the production number
            // controls stay as set here even if Type or Session.IsLocale changes later.
            if (!SYLERO.CarManager.Common.Session.IsLocale && _outStorages.Type != 1)
            {
                //显示生产单号
                this.labelControl17.Visible = true;
                this.label1.Visible = true;
                this.textBox_ProductionNo.Visible = true;
                this.labelControl20.Visible = true;
            }
            else
            {
                //不显示生产单号
                this.labelControl17.Visible = false;
                this.label1.Visible = false;
                this.textBox_ProductionNo.Visible = false;
                this.labelControl20.Visible = false;
            }

            // The detail-level combo and both button columns are wired here in code. The Standard
            // text style lets the user type in the combo as well as pick from its list.
            this.repositoryItemComboBox2.SelectedValueChanged += new System.EventHandler(this.RepositoryItemComboBox2_SelectedValueChanged);
            this.repositoryItemComboBox2.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.RepositoryItemComboBox2_ParseEditValue);
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            this.repositoryItemButtonEdit1.Click += new EventHandler(RepositoryItemButtonEdit1_Click);
            this.repositoryItemButtonEdit2.Click += new EventHandler(RepositoryItemButtonEdit2_Click);

            StockMissingMessage(_outStorages);
        }

        public event SelectionedHander Selectioned;

        /// <summary>
        /// 移除出库明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            // The delete button sits in the detail view, so the focused view is the child
            // GridView, not gridView. SourceRowHandle is the handle of its parent line in
            // gridView.
            GridView gv = gridControl.FocusedView as GridView;//注意要关联焦点
            OutMaterialInfo outm = this.gridView.GetRow(gv.SourceRowHandle) as OutMaterialInfo;
            var posm = gv.GetRow(gv.FocusedRowHandle) as PositionOfOutMateriaInfo;
            if (outm == null)
            {
                return;
            }
            // Removes the allocation object itself from the parent line's collection, so it
            // matches by that entry rather than by position index.
            outm.出库明细.Remove(posm);
            gridControl.RefreshDataSource();
            // The parent row is re-expanded after the refresh so the detail list stays open for
            // further edits.
            this.gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }

        private void RepositoryItemComboBox2_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            // The cell stores the item's ToString text instead of the item object. A null value is
            // left to the editor's default parsing because Handled stays false.
            e.Value = e.Value.ToString();
            e.Handled = true;
        }
        /// <summary>
        /// 分配出库明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // Reads the focused line from the master view, so the new allocation goes to whichever
            // line has focus.
            var outm = this.gridView.GetRow(this.gridView.FocusedRowHandle) as OutMaterialInfo;
            if (outm == null)
            {
                return;
            }

            // The new allocation copies the line's device identity and links back through
            // OutMaterialId. PositionOfDeviceStoreId and Num stay unset until a position is picked
            // in RepositoryItemComboBox2_SelectedValueChanged.
            outm.出库明细.Add(new PositionOfOutMateriaInfo
            {
                DeviceId = outm.DeviceId,
                DeviceName = outm.DeviceName,
                DeviceModel = outm.ModelName,
                DeviceNo = outm.DeviceNo,
                OutMaterialId = outm.Id
            });
            gridControl.RefreshDataSource();
            this.gridView.ExpandMasterRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// 出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemComboBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is read before the null check on the row. If it is null or not a
                // ComboxStaffInfo while a detail row is focused, the exception that follows is
                // swallowed by the empty catch and nothing is written.
                var select = (ComboxStaffInfo)(sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedItem;

                GridView gv = gridControl.FocusedView as GridView;//注意要关联焦点
                var posm = gv.GetRow(gv.FocusedRowHandle) as PositionOfOutMateriaInfo;

                if (posm == null)
                {
                    return;
                }

                // Copies the chosen position's Id and Num onto the focused allocation row. A new
                // pick overwrites the previous one.
                posm.PositionOfDeviceStoreId = select.PostionInfo.Id;
                posm.Num = select.PostionInfo.Num;
            }
            catch { }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemComboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.ComboBoxEdit combox = sender as DevExpress.XtraEditors.ComboBoxEdit;
                string content = combox.Text.ToString();
                // The item list is cleared before filtering, so an exception during filtering
                // leaves the dropdown empty.
                combox.Properties.Items.Clear();
                // Matches customers whose Name contains the typed text, case-sensitively. An empty
                // text matches every customer, so the full list pops up. For example, typing "Ltd"
                // lists every name containing "Ltd".
                var _customers = allCusTomerInfos.FindAll(c => c.Name.Contains(content));
                if (_customers == null)
                {
                    return;
                }

                _customers.ForEach(c =>
                {
                    combox.Properties.Items.Add(c);
                });
                combox.ShowPopup();
            }
            catch (Exception)
            {
            }
        }

        private void repositoryItemComboBox1_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            e.Value = e.Value.ToString();
            e.Handled = true;
        }
        /// <summary>
        /// 领料单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The customer is written to the focused line of the main view, whatever view raised
            // the event.
            var select = (CustomerInfo)(sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedItem;

            DevExpress.XtraGrid.Views.Grid.GridView gridview = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Converts the visual row handle to an index in the bound list, which is
            // _outStorages.OutMaterials after an add-line. Group rows and the new-item row give a
            // negative index, and those return early.
            int dataSourceRowIndex = gridview.GetDataSourceRowIndex(gridview.FocusedRowHandle);
            if (select == null || dataSourceRowIndex < 0)
            {
                return;
            }

            // Writes straight into the model list rather than through the grid, so the grid shows
            // the change on its next refresh or repaint.
            _outStorages.OutMaterials[dataSourceRowIndex].CustomerName = select.Name;
            _outStorages.OutMaterials[dataSourceRowIndex].CustomerId = select.ID;
        }

        /// <summary>
        /// 复制事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            string str = null;
            // A null cell copies an empty string, so the clipboard always holds text from this
            // command.
            if (gridView.GetRowCellValue(this.gridView.FocusedRowHandle, this.gridView.FocusedColumn) != null)
            {
                str = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, this.gridView.FocusedColumn).ToString();
                Clipboard.SetDataObject(str);
            }
            else
                Clipboard.SetDataObject("");
        }

        /// <summary>
        /// 立项名称下拉选择事件，选择之后带出对应项目编号和生产供应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ProjectName_SelectedValueChanged(object sender, EventArgs e)
        {
            string projectName = this.comboBox_ProjectName.Text;
            ProjectManagementBLL bll = new ProjectManagementBLL();
            // Reloads the non-concluded projects on every selection and keeps those whose name
            // contains the combo text. If the text is empty, every project matches and the first
            // returned one is used.
            List<ProjectManagementInfo> _projects = bll.GetProjectInfosOfNoConcluded().FindAll(p => p.ProjectName.Contains(projectName));
            if (_projects.Count == 0)
            {
                return;
            }
            else
            {
                // Only the first match is used. For example, the text "Bus" matches both "Bus A"
                // and "City Bus", and the earlier one in the returned order fills the number and
                // department.
                string productionType = string.IsNullOrEmpty(_projects[0].ProjectType) ? "" : _projects[0].ProjectType;
                this.comboBox_ProjectNo.Text = string.IsNullOrEmpty(_projects[0].ProjectNo) ? "" : _projects[0].ProjectNo;
                this.textBox_departMent.Text = _projects[0] == null ? "" : _projects[0].PartmentInCharge;
                // A project type containing "生产" selects the first move type. Any other type,
                // including a missing one that becomes "", selects the second.
                if (productionType.Contains("生产"))
                {
                    comboBoxEdit_MoveType.SelectedIndex = 0;
                }
                else
                    comboBoxEdit_MoveType.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// 库存不足的色变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Coloring applies only to documents in Audit or AuditPassed status. Rows in other
            // states keep the default appearance.
            if (_outStorages.Statue == StatueType.AuditPassed || _outStorages.Statue == StatueType.Audit)
            {
                int index = gridView.RowCount;
                var outM = this.gridView.GetRow(e.RowHandle) as OutMaterialInfo;
                if (outM == null)
                {
                    return;
                }
                // A line whose quantity exceeds its BOM quantity is tinted blue, but only when the
                // document is tied to a production order (ProductionId > 0).
                if (outM.BOMNum < outM.Num && _outStorages.ProductionId > 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(133, 133, 224);
                }
                // This check runs after the BOM check, so red overrides blue. For example, with
                // BOMNum 5, Num 8 and bRealtimeStock false, the row is red.
                if (!outM.bRealtimeStock) //库存不足的材料要色变
                {
                    e.Appearance.BackColor = _red;
                }
            }
        }

        /// <summary>
        /// 表格自动编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows and the new-item row, keep their default text.
            // Data rows show 1-based numbers, so handle 0 displays "1".
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Width is in pixels. The default of 35 fits two-digit row numbers.
        /// </summary>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// Source list searched by the customer combo's KeyUp filter.
        /// </summary>
        private List<CustomerInfo> allCusTomerInfos = new List<CustomerInfo>();
        private List<ProjectManagementInfo> projects = new List<ProjectManagementInfo>();
        private List<ProductionBuffer> productionBuffers = new List<ProductionBuffer>();
        private InventoryQueryBLL _IqBll;

        private string _fileName;


        /// <summary>
        /// 聚焦加载任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutStorageDetailControl_Load(object sender, EventArgs e)
        {
            // Uses the current culture's short date format for today.
            this.dateEdit_ApplicatDate.Text = DateTime.Now.ToShortDateString();
            // Allows 14 pixels per digit of the line count, with a minimum of 35. For example,
            // 1234 lines give 4 × 14 = 56, while 50 lines give 28, which is raised to 35. The
            // width is set only at load, so it does not grow as lines are added.
            DrawRowIndicator(this.gridView, Math.Max(35, _outStorages.OutMaterials.Count.ToString().Length * 14));
        }

        private void simpleButton_AddLine_Click(object sender, EventArgs e)
        {
            // Focusing the last existing row first commits or leaves any row being edited before
            // the new line is appended.
            if (_outStorages.OutMaterials.Count > 0)
            {
                this.gridView.MoveLast();
            }
            // The new line starts with default values, so its customer, device and quantity must
            // be filled in through the grid.
            _outStorages.OutMaterials.Add(new OutMaterialInfo());

            // The data source is reassigned on every add, so the grid is bound to this list even
            // if nothing bound it earlier.
            this.gridControl.DataSource = _outStorages.OutMaterials;
            this.gridControl.RefreshDataSource();
            // Focuses the appended row and opens its editor so typing starts on the new line.
            this.gridView.FocusedRowHandle = this.gridView.RowCount - 1;
            this.gridView.ShowEditor();
        }

        private void simpleButton_DelLine_Click(object sender, EventArgs e)
        {
            if (!(_outStorages.OutMaterials.Count > 0))
            {
                return;
            }
            // Converting the handle to a string and parsing it back yields the same integer as
            // FocusedRowHandle.
            var grid = this.gridView.FocusedRowHandle.ToString();
            int i = 0;
            int.TryParse(grid, out i);
            // Fetches the line object at the focused handle and removes that object from the model
            // list, so the grid then drops it on refresh.
            var outmateria = this.gridView.GetRow(i) as OutMaterialInfo;
            _outStorages.OutMaterials.Remove(outmateria);
            gridControl.RefreshDataSource();
        }

        private void gridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the handle is recorded; the editor chosen for the cell is left unchanged.
            _editRow = e.RowHandle;

        }
    }


}
