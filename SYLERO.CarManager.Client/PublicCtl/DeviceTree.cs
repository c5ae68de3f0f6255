/*
 * Shows a flat list of TreeNode records as a tree built from their Id and ParentId, lets the user
 * search node names and step through the hits, and keeps tree check boxes and the records' Checked
 * flags in step. RefreshTree binds the list and then copies each record's Checked flag into the
 * tree, spreading it down to children and up to parents. Clicks, double clicks and the context
 * menu item are turned into events that carry the clicked record's DataContent. Search results
 * live in QueryNodes and _index, which the previous and next buttons read. A user check goes the
 * other way, writing tree states back into the records.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarManager.Client.PublicCtl
{
    public partial class DeviceTree : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set by RefreshTree to the same list object the tree is bound to.
        /// </summary>
        List<TreeNode> _allnods = new List<TreeNode>();
        public delegate void SelectionChangedHandel(object obj);

        /// <summary>
        /// Raised by a single click with the clicked record's DataContent, which can be null for
        /// nodes without content.
        /// </summary>
        public event SelectionChangedHandel SelectionChanged;

        public delegate void TreeNodeDoubleClickHandel(Object obj, int type);

        /// <summary>
        /// Shared by two paths: the type argument is 1 for a double click and 2 for the context
        /// menu item, so handlers must branch on it.
        /// </summary>
        public event TreeNodeDoubleClickHandel TreeNodeDoubleClick;

        public delegate void CheckNodeHandel(Object obj);

        /// <summary>
        /// Raised with the TreeNode record itself after its Checked flag is updated but before
        /// children and parents are re-cascaded.
        /// </summary>
        public event CheckNodeHandel CheckNode;

        public delegate void BeforeExpandHandel(TreeListNode treeListNode, List<TreeNode> treeNodes, Object obj);

        public event BeforeExpandHandel BeforeExpand;

        /// <summary>
        /// Reads and writes the caption of the one visible column.
        /// </summary>
        public string Header
        {
            get
            {
                return this.tree.Caption;
            }
            set
            {
                this.tree.Caption = value;
            }
        }

        /// <summary>
        /// Only shows or hides the check boxes; stored Checked flags are left as they are.
        /// </summary>
        public bool IsCanChecked
        {
            get
            {
                return this.treeList1.OptionsView.ShowCheckBoxes;
            }
            set
            {
                this.treeList1.OptionsView.ShowCheckBoxes = value;
            }
        }

        public List<TreeNode> treeSource { get; set; }

        public DeviceTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 刷新树列表
        /// </summary>
        /// <param name="treeSource"></param>
        public void RefreshTree(List<TreeNode> treeSource)
        {
            _allnods = treeSource;
            //设置数据源
            this.treeList1.DataSource = treeSource;
            //指定Up字段valueKey（节点ID字段）
            this.treeList1.KeyFieldName = "Id";
            //指定Down字段valueKey（父节点ID字段）
            this.treeList1.ParentFieldName = "ParentId";
            // Focus is cleared and then moved to the first node so no earlier selection carries
            // over into the new data.
            this.treeList1.Refresh();
            this.treeList1.FocusedNode = null;
            this.treeList1.MoveFirst();
            // Only root nodes are collapsed; deeper nodes keep whatever expansion state they have.
            foreach (TreeListNode node in this.treeList1.Nodes)
            {
                node.Expanded = false;
            }

            // Binding does not apply the records' Checked flags, so they are pushed into the tree
            // here, after the nodes exist.
            SetChecked(this.treeList1.Nodes.ToList<TreeListNode>());
        }
        /// <summary>
        /// 获取选中
        /// </summary>
        /// <returns></returns>
        public List<TreeNode> GetCheckedNods()
        {
            // Walks the whole tree depth first and returns the checked records in
            // parent-before-child order.
            List<TreeNode> tmpNods = GetCheckedTreeNods(this.treeList1.Nodes.ToList<TreeListNode>());
            return tmpNods;
        }

        #region 节点双击事件
        private void treeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeList tree = sender as TreeList;

            Point pp = new Point(Cursor.Position.X, Cursor.Position.Y);
            // Focus moves only when the hit is a cell, but the record is looked up from whatever
            // node the hit reports; if that yields no TreeNode, nothing is raised.
            TreeListHitInfo info = tree.CalcHitInfo(e.Location);
            if (info == null) return;
            if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                tree.SetFocusedNode(info.Node);
            }
            TreeNode nodetag = tree.GetDataRecordByNode(info.Node) as TreeNode;

            if (nodetag == null) return;
            if (TreeNodeDoubleClick != null)
            {
                TreeNodeDoubleClick(nodetag.DataContent,1);
            }
        }
        #endregion

      
        private void contextMenuStrip_add_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Acts on the focused node, not the node under the pointer; focus follows a cell click
            // only through treeList1_MouseClick.
            TreeNode nodetag = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as TreeNode;

            if (nodetag == null) return;
            if (TreeNodeDoubleClick != null)
            {
                TreeNodeDoubleClick(nodetag.DataContent, 2);
            }                        
        }

        /// <summary>
        /// 显示图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            // The checks run in order and the last match wins; null content gets image 2, and
            // content of any other type keeps the default image. Indexes refer to imageList1 as
            // filled in the designer.
            TreeNode node = this.treeList1.GetDataRecordByNode(e.Node) as TreeNode;
            if (node == null) return;
            if (node.DataContent is DeviceType)
                e.SelectImageIndex = 0;
            if (node.DataContent is DeviceInfo)
                e.SelectImageIndex = 1;
            if (node.DataContent == null)
                e.SelectImageIndex = 2;
            if (node.DataContent is StaffInfo)
                e.SelectImageIndex = 3;
            if (node.DataContent is SystemInfo)
                e.SelectImageIndex = 4;

        }
        #region 单击事件选择节点
        /// <summary>
        /// Same hit test as the double click; focus changes only on a cell hit, and the event is
        /// raised only when a TreeNode record is found.
        /// </summary>
        private void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            TreeList tree = sender as TreeList;

            TreeListHitInfo info = tree.CalcHitInfo(e.Location);
            if (info == null) return;
            if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                tree.SetFocusedNode(info.Node);
            }
            TreeNode nodetag = tree.GetDataRecordByNode(info.Node) as TreeNode;

            if (nodetag == null) return;

            if (SelectionChanged != null)
                SelectionChanged(nodetag.DataContent);

        }
        #endregion

        #region 搜索机型
        private void simpleButton_QueryDeviceType_Click(object sender, EventArgs e)
        {
            this.label1.Enabled = true;
            this.labelControl_pro.Enabled = true;
            this.labelControl_next.Enabled = true;
            this.labelControl_QueryCount.Enabled = true;
            // A new search starts from the first hit and drops the previous result list before
            // refilling it.
            _index = 0;
            treeList1.MoveFirst();
            foreach (TreeListNode node in this.treeList1.Nodes)
            {
                node.Expanded = false;
            }
            QueryNodes.Clear();
            // The search expands every node it visits, so after this call the whole tree is open
            // and every hit is visible.
            FindTreeListNode(this.treeList1.Nodes.ToList<TreeListNode>());
            // With no hits the navigation buttons stay disabled and the counter shows 0/0.
            if (QueryNodes.Count <= 0)
            {
                this.labelControl_pro.Enabled = false;
                this.labelControl_next.Enabled = false;
                this.labelControl_QueryCount.Visible = true;
                this.labelControl_QueryCount.Text = "0/0";
                return;
            }
            this.labelControl_pro.Visible = true;
            this.labelControl_next.Visible = true;
            this.labelControl_QueryCount.Visible = true;
            this.treeList1.SetFocusedNode(QueryNodes[_index]);

            // _index is 0 here, so the text starts with "1/"; with three hits it reads "1/3".
            this.labelControl_QueryCount.Text = string.Format("1/{1}", _index + 1, QueryNodes.Count);
        }
        /// <summary>
        /// Recursive, parent before children, so QueryNodes follows the on-screen order. The match
        /// is a case-sensitive substring test on the trimmed text; empty text matches every node
        /// with a non-null name.
        /// </summary>
        private void FindTreeListNode(List<TreeListNode> nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Expanded = true;
                TreeNode treeNode = treeList1.GetDataRecordByNode(node) as TreeNode;
                if (treeNode != null && treeNode.Name.Contains(this.textEdit_DeviceType.Text.Trim()))
                    QueryNodes.Add(node);

                FindTreeListNode(node.Nodes.ToList<TreeListNode>());
            }
        }
        /// <summary>
        /// Filled by the search and read by the previous and next buttons; _index is the position
        /// of the focused hit.
        /// </summary>
        List<TreeListNode> QueryNodes = new List<TreeListNode>();
        int _index = 0;
        private void labelControl_pro_Click(object sender, EventArgs e)
        {
            if (QueryNodes.Count <= 0)
                return;
            // Clamps at the first hit rather than wrapping: at 1/3, pressing previous leaves the
            // counter at 1/3.
            _index--;
            if (_index < 0)
            {
                _index = 0;
            }
            this.treeList1.SetFocusedNode(QueryNodes[_index]);
            this.labelControl_QueryCount.Text = string.Format("{0}/{1}", _index + 1, QueryNodes.Count);
        }

        private void labelControl_next_Click(object sender, EventArgs e)
        {
            if (QueryNodes.Count <= 0)
                return;
            // Clamps at the last hit: with three hits and _index 2, it goes to 3, is reset to 2,
            // and the counter stays 3/3.
            _index++;
            if (_index >= QueryNodes.Count)
            {
                _index = QueryNodes.Count - 1;
            }
            this.treeList1.SetFocusedNode(QueryNodes[_index]);
            this.labelControl_QueryCount.Text = string.Format("{0}/{1}", _index + 1, QueryNodes.Count);
        }
        
        #endregion
        
        #region 设置选中
        /// <summary>
        /// 树列表选中事件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {

        }
        /// <summary>
        /// 设置子节点选中样式
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Forces every descendant, at any depth, to the given state.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        /// <summary>
        /// 设置父节点选中样式
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                // The loop compares every sibling, the node itself included, with the new state;
                // one difference makes the parent Indeterminate.
                bool b = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = (CheckState)node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                if (b)
                    node.ParentNode.CheckState = CheckState.Indeterminate;
                else
                    node.ParentNode.CheckState = check;

                // Recurses with the original state, not the parent's result: with two children,
                // one Checked and one Unchecked, and check Checked, the parent becomes
                // Indeterminate and the grandparent's children are then compared with Checked
                // again.
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }
        /// <summary>
        /// 设置选中样式
        /// </summary>
        /// <param name="nodes"></param>
        private void SetChecked(List<TreeListNode> nodes)
        {
            // Children are set before the parent's cascade, so a checked parent overrides its
            // children in the tree, while the children's records keep their own flags.
            foreach (TreeListNode node in nodes)
            {
                TreeNode Node = this.treeList1.GetDataRecordByNode(node) as TreeNode;
                // A node without a TreeNode record is skipped together with its whole subtree,
                // since the recursion comes after this check.
                if (Node == null)
                    continue;
                node.Checked = Node.Checked;
                SetChecked(node.Nodes.ToList<TreeListNode>());

                if (Node.Checked)
                {
                    SetCheckedChildNodes(node, CheckState.Checked);
                    SetCheckedParentNodes(node, CheckState.Checked);
                }


            }
        }
        private void treeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            TreeNode treeNode = this.treeList1.GetDataRecordByNode(e.Node) as TreeNode;
            if (treeNode == null) return;
            // The record is updated first so CheckNode handlers see the new flag.
            treeNode.Checked = e.Node.Checked;
            if (CheckNode != null)
                CheckNode(treeNode);

            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
            // After the tree states cascade, descendant records and every ancestor record are
            // rewritten from the resulting node states.
            SyncCheckedChildRecords(e.Node);
            for (TreeListNode parent = e.Node.ParentNode; parent != null; parent = parent.ParentNode)
                SyncCheckedRecord(parent);
        }
        private void SyncCheckedRecord(TreeListNode node)
        {
            TreeNode record = this.treeList1.GetDataRecordByNode(node) as TreeNode;
            if (record != null)
                record.Checked = node.CheckState == CheckState.Checked;
        }
        private void SyncCheckedChildRecords(TreeListNode node)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                SyncCheckedRecord(node.Nodes[i]);
                SyncCheckedChildRecords(node.Nodes[i]);
            }
        }
        #endregion
        /// <summary>
        /// 获取选中项
        /// </summary>
        /// <param name="nodes"></param>
        private List<TreeNode> GetCheckedTreeNods(List<TreeListNode> nodes)
        {
            List<TreeNode> list = new List<TreeNode>();
            foreach (TreeListNode node in nodes)
            {
                // A checked node's record is also marked Checked true, which brings records set
                // only by a parent's cascade into line with the tree.
                TreeNode treeNoed = this.treeList1.GetDataRecordByNode(node) as TreeNode;
                if (node.Checked)
                {
                    treeNoed.Checked = true;
                    list.Add(treeNoed);
                }
                if (node.Nodes.Count > 0) list.AddRange(GetCheckedTreeNods(node.Nodes.ToList<TreeListNode>()));
            }

            return list;
        }
        private void treeList1_MouseMove(object sender, MouseEventArgs e)
        {
        }

    }
}
