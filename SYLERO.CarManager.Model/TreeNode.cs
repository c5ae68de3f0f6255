using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// A generic tree node: children are held in Nodes and also linked back by ParentId, so the two
    /// must agree when a flat list is built into a tree.
    /// </summary>
    public class TreeNode
    {
        /// <summary>
        /// Nodes is created up front so leaves have an empty child list, not null, and recursive
        /// walks need no null check.
        /// </summary>
        public TreeNode()
        {
            Nodes = new List<TreeNode>();
        }
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 父节点ID
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 节点的名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 下级子节点
        /// </summary>
        public List<TreeNode> Nodes { get; set; }
        /// <summary>
        /// 数据对象
        /// </summary>
        public object DataContent { get; set; }
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool Checked { get; set; }
        /// <summary>
        /// 数据表字段Id
        /// </summary>
        public int DataId { get; set; }
    }
}
