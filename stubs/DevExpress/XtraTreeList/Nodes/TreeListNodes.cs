// Stand-in for DevExpress (not the real suite): a collection of tree list nodes.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// The nodes of one level (the tree's roots or a node's children), hidden ones included.
    /// </summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        private readonly TreeList _treeList;

        internal TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            _treeList = treeList;
            ParentNode = parentNode;
        }

        /// <summary>
        /// Number of nodes, hidden ones included.
        /// </summary>
        public int Count
        {
            get { return _nodes.Count; }
        }

        /// <summary>
        /// The node at an index.
        /// </summary>
        public TreeListNode this[int index]
        {
            get { return _nodes[index]; }
        }

        /// <summary>
        /// The first node, or null.
        /// </summary>
        public TreeListNode FirstNode
        {
            get { return _nodes.Count > 0 ? _nodes[0] : null; }
        }

        internal TreeListNode ParentNode { get; private set; }

        /// <summary>
        /// Appends a node whose caption is <paramref name="nodeData"/> (an object[] gives one
        /// value per column). The first root node of an empty tree becomes the focused node.
        /// </summary>
        public TreeListNode Add(object nodeData)
        {
            object[] values = nodeData as object[];
            return AddCore(values ?? new object[] { nodeData });
        }

        /// <summary>
        /// Appends a node with one value per column.
        /// </summary>
        public TreeListNode Add(params object[] nodeData)
        {
            return AddCore(nodeData ?? new object[] { null });
        }

        /// <summary>
        /// Removes all nodes. A focused node among them passes the focus to the parent node.
        /// </summary>
        public void Clear()
        {
            if (_nodes.Count == 0)
            {
                return;
            }
            TreeListNode focused = _treeList.FocusedNode;
            bool focusLost = focused != null && _nodes.Exists(n => focused.IsDescendantOf(n));
            foreach (TreeListNode node in _nodes)
            {
                node.Owner = null;
            }
            _nodes.Clear();
            _treeList.OnStructureChanged();
            if (focusLost)
            {
                _treeList.SetFocusedNodeCore(ParentNode, false);
            }
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal int IndexOf(TreeListNode node)
        {
            return _nodes.IndexOf(node);
        }

        /// <summary>
        /// Removes a node. A focused node (or one below it) passes the focus to the next
        /// sibling, else the previous one, else the parent; the change cannot be vetoed.
        /// </summary>
        internal void Remove(TreeListNode node)
        {
            int index = _nodes.IndexOf(node);
            if (index < 0)
            {
                return;
            }
            TreeListNode focused = _treeList.FocusedNode;
            bool focusLost = focused != null && focused.IsDescendantOf(node);
            _nodes.RemoveAt(index);
            node.Owner = null;
            _treeList.OnStructureChanged();
            if (focusLost)
            {
                TreeListNode next = index < _nodes.Count ? _nodes[index] : (index > 0 ? _nodes[index - 1] : ParentNode);
                _treeList.SetFocusedNodeCore(next, false);
            }
        }

        private TreeListNode AddCore(object[] values)
        {
            bool firstRoot = ParentNode == null && _nodes.Count == 0;
            TreeListNode node = new TreeListNode(_treeList, this, values);
            _nodes.Add(node);
            _treeList.OnStructureChanged();
            if (firstRoot && _treeList.FocusedNode == null)
            {
                _treeList.SetFocusedNodeCore(node, false);
            }
            return node;
        }
    }
}
