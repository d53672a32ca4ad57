// Stand-in for DevExpress (not the real suite): a node of the tree list.
using System;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// A tree list node: one value per column (the first is the caption), a Tag and children.
    /// A hidden node stays in its parent's collection; only the drawing skips it.
    /// </summary>
    public class TreeListNode
    {
        private object[] _values;
        private bool _visible = true;

        internal TreeListNode(TreeList treeList, TreeListNodes owner, object[] values)
        {
            TreeList = treeList;
            Owner = owner;
            _values = values;
            Nodes = new TreeListNodes(treeList, this);
        }

        /// <summary>
        /// Any object the caller attaches.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// The child nodes.
        /// </summary>
        public TreeListNodes Nodes { get; private set; }

        /// <summary>
        /// The parent node; null for a root node or a removed node.
        /// </summary>
        public TreeListNode ParentNode
        {
            get { return Owner == null ? null : Owner.ParentNode; }
        }

        /// <summary>
        /// False hides the node and its children on screen; it stays in the collection.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    TreeList.OnStructureChanged();
                }
            }
        }

        internal TreeList TreeList { get; private set; }

        /// <summary>
        /// The collection holding this node; null once removed.
        /// </summary>
        internal TreeListNodes Owner { get; set; }

        internal bool Expanded { get; set; }

        internal int Level
        {
            get
            {
                int level = 0;
                for (TreeListNode parent = ParentNode; parent != null; parent = parent.ParentNode)
                {
                    level++;
                }
                return level;
            }
        }

        /// <summary>
        /// True while the node is reachable from the tree's root collection.
        /// </summary>
        internal bool IsAttached
        {
            get
            {
                TreeListNode node = this;
                while (node.Owner != null && node.Owner.ParentNode != null)
                {
                    node = node.Owner.ParentNode;
                }
                return node.Owner != null && node.Owner == TreeList.Nodes;
            }
        }

        /// <summary>
        /// Sets the value of a column (for the single column: the caption).
        /// </summary>
        public void SetValue(TreeListColumn column, object value)
        {
            int index = TreeList.GetColumnIndex(column);
            if (index >= _values.Length)
            {
                Array.Resize(ref _values, index + 1);
            }
            _values[index] = value;
            TreeList.Invalidate();
        }

        /// <summary>
        /// The value of a column as text ("" for null).
        /// </summary>
        public string GetDisplayText(TreeListColumn column)
        {
            return GetDisplayText(TreeList.GetColumnIndex(column));
        }

        /// <summary>
        /// Removes the node (and its children) from its parent's collection.
        /// </summary>
        public void Remove()
        {
            if (Owner != null)
            {
                Owner.Remove(this);
            }
        }

        /// <summary>
        /// Expands this node and all nodes below it.
        /// </summary>
        public void ExpandAll()
        {
            SetExpandedRecursive(this, int.MaxValue);
            TreeList.OnStructureChanged();
        }

        internal string GetDisplayText(int columnIndex)
        {
            object value = columnIndex < _values.Length ? _values[columnIndex] : null;
            return value == null ? string.Empty : value.ToString();
        }

        internal bool IsDescendantOf(TreeListNode ancestor)
        {
            for (TreeListNode node = this; node != null; node = node.ParentNode)
            {
                if (node == ancestor)
                {
                    return true;
                }
            }
            return false;
        }

        internal static void SetExpandedRecursive(TreeListNode node, int depth)
        {
            if (depth < 0)
            {
                return;
            }
            node.Expanded = true;
            foreach (TreeListNode child in node.Nodes)
            {
                SetExpandedRecursive(child, depth - 1);
            }
        }
    }
}
