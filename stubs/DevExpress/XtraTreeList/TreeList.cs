// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms is not served here): the tree list is a
// TreeView. Bound to a list (DataSource with KeyFieldName and ParentFieldName) it makes one node per record
// under the record whose key is its parent value; a node's text is its first visible column's value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListState { Regular }
    public enum HitInfoType { None, Empty, Cell, Button, StateImage, SelectImage, NodeCheckBox, RowIndent }

    public class TreeList : TreeView, ISupportInitialize
    {
        private object dataSource;
        private string keyFieldName = "ID", parentFieldName = "ParentID";
        private TreeListNode focused;
        private int nextId;
        private bool checking;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            RepositoryItems = new List<RepositoryItem>();
            OptionsView = new TreeListOptionsView(this);
            OptionsClipboard = new TreeListOptionsClipboard();
            OptionsFilter = new TreeListOptionsFilter();
            OptionsLayout = new TreeListOptionsLayout();
            HideSelection = false;
            FullRowSelect = true;
        }

        public TreeListColumnCollection Columns { get; private set; }
        public new TreeListNodes Nodes { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsClipboard OptionsClipboard { get; private set; }
        public TreeListOptionsFilter OptionsFilter { get; private set; }
        public TreeListOptionsLayout OptionsLayout { get; private set; }
        public object ColumnsImageList { get; set; }
        public object StateImageList { get; set; }
        /// <summary>
        /// Always Regular in this stub, whereas the DevExpress tree list reports other states, such
        /// as while a cell is edited.
        /// </summary>
        public TreeListState State { get { return TreeListState.Regular; } }
        public object SelectImageList
        {
            get { return ImageList; }
            // Anything that is not a Windows Forms ImageList becomes null here, while DevExpress
            // also takes its own image collections.
            set { ImageList = value as ImageList; }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterFocusNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }
        public string KeyFieldName
        {
            get { return keyFieldName; }
            set { keyFieldName = value; RefreshDataSource(); }
        }
        public string ParentFieldName
        {
            get { return parentFieldName; }
            set { parentFieldName = value; RefreshDataSource(); }
        }

        internal IList List
        {
            get { return dataSource == null ? null : ColumnView.ToList(dataSource); }
        }

        // Makes the nodes anew from the bound list; the focus stays on the same record, else goes to the
        // first node, and FocusedNodeChanged and AfterFocusNode are raised only when the focused record changes.
        public void RefreshDataSource()
        {
            var old = focused;
            var list = List;
            if (list == null) { ClearNodes(); return; }
            BeginUpdate();
            focused = null;
            Nodes.Clear();
            var byKey = new Dictionary<object, TreeListNode>();
            var made = new List<TreeListNode>();
            for (int i = 0; i < list.Count; i++)
            {
                var node = new TreeListNode(this, list[i]) { Id = i };
                made.Add(node);
                object key = ColumnView.FieldValue(list[i], keyFieldName);
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
            }
            nextId = list.Count;
            foreach (var node in made)
            {
                object parentKey = ColumnView.FieldValue(node.Record, parentFieldName);
                TreeListNode parent;
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node && !IsUnder(parent, node))
                    parent.Nodes.Attach(node);
                else Nodes.Attach(node);
            }
            EndUpdate();
            foreach (var node in made) node.Show();
            var target = made.FirstOrDefault(n => old != null && n.Record == old.Record) ?? (Nodes.Count > 0 ? Nodes[0] : null);
            focused = target;
            SelectedNode = target == null ? null : target.View;
            if ((old == null ? null : old.Record) == (target == null ? null : target.Record)) return;
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(target));
            if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(target));
        }

        private static bool IsUnder(TreeListNode node, TreeListNode ancestor)
        {
            for (var p = node.ParentNode; p != null; p = p.ParentNode) if (p == ancestor) return true;
            return false;
        }

        internal int NextId() { return nextId++; }

        private void ClearNodes()
        {
            Nodes.Clear();
            SetFocus(null);
        }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { SetFocus(value); }
        }

        public void SetFocusedNode(TreeListNode node) { SetFocus(node); }

        private void SetFocus(TreeListNode node)
        {
            var old = focused;
            focused = node;
            if (node != null && node.View.TreeView != null) node.View.EnsureVisible();
            if (SelectedNode != (node == null ? null : node.View)) SelectedNode = node == null ? null : node.View;
            if (old != node && FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(node));
            if (old != node && AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var node = e.Node == null ? null : e.Node.Tag as TreeListNode;
            if (node != focused) SetFocus(node);
        }

        public void MoveFirst() { SetFocus(Nodes.Count > 0 ? Nodes[0] : null); }
        /// <summary>
        /// Empty here, so each column, data source or key change between the calls rebuilds or
        /// repaints the nodes at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }

        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            var all = AllNodes(true);
            return index >= 0 && index < all.Count ? all[index] : null;
        }

        // The nodes in display order: all of them, or only those under no collapsed node.
        private List<TreeListNode> AllNodes(bool visibleOnly = false)
        {
            var all = new List<TreeListNode>();
            Action<TreeListNodes> walk = null;
            walk = nodes => { foreach (TreeListNode n in nodes) { all.Add(n); if (!visibleOnly || n.Expanded) walk(n.Nodes); } };
            walk(Nodes);
            return all;
        }

        public TreeListNode FindNodeByID(int id) { return AllNodes().FirstOrDefault(n => n.Id == id); }

        // Adds a node for a record (or for an array of column values) under a parent, or at the root.
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return (parentNode == null ? Nodes : parentNode.Nodes).Add(nodeData);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var info = new TreeListHitInfo();
            var hit = HitTest(point);
            // This stub's hit info has no Column, unlike the DevExpress one, and any hit on a node
            // outside the expand button, the images and the indent counts as Cell.
            if (hit.Node == null) { info.HitInfoType = HitInfoType.Empty; return info; }
            info.Node = hit.Node.Tag as TreeListNode;
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.StateImage: info.HitInfoType = CheckBoxes ? HitInfoType.NodeCheckBox : HitInfoType.StateImage; break;
                case TreeViewHitTestLocations.Image: info.HitInfoType = HitInfoType.SelectImage; break;
                case TreeViewHitTestLocations.Indent: info.HitInfoType = HitInfoType.RowIndent; break;
                default: info.HitInfoType = HitInfoType.Cell; break;
            }
            return info;
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            var node = e.Node.Tag as TreeListNode;
            if (checking || node == null || e.Action == TreeViewAction.Unknown || BeforeCheckNode == null) return;
            // The handler cannot cancel or change the check here, as these args carry only the
            // node, whereas DevExpress check args offer CanCheck and the states to switch between.
            BeforeCheckNode(this, new CheckNodeEventArgs(node));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var node = e.Node.Tag as TreeListNode;
            if (checking || node == null || e.Action == TreeViewAction.Unknown) return;
            node.SetState(e.Node.Checked ? CheckState.Checked : CheckState.Unchecked);
            if (AfterCheckNode != null) AfterCheckNode(this, new NodeEventArgs(node));
        }

        // Shows a check state without raising the user's check events.
        internal void ShowCheck(TreeListNode node, bool check)
        {
            checking = true;
            try { node.View.Checked = check; }
            finally { checking = false; }
        }

        // The node's text, image and colours as the columns and the handlers give them.
        internal void Paint(TreeListNode node)
        {
            var column = Columns.Shown.FirstOrDefault();
            // All shown columns, in VisibleIndex order, are joined with two spaces into the node's
            // single TreeView label, where DevExpress draws each column as a cell of its own; with
            // no shown column the record's own text is used.
            node.View.Text = column == null ? Convert.ToString(node.Record) : string.Join("  ", Columns.Shown.Select(c => Convert.ToString(node.GetValue(c))));
            // Raised each time a node is painted, and only the select image is taken from it,
            // unlike DevExpress, whose handler can also set the state image.
            if (CustomDrawNodeImages != null)
            {
                var e = new CustomDrawNodeImagesEventArgs(node);
                CustomDrawNodeImages(this, e);
                node.View.ImageIndex = e.SelectImageIndex;
                node.View.SelectedImageIndex = e.SelectImageIndex;
            }
        }

        internal void RepaintAll()
        {
            foreach (var node in AllNodes()) Paint(node);
        }
    }

    public class TreeListOptionsView
    {
        private readonly TreeList tree;
        internal TreeListOptionsView(TreeList tree) { this.tree = tree; }
        public bool ShowCheckBoxes
        {
            get { return tree.CheckBoxes; }
            set { tree.CheckBoxes = value; }
        }
    }

    public class TreeListOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyNodeHierarchy { get; set; }
    }

    public class TreeListOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
    }

    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; }
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node) : base(node) { }
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class CustomDrawNodeImagesEventArgs : NodeEventArgs
    {
        public CustomDrawNodeImagesEventArgs(TreeListNode node) : base(node)
        {
            SelectImageIndex = -1;
        }
        public int SelectImageIndex { get; set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private string caption, fieldName;
        private bool visible;
        private int visibleIndex = -1;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
            Width = 75;
        }
        internal TreeList TreeList { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Width, MinWidth and OptionsColumn are only stored in this stub: there are no column
        /// cells to size, move or edit.
        /// </summary>
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; }
        }
        public string FieldName
        {
            get { return fieldName ?? string.Empty; }
            set { fieldName = value; Changed(); }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = 0; Changed(); }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        private void Changed()
        {
            if (TreeList != null) TreeList.RepaintAll();
        }
    }

    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn() { AllowEdit = true; AllowMove = true; AllowSize = true; }
        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowSize { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn ColumnByFieldName(string fieldName) { return Find(c => c.FieldName == fieldName); }
        internal IEnumerable<TreeListColumn> Shown { get { return this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex); } }
        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (var c in columns) { base.Add(c); c.TreeList = tree; }
            tree.RepaintAll();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly Dictionary<TreeListColumn, object> unbound = new Dictionary<TreeListColumn, object>();
        private CheckState state;

        internal TreeListNode(TreeList tree, object record)
        {
            TreeList = tree;
            Record = record;
            View = new System.Windows.Forms.TreeNode { Tag = this };
            Nodes = new TreeListNodes(tree, this);
        }

        internal System.Windows.Forms.TreeNode View { get; private set; }
        internal object Record { get; private set; }
        public object Data { get { return Record; } set { Record = value; } }
        internal TreeListNodes Owner { get; set; }
        internal TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public int Id { get; internal set; }
        public TreeListNode LastNode { get { return Nodes.Count > 0 ? Nodes[Nodes.Count - 1] : null; } }

        public bool Expanded
        {
            get { return View.IsExpanded; }
            set { if (value) View.Expand(); else View.Collapse(); }
        }

        public bool Checked
        {
            get { return state == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return state; }
            // Indeterminate is kept in the state but the box shows it unchecked, since a TreeView
            // check box has two states, whereas DevExpress draws a third state.
            set { SetState(value); TreeList.ShowCheck(this, value == CheckState.Checked); }
        }

        internal void SetState(CheckState value) { state = value; }

        public object GetValue(TreeListColumn column)
        {
            if (column == null) return null;
            object value;
            if (unbound.TryGetValue(column, out value)) return value;
            return ColumnView.FieldValue(Record, column.FieldName);
        }

        public object GetValue(string fieldName) { return GetValue(TreeList.Columns.ColumnByFieldName(fieldName) ?? new TreeListColumn { FieldName = fieldName }); }

        // Writes the value to the record's field where it has one, else keeps it on the node.
        public void SetValue(TreeListColumn column, object value)
        {
            if (column == null) return;
            var row = Record as DataRowView;
            var property = Record == null || row != null ? null : TypeDescriptor.GetProperties(Record).Find(column.FieldName, true);
            if (row != null && row.Row.Table.Columns.Contains(column.FieldName)) row.Row[column.FieldName] = value ?? DBNull.Value;
            else if (property != null && !property.IsReadOnly) property.SetValue(Record, ColumnView.Convert(value, property.PropertyType));
            else unbound[column] = value;
            TreeList.Paint(this);
        }


        internal void Show()
        {
            TreeList.Paint(this);
            if (state == CheckState.Checked) TreeList.ShowCheck(this, true);
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> items = new List<TreeListNode>();
        private readonly TreeList tree;
        private readonly TreeListNode parent;

        internal TreeListNodes(TreeList tree, TreeListNode parent)
        {
            this.tree = tree;
            this.parent = parent;
        }

        public int Count { get { return items.Count; } }
        public TreeListNode this[int index] { get { return items[index]; } }

        private System.Windows.Forms.TreeNodeCollection ViewNodes
        {
            get { return parent == null ? ((TreeView)tree).Nodes : parent.View.Nodes; }
        }

        internal void Attach(TreeListNode node)
        {
            items.Add(node);
            node.Owner = this;
            node.ParentNode = parent;
            ViewNodes.Add(node.View);
        }

        // Adds a node for a record: the record also joins the bound list, as a bound tree list adds it.
        // An array of values fills the columns in order.
        public TreeListNode Add(object nodeData)
        {
            var values = nodeData as object[];
            var node = new TreeListNode(tree, values == null ? nodeData : null) { Id = tree.NextId() };
            var list = tree.List;
            if (values == null && list != null && nodeData != null && !list.Contains(nodeData) && !list.IsFixedSize && !list.IsReadOnly)
                list.Add(nodeData);
            Attach(node);
            if (values != null)
                for (int i = 0; i < values.Length && i < tree.Columns.Count; i++) node.SetValue(tree.Columns[i], values[i]);
            node.Show();
            return node;
        }

        // Removes a node, and its record from the bound list.
        public void Remove(TreeListNode node)
        {
            if (node == null || !items.Remove(node)) return;
            ViewNodes.Remove(node.View);
            var list = tree.List;
            if (list != null && node.Record != null && !list.IsFixedSize && !list.IsReadOnly) list.Remove(node.Record);
            if (tree.FocusedNode == node || (tree.FocusedNode != null && tree.FocusedNode.View.TreeView == null))
                tree.FocusedNode = tree.SelectedNode == null ? null : tree.SelectedNode.Tag as TreeListNode;
        }

        internal void Clear()
        {
            items.Clear();
            ViewNodes.Clear();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnBestFit, MenuColumnBestFitAllColumns,
        MenuColumnColumnCustomization
    }

    // The tree list here has no column menu; a localizer set as Active is kept.
    public class TreeListLocalizer
    {
        public static TreeListLocalizer Active { get; set; }
        /// <summary>
        /// Gives the id's name in this stub, where the DevExpress localizer gives the text shown to
        /// users.
        /// </summary>
        public virtual string GetLocalizedString(TreeListStringId id) { return id.ToString(); }
    }
}
