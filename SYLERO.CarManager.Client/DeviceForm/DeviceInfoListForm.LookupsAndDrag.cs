/*
 * Supports a device list form by resolving names to lookup records and by starting drags from its
 * grid and tree. FactoryType and FindDeviceType turn text labels into factory codes and device
 * types, and FindDeviceType creates a type when none matches. FactoryInService does the same for
 * factories. The mouse handlers share one DispatcherTimer and the _mouseHold counter. A press
 * resets and starts the counter, each tick raises it, release stops it, and a left-button move
 * starts a drag only once the counter passes 2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.Model;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Threading;
using DevExpress.XtraTreeList.Nodes;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarProductAndRepair.Client;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarManager.Client.DeviceForm
{
    public partial class DeviceInfoListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Maps eight fixed factory category labels to codes 0 to 7 in the order tested below. The
        /// comparison is exact and case-sensitive, so any other text, including null or an empty
        /// string, gives -1.
        /// </summary>
        private int FactoryType(string source)
        {
            if (source == "主机厂商")
            {
                return 0;
            }
            if (source == "设备厂商")
            {
                return 1;
            }
            if (source == "集成厂商")
            {
                return 2;
            }
            if (source == "网络厂商")
            {
                return 3;
            }
            if (source == "代理厂商")
            {
                return 4;
            }
            if (source == "VIP客户")
            {
                return 5;
            }
            if (source == "市场厂商")
            {
                return 6;
            }
            if (source == "生产厂商")
            {
                return 7;
            }
            return -1;
        }

        /// <summary>
        /// Returns the device type whose TypeName equals source exactly, adding a top-level type
        /// (ParentId 0) when none exists. The list is reloaded after each add so the returned
        /// object comes from the data layer rather than the local instance built here. It returns
        /// null, after showing a message box, when the type still cannot be found.
        /// </summary>
        private DeviceType FindDeviceType(string source)
        {
            List<DeviceType> listtype = _deviceTypBll.GetDeviceTypes();
            DeviceType type = new DeviceType();
            // A null or empty source falls back to a fixed placeholder type, which is created on
            // first use.
            if (string.IsNullOrEmpty(source))
            {
                type.ParentId = 0;
                type.TypeName = "临时物料";
                listtype = _deviceTypBll.GetDeviceTypes();
                DeviceType existing = listtype.Find(x => x.TypeName == "临时物料");
                if (existing == null)
                {
                    CustomResult result;
                    result = _deviceTypBll.AddDeviceType(type);
                    // Only a result code of 1 counts as success here; any other value stops with a
                    // warning and returns null.
                    if (result.result != 1)
                    {
                        XtraMessageBox.Show("自动添加【临时物料】类型失败！请手动添加【临时物料】类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return null;
                    }
                    listtype = _deviceTypBll.GetDeviceTypes();
                    existing = listtype.Find(x => x.TypeName == "临时物料");
                }
                return existing;
            }
            else
            {
                listtype = _deviceTypBll.GetDeviceTypes();

                // The first type with an exactly equal name wins; duplicates later in the list are
                // never returned.
                foreach (DeviceType d in listtype)
                {
                    if (d.TypeName == source)
                    {
                        type = d;
                        return type;
                    }
                }

                type.ParentId = 0;
                type.TypeName = source;
                // The add result is not checked in this branch; success is judged only by whether
                // the reloaded list now contains the name.
                _deviceTypBll.AddDeviceType(type);
                listtype = _deviceTypBll.GetDeviceTypes();
                type = listtype.Find(x => x.TypeName == source);
                if (type == null)
                {
                    XtraMessageBox.Show("自动添加类型失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }
                return type;
            }

        }

        /// <summary>
        /// Looks the factory up by name and treats a null result or Id 0 as missing. A missing
        /// factory is added with the given name, number and type code, then read back by number
        /// rather than by name, so the caller gets whatever record holds factoryNo.
        /// </summary>
        private FactoryInfo FactoryInService(string factoryName, string factoryNo, int type)
        {
            FactoryFormBLLS factoryBll = new FactoryFormBLLS();
            FactoryInfo factory = new FactoryInfo();
            factory = factoryBll.GetFactoryInfoByName(factoryName);
            if (factory == null || factory.Id == 0)
            {
                factory = new FactoryInfo();
                factory.FactoryName = factoryName;
                factory.FactoryNo = factoryNo;
                factory.Type = type;
                factoryBll.AddFactoryfInfo(factory);
                factory = factoryBll.GetFactoryInfoByNo(factoryNo);
            }
            return factory;
        }

        /// <summary>
        /// Collects the TreeNode data of leaf nodes only, depth first. For a root holding leaf A
        /// and node B with child C, the result is [A, C]. Parent nodes, and leaves whose Data is
        /// not a TreeNode, are left out.
        /// </summary>
        List<TreeNode> RecursionNodes(DevExpress.XtraTreeList.Nodes.TreeListNodes Nodes)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in Nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    nodes.AddRange(RecursionNodes(node.Nodes));
                }
                else
                {
                    TreeNode n = node.Data as TreeNode;
                    if (n != null)
                        nodes.Add(n);
                }
            }
            return nodes;
        }

        #region grid鼠标点击/拖动

        /// <summary>
        /// Hit-tests the click in the focused view and stores the row under the cursor. The as-cast
        /// leaves _selectedDeviceInfo null when the hit row is not a DeviceInfo.
        /// </summary>
        private void gridControl_Device_MouseClick(object sender, MouseEventArgs e)
        {
            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;
            GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
            DeviceInfo deviceInfo = view.GetRow(info.RowHandle) as DeviceInfo;
            _selectedDeviceInfo = deviceInfo;
        }

        /// <summary>
        /// Makes detail levels of gridView1 open with gridView2 as their view.
        /// </summary>
        private void gridView1_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gridView2;
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            _selectRow = e.RowHandle;
        }

        /// <summary>
        /// A drag starts only while the left button is held, a device was hit at mouse down, and
        /// more than two timer ticks have passed since the press.
        /// </summary>
        private void gridControl_Device_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_selectedDeviceInfo != null)
                {
                    if (_mouseHold > 2)
                    {
                        // Rows that are not DeviceInfo are skipped, so the drag data is a
                        // List<DeviceInfo> of only real device rows. Drop targets must expect that
                        // list type.
                        List<int> selectRows = gridView1.GetSelectedRows().ToList();
                        List<DeviceInfo> selectDevices = new List<DeviceInfo>();
                        foreach (int rowNo in selectRows)
                        {
                            DeviceInfo info1 = gridView1.GetRow(rowNo) as DeviceInfo;
                            if (info1 == null)
                                continue;
                            selectDevices.Add(info1);
                        }
                        // Selection is cleared before DoDragDrop, which blocks until the drop
                        // finishes or is cancelled.
                        gridView1.ClearSelection();
                        gridControl_Device.DoDragDrop(selectDevices, DragDropEffects.Copy);
                    }

                }
            }
        }

        private void gridControl_Device_MouseDown(object sender, MouseEventArgs e)
        {

            // A new timer is made on every press and the counter is reset, so hold time is
            // measured from this press. TimeSpan(500) is 500 ticks of 100 ns, so how fast
            // _mouseHold rises depends on how often the dispatcher raises Tick.
            _dispatcherTimer = new DispatcherTimer();
            _dispatcherTimer.Tick += new EventHandler(DispatcherTimerOnTick);
            _dispatcherTimer.Interval = new TimeSpan(500);
            _mouseHold = 0;
            _dispatcherTimer.Start();

            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;
            GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
            DeviceInfo deviceInfo = view.GetRow(info.RowHandle) as DeviceInfo;
            _selectedDeviceInfo = deviceInfo;
        }

        /// <summary>
        /// Unhooks and stops the timer created by the latest press, so _mouseHold stays frozen
        /// until the next press resets it.
        /// </summary>
        private void gridControl_Device_MouseUp(object sender, MouseEventArgs e)
        {
            _dispatcherTimer.Tick -= new EventHandler(DispatcherTimerOnTick);
            _dispatcherTimer.Stop();
        }
        #endregion

        #region 树节点右击/拖动
        /// <summary>
        /// Drags the device type of the node hit at mouse down as a one-element
        /// List&lt;DeviceType&gt;.
        /// </summary>
        private void treeList1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_mouseHold > 2)
                {
                    TreeList tree = sender as TreeList;
                    if (tree.FocusedNode == null)
                        return;
                    DeviceType type = null;
                    if (selectedTreeNode != null)
                        type = selectedTreeNode.DataContent as DeviceType;
                    List<DeviceType> selectTypes = new List<DeviceType>();
                    // The focused node is recorded before the type check, so it is updated even
                    // when no drag starts.
                    _selectTreeListNode = treeList1.FocusedNode;
                    if (type == null)
                        return;
                    selectTypes.Add(type);
                    treeList1.DoDragDrop(selectTypes, DragDropEffects.Copy);
                }

            }
        }

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            _dispatcherTimer.Tick -= new EventHandler(DispatcherTimerOnTick);
            _dispatcherTimer.Stop();
        }

        /// <summary>
        /// Uses the same timer and hold counter as the grid, so the two controls share one hold
        /// count.
        /// </summary>
        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            _dispatcherTimer = new DispatcherTimer();
            _dispatcherTimer.Tick += new EventHandler(DispatcherTimerOnTick);
            _dispatcherTimer.Interval = new TimeSpan(500);
            _mouseHold = 0;
            _dispatcherTimer.Start();

            TreeList tree = sender as TreeList;

            if (tree.FocusedNode == null)
                return;
            // Reads the type from the node focused before this press's hit test refocuses.
            // _currentType changes only when the content is non-null, and it becomes null if that
            // content is not a DeviceType.
            object content = tree.FocusedNode.GetValue("DataContent");
            if (content != null)
                _currentType = content as DeviceType;
            // Screen coordinates are taken here because the context menu is shown at a screen
            // point.
            Point p = new Point(Cursor.Position.X, Cursor.Position.Y);
            TreeListHitInfo info = tree.CalcHitInfo(e.Location);
            if (info == null)
                return;
            if (info.HitInfoType == HitInfoType.Cell)
            {
                tree.SetFocusedNode(info.Node);
            }
            // The record of the node under the cursor feeds the next drag; the as-cast gives null
            // for a non-TreeNode record or an empty hit.
            selectedTreeNode = tree.GetDataRecordByNode(info.Node) as TreeNode;
            // 检测点击鼠标右键
            if (e.Button == MouseButtons.Right && ModifierKeys == Keys.None && treeList1.State == TreeListState.Regular)
            {
                contextMenuStrip_deviceType.Show(p);
            }

        }

        /// <summary>
        /// Counts ticks between a press and its release; the move handlers compare this count
        /// against 2.
        /// </summary>
        private void DispatcherTimerOnTick(object sender, EventArgs e)
        {
            _mouseHold++;
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on explicit disposal, while base
            // disposal runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
