// Stand-in for DevExpress (not the real suite): the focus events of the tree list.
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Raised after the focused node changed.
    /// </summary>
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// Raised before the focused node changes; handlers may cancel.
    /// </summary>
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    /// <summary>
    /// The old and the new focused node (either may be null).
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        /// <summary>
        /// The node that gets (or got) the focus.
        /// </summary>
        public TreeListNode Node { get; private set; }

        /// <summary>
        /// The node that had the focus.
        /// </summary>
        public TreeListNode OldNode { get; private set; }
    }

    /// <summary>
    /// Data of BeforeFocusNode; set <see cref="CanFocus"/> to false to keep the old node.
    /// </summary>
    public class BeforeFocusNodeEventArgs : FocusedNodeChangedEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node)
            : base(oldNode, node)
        {
            CanFocus = true;
        }

        /// <summary>
        /// False cancels the focus change.
        /// </summary>
        public bool CanFocus { get; set; }
    }
}
