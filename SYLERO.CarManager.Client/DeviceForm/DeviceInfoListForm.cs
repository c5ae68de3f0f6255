/*
 * Lists device records in a paged grid, filtered by a device-type tree and a keyword, and edits
 * devices and types through dialogs. Focusing a tree node, the query buttons and the pager each
 * update the shared state (_currentType, _keyword, _pageIndex, _pageSize). RefreshDevices, or an
 * inline copy of its query, then reloads the grid and the pager. RefreshTree loads the types into
 * deviceTyps and _nodes, and the grid loaders take type names from deviceTyps. When Material is
 * set the form works as a picker: adding or double-clicking stores NewDeviceInfo and closes the
 * form.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing;
using SYLERO.CarManager.Common.Helpers;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarManager.Client.DeviceForm
{
    public partial class DeviceInfoListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 设备管理信息BLL
        /// </summary>
        DeviceTypBll _deviceTypBll;
        /// <summary>
        /// 设备类型
        /// </summary>
        DeviceType _currentType;
        /// <summary>
        /// 选中树节点
        /// </summary>
        TreeNode selectedTreeNode = null;
        /// <summary>
        /// 树选中节点
        /// </summary>
        TreeListNode _selectTreeListNode;
        /// <summary>
        /// 设备类型集合
        /// </summary>
        List<DeviceType> deviceTyps;
        /// <summary>
        /// 新物料信息
        /// </summary>
        public DeviceInfo NewDeviceInfo { get; set; }
        /// <summary>
        /// 物料
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// 存储 设备类型 树 数据
        /// </summary>
        List<TreeNode> _nodes = new List<TreeNode>();
        /// <summary>
        /// 物料表关键字
        /// </summary>        
        string _keyword = "";
        /// <summary>
        /// 选中的物料
        /// </summary>
        DeviceInfo _selectedDeviceInfo = null;
        /// <summary>
        /// 选中的记录
        /// </summary>
        int _selectRow = 0;


        /// <summary>
        /// _pageIndex is 1-based. These two values feed every QueryByKeyWord call and the row
        /// numbers. The pager overwrites them when its page changes.
        /// </summary>
        int _pageSize = 25;
        int _pageIndex = 1;
        
        int _mouseHold = 0;
        System.Windows.Threading.DispatcherTimer _dispatcherTimer;
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip_delete;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete;
        System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Refresh;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        DevExpress.XtraEditors.TextEdit textEdit_keyworld;
        DevExpress.XtraEditors.SimpleButton button_QueryDevice;
        DevExpress.XtraEditors.SimpleButton button_delete;
        DevExpress.XtraEditors.SimpleButton simpleButton_All;
        DevExpress.XtraEditors.SimpleButton button_add;
        DevExpress.XtraGrid.GridControl gridControl_Device;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraGrid.Columns.GridColumn deviceName;
        DevExpress.XtraGrid.Columns.GridColumn deviceNo;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn_Brand;
        DevExpress.XtraGrid.Columns.GridColumn deviceModel;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit; DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        DevExpress.XtraEditors.TextEdit textEdit_DeviceType;
        DevExpress.XtraEditors.SimpleButton simpleButton_QueryDeviceType;
        DevExpress.XtraTreeList.TreeList treeList1;
        DevExpress.XtraTreeList.Columns.TreeListColumn Id;
        DevExpress.XtraTreeList.Columns.TreeListColumn ParentId;
        DevExpress.XtraTreeList.Columns.TreeListColumn name;
        DevExpress.XtraTreeList.Columns.TreeListColumn tag;
        System.Windows.Forms.ImageList imageList1;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip_deviceType;
        System.Windows.Forms.ToolStripMenuItem MenuItem_AddDeviceType;
        System.Windows.Forms.ToolStripMenuItem MenuItem_ModifyDeviceType;
        System.Windows.Forms.ToolStripMenuItem MenuItem_DeleteDeviceType;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn_deviceType;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Paste;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Cut;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// gridColumn2 is added to gridView1 only when Session.IsLocale is true, in the
        /// constructor.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// pageCtrl reports page changes through CurrentPageChange, and SetPageCtrl resets it after
        /// each load.
        /// </summary>
        PublicCtl.PageCtrl pageCtrl;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_import;
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;


        /// <summary>
        /// 构造函数
        /// </summary>
        public DeviceInfoListForm()
        {
            // InitializeComponent must run first, because the lines below use pageCtrl, gridView1
            // and gridColumn2.
            InitializeComponent();
            _deviceTypBll = new DeviceTypBll();

            // With this subscription, each page change reloads the grid through
            // PageCtrl_CurrentPageChange.
            pageCtrl.CurrentPageChange += PageCtrl_CurrentPageChange;
            gridView1.RowHeight = Session.GridRowHeight;
            // The extra column is shown only in local mode.
            if (Session.IsLocale)
            {
                gridView1.Columns.Add(gridColumn2);
            }
        }

        /// <summary>
        /// 页码变化
        /// </summary>
        private void PageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // Page index and size come from the pager. They are copied first so that the indicator
            // width and the query below both use the new page.
            _pageIndex = pageCtrl.PageIndex;
            _pageSize = pageCtrl.Pagesize;
            // The indicator width is 14 pixels per digit of the largest row number on the page,
            // with a floor of 35. Example: page 4 of size 25 gives 100, which has three digits, so
            // the width is 42; page 1 gives 25, which has two digits and 28 pixels, so 35 is used.
            DrawRowIndicator(gridView1, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
            RefreshDevices();
        }
        /// <summary>
        /// 复制
        /// </summary>
        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            string text = null;
            // Copies the focused cell's text. A null cell puts an empty string on the clipboard,
            // so the old clipboard content is replaced either way.
            if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn) != null)
            {
                text = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn).ToString();
                System.Windows.Forms.Clipboard.SetDataObject(text);
            }
            else
                System.Windows.Forms.Clipboard.SetDataObject("");
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)
        {
            // A new query starts at page 1 with the keyword from the text box. _currentType is
            // replaced by a fresh DeviceType, so RefreshDevices filters by that object's Id and
            // not by the tree selection.
            _pageIndex = 1;
            _keyword = textEdit_keyworld.Text;
            _currentType = new DeviceType();

            RefreshDevices();
        }
        /// <summary>
        /// 添加设备
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            // Adding is refused while no type has been chosen, because the new record's type id
            // comes from _currentType.
            if (_currentType == null)
            {
                XtraMessageBox.Show("没有物料类型", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            DeviceDetailForm dlg = null;
            // Without a Material the detail form starts empty under the current type. With one,
            // the form is prefilled from the Material's fields and gets the current type id.
            if (Material == null)
                dlg = new DeviceDetailForm(_currentType.Id, new DeviceInfo());
            else
            {
                dlg = new DeviceDetailForm(new DeviceInfo()
                {
                    Model = Material.ModelName,
                    Name = Material.DeviceName,
                    TypeName = Material.TypeName,
                    TypeId = _currentType.Id,
                    No = Material.DeviceNo,
                    Unit = Material.Unit,
                    Describe = Material.Describe
                });
            }
            // Form_RefeshDevice handles the dialog's RefeshDevice event.
            dlg.RefeshDevice += Form_RefeshDevice;
            dlg.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            dlg.ShowDialog();

            // SelecedDevice is read after the modal dialog closes. A non-null result is stamped
            // with the current type's id and name, and the grid reloads unless the dialog reports
            // IsCancel.
            NewDeviceInfo = dlg.SelecedDevice;
            if (NewDeviceInfo != null)
            {
                NewDeviceInfo.TypeId = _currentType.Id;
                NewDeviceInfo.TypeName = _currentType.TypeName;
                if(!dlg.IsCancel)
                    RefreshDevices();

               
            }

            // In picker mode the form closes after one add and leaves the result in NewDeviceInfo.
            if (Material != null)
                Close();
        }
        /// <summary>
        /// 添加设备信息窗口保存所添加的物料
        /// </summary>       
        private void Form_RefeshDevice(object sender, EventArgs e)
        {
            // Reloads page 1 with the current keyword but with type id 0 instead of
            // _currentType.Id, as the show-all button also does, and then resets the pager.
            int totalItem;
            _pageIndex = 1;
            int typeId =0;
            List<DeviceInfo> deviceInfos = _deviceTypBll.QueryByKeyWord(_pageIndex, _pageSize, _keyword, typeId, out totalItem);
            // Each record's TypeName is taken from the entry in deviceTyps with the same Id as its
            // TypeId. When no type matches, TypeName is set to an empty string.
            deviceInfos.ForEach(d => d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName);
            gridControl_Device.DataSource = deviceInfos;
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, totalItem);

        }

        /// <summary>
        /// 刷新设备
        /// </summary>
        private void RefreshDevices()
        {
            // Nothing loads while _currentType is null. An activation before any type is chosen
            // therefore leaves the grid unchanged.
            if (_currentType == null) return;
            int totalItem;
            // The type filter, keyword and page all come from the shared fields. totalItem from
            // the BLL gives the pager its total.
            int typeId = _currentType.Id;
            List<DeviceInfo> deviceInfos = _deviceTypBll.QueryByKeyWord(_pageIndex, _pageSize, _keyword, typeId, out totalItem);
            deviceInfos.ForEach(d => d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName);
            gridControl_Device.DataSource = deviceInfos;
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, totalItem);
        }

        /// <summary>
        /// 删除选中的记录
        /// </summary>
        private bool DeleteFactoryInfo()
        {
            try
            {
                // Collects the records behind every selected row handle, skipping handles that
                // yield no DeviceInfo, and deletes them all in one BLL call.
                List<int> rowsIndex = gridView1.GetSelectedRows().ToList();
                List<DeviceInfo> listDeviceInfos = new List<DeviceInfo>();
                foreach (int rowIndex in rowsIndex)
                {
                    DeviceInfo deviceInfo = gridView1.GetRow(rowIndex) as DeviceInfo;
                    if (deviceInfo == null)
                        continue;
                    listDeviceInfos.Add(deviceInfo);

                }
                CustomResult customResult = _deviceTypBll.DeleteDeviceInfo(listDeviceInfos);
                // Only result 1 counts as success. Any other value returns false, and so does an
                // exception, which is logged first; the caller then shows a failure message.
                if (customResult.result != 1)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除物料信息异常", ex, null);
                return false;
            }
        }

        /// <summary>
        /// 双击单元格事件
        /// </summary>
        private void gridControl_Device_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A negative handle means no data row is focused, so the double-click is ignored.
            if (gridView1.FocusedRowHandle < 0)
                return;
            // In picker mode the focused grid record is handed back through NewDeviceInfo, and the
            // form closes without opening the editor.
            if (Material != null)
            {
                NewDeviceInfo = gridView1.GetRow(gridView1.FocusedRowHandle) as DeviceInfo;
                Close();
            }
            else
            {
                DeviceInfo deviceInfo = gridView1.GetRow(gridView1.FocusedRowHandle) as DeviceInfo;
                // The full record is reloaded by Id so the editor does not work on the grid's
                // copy. It keeps its own type, also where the grid lists every type.
                deviceInfo = _deviceTypBll.GetDeviceInfoById(deviceInfo.Id);
                DeviceDetailForm detailForm = new DeviceDetailForm(deviceInfo.TypeId, deviceInfo);
                detailForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                detailForm.ShowDialog();
                // A non-null SelecedDevice after the dialog closes counts as a saved change, so
                // the current page reloads.
                if (detailForm.SelecedDevice != null)
                {
                    RefreshDevices();
                }
            }
        }

        /// <summary>
        /// 窗口激活
        /// </summary>
        private void DeviceInfoListForm_Activated(object sender, EventArgs e)
        {
            // The tree is rebuilt before the grid because the grid loaders read type names from
            // deviceTyps, which RefreshTree sets. Activation happens again whenever the form
            // regains focus, so closing a dialog reloads both the tree and the grid.
            DrawRowIndicator(gridView1, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
            RefreshTree();
            RefreshDevices();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void ToolStripMenuItem_Refresh_Click(object sender, EventArgs e)
        {

            // Reloads page 1 with an empty keyword and type id 0 without changing _keyword or
            // _currentType. The next page change or RefreshDevices call therefore returns to the
            // stored filter.
            int totalItem;
            _pageIndex = 1;
            int typeId = 0;
            List<DeviceInfo> deviceInfos = _deviceTypBll.QueryByKeyWord(_pageIndex, _pageSize, "", typeId, out totalItem);
            deviceInfos.ForEach(d => d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName);
            gridControl_Device.DataSource = deviceInfos;
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, totalItem);

        }
        /// <summary>
        /// 清除
        /// </summary>
        private void toolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            // Deletion asks twice. Between the two prompts it returns without action when no rows
            // are selected.
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            { return; }
            List<int> rowsIndex = gridView1.GetSelectedRows().ToList();
            if (rowsIndex.Count() <= 0)
                return;

            System.Windows.Forms.DialogResult dialogResult = XtraMessageBox.Show("是否删除选中项?", "删除提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // On failure the grid is left unchanged. On success RefreshDevices reloads the
                // same page before the confirmation appears.
                if (!DeleteFactoryInfo())
                {
                    XtraMessageBox.Show("未能成功删除所选项,请稍后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                RefreshDevices();
                XtraMessageBox.Show("已成功删除选中信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
            }
        }
        /// <summary>
        /// 显示所有型号
        /// </summary>
        private void simpleButton_All_Click(object sender, EventArgs e)
        {
            // Clears the keyword and page and replaces _currentType with a new DeviceType, then
            // queries with type id 0 directly, without going through RefreshDevices.
            _pageIndex = 1;
            _keyword = "";
            _currentType = new DeviceType();
            #region
            int totalItem;
            int typeId = _currentType.Id;      
            typeId = 0;
            List<DeviceInfo> deviceInfos = _deviceTypBll.QueryByKeyWord(_pageIndex, _pageSize, _keyword, typeId, out totalItem);
            deviceInfos.ForEach(d => d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName);
            gridControl_Device.DataSource = deviceInfos;
            // 保持列的选中状态不变
            gridView1.FocusedRowHandle = _selectRow;
            // MoveBy(0) on the focused view re-applies focus at the handle just set, after the
            // data source was replaced.
            DevExpress.XtraGrid.Views.Base.ColumnView activeView = gridControl_Device.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            activeView.MoveBy(0);

            gridControl_Device.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, totalItem);

            #endregion

        }
        /// <summary>
        /// 拖拽设备类型进入
        /// </summary>
        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the tree is accepted as a copy. The drop handler decides what the
            // payload is.
            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// 将现有物料信息拖拽至设备类型中
        /// </summary>
        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            // The event gives screen coordinates; they are converted to tree coordinates to find
            // the node under the cursor. Focus moves only when a cell is hit.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeList1.CalcHitInfo(treeList1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                treeList1.SetFocusedNode(hitInfo.Node);
            }

            // If no node record is found, _currentType stays a new DeviceType. If the node's
            // DataContent is not a DeviceType, _currentType becomes null and the drop is ignored.
            selectedTreeNode = treeList1.GetDataRecordByNode(hitInfo.Node) as TreeNode;
            _currentType = new DeviceType();
            if (selectedTreeNode != null)
            {
                _currentType = selectedTreeNode.DataContent as DeviceType;
            }

            if (_currentType == null) return;

            // The payload is read from the first format the data object offers. A device list
            // moves each device to the target type, asking once per device; a target with Id 0 is
            // refused.
            if (e.Data.GetData(e.Data.GetFormats()[0]) is List<DeviceInfo>)
            {
                if (_currentType.Id == 0) return;
                var deviceInfos = (List<DeviceInfo>)e.Data.GetData(e.Data.GetFormats()[0]);
                // 判断设备类型信息
                for (int i = 0; i < deviceInfos.Count; i++)
                {
                    // A device that already has the target type stops the whole drop with a
                    // warning. Devices handled before it keep their new type, since each one is
                    // saved in its own loop pass.
                    if (deviceInfos[i].TypeId == _currentType.Id)
                    {
                        XtraMessageBox.Show($"不能将[{deviceInfos[i].Name}({deviceInfos[i].Model})]从[{deviceInfos[i].TypeName}]移动到[{_currentType.TypeName}]", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (XtraMessageBox.Show($"您确定要将 [{deviceInfos[i].TypeName}]下的[{deviceInfos[i].Name}({deviceInfos[i].Model})] 移动到 [{_currentType.TypeName}] 下吗", "提示",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
                    // TypeId is changed on the dragged object itself and saved through
                    // ModifyDeviceInfo, and the grid reloads after each device.
                    deviceInfos[i].TypeId = _currentType.Id;

                    CustomResult customResult = _deviceTypBll.ModifyDeviceInfo(deviceInfos[i]);
                    RefreshDevices();
                }

            }

            // A type list re-parents each type under the target. A target with Id 0 is labelled as
            // the root in the prompt.
            if (e.Data.GetData(e.Data.GetFormats()[0]) is List<DeviceType>)
            {
                List<DeviceType> deviceTypes = (List<DeviceType>)e.Data.GetData(e.Data.GetFormats()[0]);
                //判断是否是目标类型的字类型
                List<TreeNode> nodes = RecursionNodes(_selectTreeListNode.Nodes);
                for (int i = 0; i < deviceTypes.Count; i++)
                {
                    bool IsChild = false;
                    foreach (TreeNode node in nodes)
                    {
                        DeviceType type = node.DataContent as DeviceType;
                        if (type.Id == _currentType.Id)
                        {
                            IsChild = true;
                            break;
                        }
                    }
                    if (IsChild)
                    {
                        XtraMessageBox.Show("当前类型不能拖至目标类型节点", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    //判断时候是自己
                    if (deviceTypes[i].Id == _currentType.Id || deviceTypes[i].ParentId == _currentType.Id)
                    {
                        // Dropping a type on itself or on its current parent ends the drop without
                        // a message.
                        return;
                    }

                    if (XtraMessageBox.Show($"您确定要将 [{deviceTypes[i].TypeName}] 移动到 [{(_currentType.Id == 0 ? "根目录" : _currentType.TypeName)}] 下吗", ""
                  , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }

                    // Setting ParentId to the target's Id and saving re-parents the type. The grid
                    // and the tree reload once, after all the types are handled.
                    deviceTypes[i].ParentId = _currentType.Id;
                    CustomResult customResult = _deviceTypBll.ModifyDeviceType(deviceTypes[i]);
                    treeList1.SetFocusedNode(_selectTreeListNode);
                }
                RefreshDevices();
                RefreshTree();
            }



        }
        /// <summary>
        /// 复制物料类型编码
        /// </summary>
        private void toolStripMenuItem_Copy_Click_1(object sender, EventArgs e)
        {
            string text = null;
            if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn) != null)
            {
                text = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn).ToString();
                System.Windows.Forms.Clipboard.SetDataObject(text);
            }
            else
                System.Windows.Forms.Clipboard.SetDataObject("");
        }
        /// <summary>
        /// 绘制绘制行号
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers continue across pages. Handle h on page p of size s shows (p-1)*s+h+1;
            // for example, handle 0 on page 3 of size 25 shows 51. Negative handles keep their
            // default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// 绘制行号
        /// </summary>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        private void treeList1_CustomDrawNodeImages(object sender, DevExpress.XtraTreeList.CustomDrawNodeImagesEventArgs e)
        {
            TreeNode node = treeList1.GetDataRecordByNode(e.Node) as TreeNode;
            if (node == null) return;
            // A node whose record holds a DeviceType gets image 0 when selected; any other node
            // gets image 1.
            e.SelectImageIndex = node.DataContent is DeviceType ? 0 : 1;
        }
        /// <summary>
        /// 查找设备类型树节点
        /// </summary>
        private void simpleButton_QueryDeviceType_Click(object sender, EventArgs e)
        {
            TreeNode node = _nodes.Find(n => ((DeviceType)n.DataContent).TypeName == textEdit_DeviceType.Text.Trim());
            // Searches the tree by the trimmed type name through FindTreeListNode and focuses the
            // match stored in _selectTreeListNode.
            FindTreeListNode(treeList1.Nodes.ToList());
            treeList1.SetFocusedNode(_selectTreeListNode);
        }

        private void RefreshTree()
        {
            // deviceTyps is replaced here, and every grid loader reads type names from it.
            deviceTyps = _deviceTypBll.GetDeviceTypes();
            _nodes.Clear();
            // Each type becomes a flat TreeNode with a string Id and ParentId. The tree builds the
            // hierarchy from KeyFieldName and ParentFieldName; for example, a type with Id 7 and
            // ParentId 3 appears under the node whose Id is "3".
            deviceTyps.ForEach(d => { _nodes.Add(new TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d }); return; });
            treeList1.KeyFieldName = "Id";
            treeList1.ParentFieldName = "ParentId";
            treeList1.DataSource = _nodes;
            treeList1.Refresh();
            treeList1.RefreshDataSource();

        }

        private void AddDeviceType()
        {
            // The new type's parent is the type of selectedTreeNode, or 0 when no node is
            // selected.
            DeviceType parentId = selectedTreeNode == null ? null : selectedTreeNode.DataContent as DeviceType;
            DeviceTypeEditForm typeEditForm = new DeviceTypeEditForm(parentId == null ? 0 : parentId.Id);
            typeEditForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            typeEditForm.ShowDialog();
            // After a successful save, the new type becomes _currentType, so it is the filter for
            // later adds and refreshes.
            if (typeEditForm.IsSuccese)
            {
                DeviceType selectTyp = typeEditForm.DeviceType;
                _currentType = selectTyp;
                var node = new TreeNode() { Id = selectTyp.Id.ToString(), Name = selectTyp.TypeName, ParentId = selectTyp.ParentId.ToString(), DataContent = selectTyp };
                // With a selected node, the new type is added as a child of the focused node and
                // focused, and its cells are set from the saved type. Otherwise it is added at
                // root level and the whole tree is reloaded.
                if (selectedTreeNode != null)
                {
                    // In picker mode the focused node's last child is removed before the new one
                    // is added.
                    if (Material != null)
                        treeList1.FocusedNode.Nodes.Remove(treeList1.FocusedNode.LastNode);
                    DevExpress.XtraTreeList.Nodes.TreeListNode newNode = treeList1.FocusedNode.Nodes.Add(node);
                    treeList1.SetFocusedNode(newNode);
                    treeList1.FocusedNode.SetValue(name, typeEditForm.DeviceType.TypeName);
                    treeList1.FocusedNode.SetValue(Id, typeEditForm.DeviceType.Id);
                    treeList1.FocusedNode.SetValue(tag, typeEditForm.DeviceType);
                    treeList1.FocusedNode.SetValue(ParentId, typeEditForm.DeviceType.ParentId);

                    treeList1.Refresh();
                }
                else
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode newNode = treeList1.Nodes.Add(node);
                    RefreshTree();
                }
            }

        }

        private void ModifyDeviceType()
        {
            // Edits the type of selectedTreeNode. On success only the focused node's displayed
            // name is updated, and the tree is not reloaded.
            DeviceTypeEditForm typeEditForm = new DeviceTypeEditForm(selectedTreeNode.DataContent as DeviceType);
            typeEditForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            typeEditForm.ShowDialog();
            if (typeEditForm.IsSuccese)
            {
                treeList1.FocusedNode.SetValue(name, typeEditForm.DeviceType.TypeName);
            }
        }
        /// <summary>
        /// 删除设备类型
        /// </summary> 
        private void DeleteDeviceType()
        {
            // Deletes the selected type through the BLL. Only on result 1 is the focused node
            // removed, from its parent's collection or from the root collection when it has no
            // parent. Any other result shows the BLL's message.
            if (selectedTreeNode != null && selectedTreeNode.DataContent != null)
            {
                List<DeviceType> deleteInfo = new List<DeviceType>();
                deleteInfo.Add(selectedTreeNode.DataContent as DeviceType);
                CustomResult customResult = _deviceTypBll.DeleteDeviceType(deleteInfo);
                if (customResult.result == 1)//成功
                {
                    XtraMessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (treeList1.FocusedNode.ParentNode == null)
                    {
                        treeList1.Nodes.Remove(treeList1.FocusedNode);
                    }
                    else
                    {
                        treeList1.FocusedNode.ParentNode.Nodes.Remove(treeList1.FocusedNode);
                    }

                }
                else
                {
                    if (customResult.result != 1)
                        XtraMessageBox.Show(customResult.msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void FindTreeListNode(List<TreeListNode> nodes)
        {
            // Depth-first search by the trimmed type name: each node's own record is checked
            // before its children, and a match is stored in _selectTreeListNode. When nothing
            // matches, _selectTreeListNode keeps its earlier value.
            foreach (TreeListNode node in nodes)
            {
                TreeNode treeNode = treeList1.GetDataRecordByNode(node) as TreeNode;
                DeviceType type = treeNode.DataContent as DeviceType;
                if (type.TypeName == textEdit_DeviceType.Text.Trim())
                {
                    _selectTreeListNode = node;
                    break;
                }
                else
                    FindTreeListNode(node.Nodes.ToList());
            }
        }

        private void MenuItem_AddDeviceType_Click(object sender, EventArgs e)
        {
            // One handler serves all three tree menu items and dispatches on the sender's Name.
            // Every action needs this first confirmation, and deletion asks a second time.
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            { return; }
            ToolStripMenuItem toolMenuItem = sender as ToolStripMenuItem;
            switch (toolMenuItem.Name)
            {
                case "MenuItem_AddDeviceType":
                    AddDeviceType();
                    break;

                case "MenuItem_ModifyDeviceType":
                    ModifyDeviceType();
                    break;
                case "MenuItem_DeleteDeviceType":

                    if (DialogResult.No == XtraMessageBox.Show("是否确认删除", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        break;
                    }
                    DeleteDeviceType();
                    break;

            }

        }

        private void treeList1_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)        
        {
            DevExpress.XtraTreeList.TreeList treeList = sender as DevExpress.XtraTreeList.TreeList;
            // Reads the tree's currently focused node through the sender rather than using e.
            TreeNode treeNode = treeList.GetDataRecordByNode(treeList.FocusedNode) as TreeNode;
            if (treeNode == null) return;
            DeviceType deviceType = treeNode.DataContent as DeviceType;            
            if (deviceType == null) return;
            
            // Focusing a type node makes that type the filter, returns to page 1 and reloads the
            // grid. Nodes without a TreeNode record or a DeviceType are ignored.
            _currentType = deviceType;
            _pageIndex = 1;
            RefreshDevices();

        }
    }
}
