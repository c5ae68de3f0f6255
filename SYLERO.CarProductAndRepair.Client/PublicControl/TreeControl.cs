/*
 * Shows a flat list of Model.TreeNode records as a hierarchy in a DevExpress TreeList and reports
 * user actions to the host through events. RefreshTree binds the list, and the tree is built from
 * each record's Id and ParentId. AddTreeNode, ModifyTreeNode and DeleteTreeNode then edit the
 * displayed nodes in place. A name search fills QueryNodes and _index, and the arrow labels step
 * through those matches. Right-click, drag and drop, and left-button moves all set
 * selectedTreeNode, which decides the right-click menu items, the Add/Modify/Delete/Subparts event
 * payloads and where AddTreeNode inserts.
 */
using DevExpress.XtraTreeList.Nodes;
using SYLERO.CarManager.Model;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.Client.PublicControl
{
    using Model = SYLERO.CarManager.Model;

    public partial class TreeControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the list most recently passed to RefreshTree and is exposed through treeSource. It
        /// starts empty.
        /// </summary>
        List<Model.TreeNode> _allnods = new List<Model.TreeNode>();
        /// <summary>
        /// The record under the last right-click, the last drop target, or the focused record when
        /// a left-button drag starts. It stays null when any of these lands on empty space.
        /// </summary>
        Model.TreeNode selectedTreeNode=null;
        public delegate void SelectionChangedHandel(object obj);
        public event SelectionChangedHandel SelectionChanged;
        public delegate void TreeNodeDoubleClickHandel(object obj,int type);//type:1双击左侧，2双击菜单
        public event TreeNodeDoubleClickHandel TreeNodeDoubleClick;
        
        public delegate void MenuItemClickHandel(object obj,int type);//type=1：新增类型，2：修改类型，3：删除类型，4：添加子件
        public event MenuItemClickHandel MenuItemClick;  

        public delegate void DragDropHandel(Model.TreeNode node, object obj);
        /// <summary>
        /// Receives the record under the drop point, which may be null, and the dragged payload
        /// read from the first data format.
        /// </summary>
        public event DragDropHandel DragDropEvent;
        
        public void SetContextMenuStrip(ContextMenuStrip contextMenuStrip)
        {
            // Only replaces the strip attached to the tree. treeList1_MouseDown still rebuilds the
            // items of contextMenuStrip_add on each right-click.
            treeList1.ContextMenuStrip = contextMenuStrip;
        }
        public List<Model.TreeNode> treeSource
        {
            get { return _allnods; }
        }

        /// <summary>
        /// When true, the right-click menu offers add, modify and delete. When false, it offers
        /// replace and add-subpart for DeviceInfo records only.
        /// </summary>
        public bool IsEdite { get; set; }
        public string Header
        {
            get { return typename.Caption; }
            set { typename.Caption = value; }
        }
        /// <summary>
        /// 获取第一个物料
        /// </summary>
        public object FirstNode
        {
            get
            {
                // Visible index 0 is the topmost displayed row, which is the first root node after
                // RefreshTree.
                TreeListNode node = treeList1.GetNodeByVisibleIndex(0);
                if (node == null)
                    return null;
                var model = treeList1.GetDataRecordByNode(node) as Model.TreeNode;
                if (model == null)
                    return null;
                return model.DataContent;
            }
        }
        public TreeControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 刷新物料目录树
        /// </summary>
        /// <param name="treeSource"></param>
        public void RefreshTree(List< Model.TreeNode> treeSource)
        {
            // The same list instance is kept, so treeSource returns whatever the caller passed in.
            _allnods = treeSource;
            treeList1.KeyFieldName = "Id";
            treeList1.ParentFieldName = "ParentId";
            // Clearing the DataSource before assigning it forces a rebind even when the same list
            // instance is passed again.
            treeList1.DataSource = null;
            treeList1.DataSource = treeSource;
            treeList1.Refresh();
            treeList1.FocusedNode = null;
            treeList1.MoveFirst();
            // Only root nodes are collapsed, so child nodes keep whatever expanded state the
            // rebind gave them.
            foreach (TreeListNode node in treeList1.Nodes)
            {
                node.Expanded = false;
            }
            // Copies this control's own ContextMenuStrip onto the tree when the host has set one.
            if (ContextMenuStrip != null)
                treeList1.ContextMenuStrip = ContextMenuStrip;
        }
        /// <summary>
        /// 添加树物料节点
        /// </summary>
        /// <param name="nod"></param>
        public void AddTreeNode(Model.TreeNode nod)
        {
            try
            {
                TreeListNode node = null;
                // Chooses the branch from selectedTreeNode but inserts under FocusedNode.
                // Exceptions from either path are logged and swallowed by the catch below.
                if (selectedTreeNode != null)
                {
                    node = treeList1.FocusedNode.Nodes.Add(nod);
                }
                else
                {
                    if (treeList1.Nodes.Count == 0)
                    {
                        // On an empty tree, this rebinds to a new one-item list, which also
                        // replaces _allnods. SelectionChanged is not raised on this path.
                        this.RefreshTree(new List<Model.TreeNode> { nod });
                        return;
                    }
                    else
                    {
                        node = treeList1.AppendNode(nod, (TreeListNode)null);
                    }
                }
                // Copies every displayed field from the record so that the columns show its
                // values.
                node.SetValue(typename, nod.Name);
                node.SetValue(Id, nod.Id);
                node.SetValue(Tag, nod.DataContent);
                node.SetValue(parentId, nod.ParentId);
                treeList1.SetFocusedNode(node);

                // Reads the record back from the newly focused node and passes its DataContent to
                // SelectionChanged.
                var model = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as Model.TreeNode;
                if (model == null)
                    return;
                if (this.SelectionChanged != null)
                    this.SelectionChanged(model.DataContent);

                treeList1.Refresh();
            }
            catch (Exception ex)
            {
                SYLERO.CarManager.Common.Helpers.LogHelper.WriteLog(SYLERO.CarManager.Common.Helpers.LogLevelEnum.Error, "AddTreeNode() Error", ex);
            }
        }
        /// <summary>
        /// 修改树物料节点
        /// </summary>
        /// <param name="nod"></param>
        public void ModifyTreeNode(Model.TreeNode nod)
        {
            // Walks the flattened tree in pre-order and updates only the first node whose record
            // Id matches.
            foreach (var item in GetAllTreeList(treeList1.Nodes))
            {
                var node = treeList1.GetDataRecordByNode(item) as Model.TreeNode;
                if (node.Id == nod.Id)
                {
                    item.SetValue(typename, nod.Name);
                    item.SetValue(Id, nod.Id);
                    item.SetValue(Tag, nod.DataContent);
                    item.SetValue(parentId, nod.ParentId);
                    break;
                }
            }
        }
        /// <summary>
        /// 删除树物料节点
        /// </summary>
        /// <param name="nod"></param>
        public void DeleteTreeNode(Model.TreeNode nod)
        {
            // GetAllTreeList returns a separate list, so removing a node does not disturb this
            // loop. The break stops the loop after the first node with a matching Id.
            foreach (var item in GetAllTreeList(treeList1.Nodes))
            {
                var node = treeList1.GetDataRecordByNode(item) as Model.TreeNode;
                if (node.Id == nod.Id)
                {
                    // Root nodes must be removed from the tree's own collection, and child nodes
                    // from their parent's collection.
                    if (item.ParentNode == null)
                    {
                        treeList1.Nodes.Remove(item);
                    }
                    else
                    {
                        item.ParentNode.Nodes.Remove(item);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// 树监听双击事件，打开物料详情窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var tl = sender as DevExpress.XtraTreeList.TreeList;
            System.Drawing.Point LeftTreeMenuStrip_Point = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            var hitInfo = tl.CalcHitInfo(e.Location);;
            if (hitInfo == null)
                return;

            // The node is refocused only when a cell is hit, but the event below still uses
            // hitInfo.Node for other hit areas.
            if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                tl.SetFocusedNode(hitInfo.Node);
            }
            var node = tl.GetDataRecordByNode(hitInfo.Node) as Model.TreeNode;
            if (node == null)
                return;
            // Type 1 tells the host that the call came from a double-click and not from the menu.
            if (this.TreeNodeDoubleClick != null)
                TreeNodeDoubleClick(node.DataContent,1);
        }
        /// <summary>
        /// 树表示样式
        /// 图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_CustomDrawNodeImages(object sender, DevExpress.XtraTreeList.CustomDrawNodeImagesEventArgs e)
        {
            var node = treeList1.GetDataRecordByNode(e.Node) as Model.TreeNode;
            if (node == null)
                return;
            // The checks run in sequence, so the last matching type sets the index. The indices
            // follow the key order of imageList1 (0 DeviceType.ico through 8 YearlySpection.png).
            // A record of no listed type keeps the default image.
            if (node.DataContent is Model.DeviceType)
                e.SelectImageIndex = 0;
            if (node.DataContent is Model.DeviceInfo || node.DataContent is PlatformSystemDeviceInfo || node.DataContent is PlatformEquipmentInfo)
                e.SelectImageIndex = 1;
            if (node.DataContent is SYLERO.CarProductAndRepair.Model.PlatformCarInfo)
                e.SelectImageIndex = 2;
            if (node.DataContent is SYLERO.CarProductAndRepair.Model.SoftWareInfo)
                e.SelectImageIndex = 3;
            if (node.DataContent is SYLERO.CarProductAndRepair.Model.SystemInfo)
                e.SelectImageIndex = 4;
            if (node.DataContent is SYLERO.CarProductAndRepair.Model.DocumentInfo)
                e.SelectImageIndex = 5;
            if (node.DataContent is SYLERO.CarProductAndRepair.Model.ProductionSystemInfo)
                e.SelectImageIndex = 6;
            if (node.DataContent is PlatformConfigInfo)
                e.SelectImageIndex = 7;
            if (node.DataContent is YearlySpectionOfTemplateInfo)
                e.SelectImageIndex = 8;
        }
        /// <summary>
        /// Zero-based position of the current match in QueryNodes. The counter label shows _index +
        /// 1.
        /// </summary>
        int _index = 0;
        List<TreeListNode> QueryNodes=new List<TreeListNode>();
        /// <summary>
        /// 树查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_QueryDeviceType_Click(object sender, EventArgs e)
        {
            _index = 0;
            treeList1.MoveFirst();
            // Collapses the root nodes before each search. Focusing a match below then reveals
            // only that node's branch.
            foreach (TreeListNode node in treeList1.Nodes)
            {
                node.Expanded = false;
            }
            QueryNodes.Clear();
            FindTreeListNode(treeList1.Nodes.ToList());
            // With no matches, the arrow labels keep their previous visibility, and they do
            // nothing while QueryNodes is empty.
            if (QueryNodes.Count <= 0)
            {
                labelControl_QueryCount.Text = "0/0";
                return;
            }
            labelControl_pro.Visible=true;
            labelControl_next.Visible = true;
            labelControl_QueryCount.Visible = true;
            treeList1.SetFocusedNode(QueryNodes[_index]);
            // _index is 0 here, so the counter reads "1/N". For example, three matches show "1/3".
            labelControl_QueryCount.Text = string.Format("1/{1}", _index + 1, QueryNodes.Count);
        }
        /// <summary>
        /// 根据物料名称递归查找内存物料
        /// </summary>
        /// <param name="nodes"></param>
        private void FindTreeListNode(List<TreeListNode> nodes)
        {
            foreach (var item in nodes)
            {
                var node = treeList1.GetDataRecordByNode(item) as Model.TreeNode;
                // string.Contains is ordinal and case-sensitive. Trimmed empty search text matches
                // every record, so an empty search lists all nodes in pre-order.
                if (node != null && node.Name.Contains(textEdit_DeviceType.Text.Trim()))
                    QueryNodes.Add(item);
                // Recursing after the parent check gives depth-first pre-order, so the matches
                // follow the display order of a fully expanded tree.
                FindTreeListNode(item.Nodes.ToList());
            }
        }

        /// <summary>
        /// 保存现状态
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="oldenodes"></param>
        private void SetTreeListNodeExpend(TreeListNodes nodes, List<TreeListNode> oldenodes)
        {
            foreach (TreeListNode node in nodes)
            {
                // Pairs nodes by TreeListNode.Id with a node from an earlier snapshot. The method
                // recurses only into nodes that found a partner, so the subtree of an unmatched
                // node is left unchanged.
                TreeListNode nod = oldenodes.FirstOrDefault(n => n.Id == node.Id);
                if (nod == null)
                    continue;
                node.Expanded = nod.Expanded;
                SetTreeListNodeExpend(node.Nodes, oldenodes);
            }
        }
        /// <summary>
        /// 查找上一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelControl_pro_Click(object sender, EventArgs e)
        {
            if (QueryNodes.Count <= 0)
                return;
            // Clamps at the first match instead of wrapping. At index 0, clicking previous stays
            // at 0 and the label still shows "1/N".
            _index--;
            if (_index < 0)
            {
                _index = 0;
            }
            treeList1.SetFocusedNode(QueryNodes[_index]);
            labelControl_QueryCount.Text = string.Format("{0}/{1}", _index + 1, QueryNodes.Count);
        }
        /// <summary>
        /// 查找下一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelControl_next_Click(object sender, EventArgs e)
        {
            if (QueryNodes.Count <= 0)
                return;
            _index++;
            // Clamps at the last match. With 3 matches at index 2, clicking next gives 3, which is
            // reset to 2, so the label stays "3/3".
            if (_index >= QueryNodes.Count)
            {
                _index = QueryNodes.Count - 1;
            }
            treeList1.SetFocusedNode(QueryNodes[_index]);
            labelControl_QueryCount.Text = string.Format("{0}/{1}", _index + 1, QueryNodes.Count);

        }

        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click(object sender, System.EventArgs e)
        {
            var node = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as Model.TreeNode;
            var tool = sender as ToolStripMenuItem;
            // Dispatches on the item's Name, so renaming a menu item in the designer silently
            // disables its case.
            switch (tool.Name)
            {
                case "MenuItem_SelectType":
                    // Type 2 marks a menu replace. Unlike the other cases, it uses the focused
                    // node's record, not selectedTreeNode.
                    if (this.TreeNodeDoubleClick != null)
                        TreeNodeDoubleClick(node.DataContent, 2);
                    break;
                case "MenuItem_AddDeviceType":
                    // MenuItemClick codes: 1 add, 2 modify, 3 delete, 4 add subpart. Each passes
                    // the DataContent of selectedTreeNode, or null when the right-click hit empty
                    // space.
                    if (this.MenuItemClick != null)
                        this.MenuItemClick(selectedTreeNode == null ? null : selectedTreeNode.DataContent, 1);
                    break;
                case "MenuItem_ModifyDeviceType":
                    if (this.MenuItemClick != null)
                        this.MenuItemClick(selectedTreeNode == null ? null : selectedTreeNode.DataContent, 2);
                    break;
                case "MenuItem_DeleteDeviceType":
                    if (this.MenuItemClick != null)
                        this.MenuItemClick(selectedTreeNode==null?null: selectedTreeNode.DataContent, 3);
                    break;
                case "ToolStripMenuItem_Subparts":
                    if (this.MenuItemClick != null)
                        this.MenuItemClick(selectedTreeNode == null ? null : selectedTreeNode.DataContent, 4);
                    break;
            }

        }
        /// <summary>
        /// 鼠标拖拽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            // Drag coordinates are in screen space, so they are converted to tree-client
            // coordinates before the hit test.
            var hitInfo = treeList1.CalcHitInfo(treeList1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                treeList1.SetFocusedNode(hitInfo.Node);
            }
            // Overwrites selectedTreeNode with the drop target. Dropping on empty space gives
            // null.
            selectedTreeNode = treeList1.GetDataRecordByNode(hitInfo.Node) as Model.TreeNode;
            object obj = e.Data.GetData(e.Data.GetFormats()[0]);
            if (DragDropEvent != null)
                DragDropEvent(selectedTreeNode, obj);
        }
        /// <summary>
        /// 鼠标拖拽进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every incoming drag as a copy, whatever its data format.
            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// 右键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            var tl = sender as DevExpress.XtraTreeList.TreeList;
            // A right-click with a modifier key, or while the tree is busy (for example,
            // resizing), skips the menu rebuild, so the previous items remain.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && System.Windows.Forms.Control.ModifierKeys == Keys.None && treeList1.State == DevExpress.XtraTreeList.TreeListState.Regular)
            {
                System.Drawing.Point LeftTreeMenuStrip_Point = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                var hitInfo = tl.CalcHitInfo(e.Location); ;
                if (hitInfo == null)
                    return;

                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    tl.SetFocusedNode(hitInfo.Node);
                }

                selectedTreeNode = tl.GetDataRecordByNode(hitInfo.Node) as Model.TreeNode;

                // The item list is rebuilt on every qualifying right-click. If no rule matches,
                // the menu is left empty, for example when IsEdite is false and the record is not
                // a DeviceInfo.
                contextMenuStrip_add.Items.Clear();
                if (selectedTreeNode != null && selectedTreeNode.DataContent is Model.DeviceInfo && !IsEdite)
                {
                    contextMenuStrip_add.Items.AddRange(new ToolStripItem[] { MenuItem_SelectType, ToolStripMenuItem_Subparts });
                }
                // In edit mode, clicking empty space offers only Add, and that Add passes null as
                // its payload.
                if (selectedTreeNode == null && IsEdite)
                    contextMenuStrip_add.Items.AddRange(new ToolStripItem[] { MenuItem_AddDeviceType });
                if (selectedTreeNode != null && IsEdite)
                {
                    contextMenuStrip_add.Items.AddRange(new ToolStripItem[] { MenuItem_AddDeviceType, MenuItem_ModifyDeviceType, MenuItem_DeleteDeviceType });
                }
            }
        }
        /// <summary>
        /// 鼠标按下左键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            // Raises SelectionChanged for the focused node on every click. When a click also
            // changes focus, FocusedNodeChanged raises it as well, so the host may receive the
            // event twice.
            var model = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as Model.TreeNode;
            if (model == null)
                return;
            if (this.SelectionChanged != null)
                this.SelectionChanged(model.DataContent);
        }
        /// <summary>
        /// 树焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            var model = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as Model.TreeNode;
            if (model == null)
                return;
            if (this.SelectionChanged != null)
                this.SelectionChanged(model.DataContent);
            

        }
        /// <summary>
        /// 按住左键移动，开始拖拽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_MouseMove(object sender, MouseEventArgs e)
        {
            // Any movement with the left button held starts a drag of the focused record's
            // DataContent. DoDragDrop blocks until the drop finishes.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                selectedTreeNode = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as Model.TreeNode;
                if (selectedTreeNode == null)
                    return;
                treeList1.DoDragDrop(selectedTreeNode.DataContent, DragDropEffects.Copy);
            }
        }
        /// <summary>
        /// 遍历所有树目录物料
        /// 将树物料列表展开成一个list对象
        /// </summary>
        /// <param name="nodes"></param>
        /// <returns></returns>
        private List<TreeListNode> GetAllTreeList(TreeListNodes nodes)
        {
            // Flattens the tree in pre-order: each node comes before its descendants, at every
            // depth, whether collapsed or not.
            List<TreeListNode> listmodel = new List<TreeListNode>();
            foreach (TreeListNode item in nodes)
            {
                listmodel.Add(item);
                listmodel.AddRange(GetAllTreeList(item.Nodes));
            }
            return listmodel;
        }
        /// <summary>
        /// 为TreeControl物料类型树添加DevExpress.XtraTreeList.TreeList
        /// 中查找ID为dataId的节点的方法
        /// </summary>
        /// <param name="dataId"></param>
        public void FindTreeListNodeByDataIdExpend(int dataId)
        {
            // Searches by DataId, not by Id. If nothing matches, focus is set to null.
            var node = this.FindTreeListNodeByDataId(
                this.treeList1.Nodes.ToList(),
                dataId
            );
            this.treeList1.SetFocusedNode(node);
        }

        /// <summary>
        /// 在物料树中通过ID查找物料节点
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="dataId"></param>
        /// <returns></returns>
        private TreeListNode FindTreeListNodeByDataId(List<TreeListNode> nodes, int dataId)
        {
            foreach (var item in nodes)
            {
                var node = this.treeList1.GetDataRecordByNode(item) as Model.TreeNode;
                // Returns the first match in depth-first pre-order, so a parent whose DataId
                // matches wins over its descendants.
                if (node != null && node.DataId == dataId)
                    return item;

                //如果item不包含子节点，直接通过执行此方法的for循环执行下一个item
                if (!item.Nodes.Any()) { continue; }
                
                var itemNode =this.FindTreeListNodeByDataId(
                    item.Nodes.ToList(),
                    dataId
                );

                // A subtree with no match lets the loop move on to the next sibling instead of
                // returning null early.
                if (itemNode == null)
                    continue;

                return itemNode;
            }
            return null;
        }

    }
}
