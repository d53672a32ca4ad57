/*
 * Declares the handler signature for a change of the focused project tree node. Its argument
 * object carries the previous and the new node tags, and handlers must check each tag for null.
 */
using System;
using PMUtils.UI.Controls;

namespace PMUtils.UI.Delegates
{
    /// <summary>
    /// 工程树焦点节点改变
    /// </summary>
    public delegate void ProjectTreeNodeChangedHandler(object sender, ProjectTreeNodeChangedArgs e);

    /// <summary>
    /// 工程树焦点节点改变参数：两个标签都可能为 null
    /// </summary>
    public class ProjectTreeNodeChangedArgs : EventArgs
    {
        /// <summary>
        /// Both tags are stored as given, with no null checks.
        /// </summary>
        public ProjectTreeNodeChangedArgs(ProjectTreeNodeTag oldTag, ProjectTreeNodeTag tag)
        {
            OldTag = oldTag;
            Tag = tag;
        }

        /// <summary>
        /// 原焦点节点的标签
        /// </summary>
        public ProjectTreeNodeTag OldTag { get; }

        /// <summary>
        /// 新焦点节点的标签
        /// </summary>
        public ProjectTreeNodeTag Tag { get; }
    }
}
