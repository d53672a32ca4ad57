/*
 * Shows projects and route properties as a tree under three fixed root nodes, lets the caller add,
 * clear, read back and refresh them, filters the top-level entries by a search box, and reports
 * focus changes through ProjectTreeNodeChanged. The constructor builds the roots in InitControl,
 * and every public method works on those roots, so each relies on the constructor having run. Each
 * node's Tag holds a ProjectTreeNodeTag pairing its kind with its model object; the readers, the
 * refresh methods and the event handler recover the data by casting that Tag. Root captions end in
 * the current child count in parentheses and are rewritten after each append or clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Models;
using PMUtils.UI.Delegates;

namespace PMUtils.UI.Controls
{
    public partial class ProjectTreeControl : XtraUserControl
    {
        /// <summary>
        /// Set once in InitControl; the project root is the first top-level node, route properties
        /// the second, the third is only searched.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode _rootProjectNode = null;
        DevExpress.XtraTreeList.Nodes.TreeListNode _rootRoutePropertiesNode = null;
        DevExpress.XtraTreeList.Nodes.TreeListNode _rootOtherNode = null;

        public ProjectTreeControl()
        {
            InitializeComponent();
            InitControl();
        }

        /// <summary>
        /// Adds one node per project and one child per assess version; the count covers all
        /// children, so 2 existing plus 3 new shows "(5)". Always returns true.
        /// </summary>
        public bool AppendProjects(IEnumerable<Project> projects)
        {
            foreach (var project in projects)
            {
                var node = _rootProjectNode.Nodes.Add(project.Name);
                node.Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.ProjectObject, project);
                foreach (var item in project.AssessVersionList)
                {
                    node.Nodes.Add(item.Name).Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.AssessVersionObject, item);
                }
            }
            // The caption must be rewritten here because SetValue replaces the text given to
            // Nodes.Add in InitControl.
            _rootProjectNode.SetValue(treeListColumn1, "工程数据(" + _rootProjectNode.Nodes.Count + ")");
            treeProject.ExpandAll();

            return true;
        }

        /// <summary>
        /// Route nodes show ToString() and get no version children here;
        /// UpdateRouteAssessVersionNode adds those. Unlike AppendProjects this does not expand the
        /// tree.
        /// </summary>
        public bool AppendRouteProperties(IEnumerable<RouteProperties> routePropertiesList)
        {
            foreach (var routeProperties in routePropertiesList)
            {
                _rootRoutePropertiesNode.Nodes.Add(routeProperties.ToString()).Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.RoutePropertiesObject, routeProperties);
            }
            _rootRoutePropertiesNode.SetValue(treeListColumn1, "路线属性数据(" + _rootRoutePropertiesNode.Nodes.Count + ")");
            return true;
        }

        /// <summary>
        /// Removes every project node and resets the caption count to "(0)"; always returns true.
        /// </summary>
        public bool ClearProjects()
        {
            _rootProjectNode.Nodes.Clear();
            _rootProjectNode.SetValue(treeListColumn1, "工程数据(" + _rootProjectNode.Nodes.Count + ")");
            return true;
        }

        public bool ClearRouteProperties()
        {
            _rootRoutePropertiesNode.Nodes.Clear();
            _rootRoutePropertiesNode.SetValue(treeListColumn1, "路线属性数据(" + _rootRoutePropertiesNode.Nodes.Count + ")");
            return true;
        }

        /// <summary>
        /// Returns the projects in display order, including ones hidden by search; the cast relies
        /// on AppendProjects having tagged each child with a Project.
        /// </summary>
        public List<Project> GetProjectList()
        {
            var list = new List<Project>();
            foreach (var item in _rootProjectNode.Nodes)
            {
                // The foreach variable is typed object, so the node must be cast before its Tag
                // can be read.
                var project = (Project)((ProjectTreeNodeTag)((DevExpress.XtraTreeList.Nodes.TreeListNode)item).Tag).Data;
                list.Add(project);
            }
            return list;
        }

        public List<RouteProperties> GetRoutePropertiesList()
        {
            var list = new List<RouteProperties>();
            foreach (var item in _rootRoutePropertiesNode.Nodes)
            {
                var routeProperties = (RouteProperties)((ProjectTreeNodeTag)((DevExpress.XtraTreeList.Nodes.TreeListNode)item).Tag).Data;
                list.Add(routeProperties);
            }
            return list;
        }

        /// <summary>
        /// Adds child nodes for assess versions that appear in each project's list but not yet
        /// under its node; existing nodes are never removed.
        /// </summary>
        public bool UpdateProjectAssessVersionNode()
        {
            for (int i = 0; i < _rootProjectNode.Nodes.Count; i++)
            {
                var node = _rootProjectNode.Nodes[i];
                var project = (Project)((ProjectTreeNodeTag)node.Tag).Data;
                foreach (var version in project.AssessVersionList)
                {
                    // The query is lazy and rebuilt per version, so a node added earlier in this
                    // loop counts: a list holding the same version twice adds it once.
                    var shownVersions = node.Nodes.Where(t => ((ProjectTreeNodeTag)t.Tag).NodeType == ProjectTreeNodeType.AssessVersionObject).Select(t => (AssessVersion)((ProjectTreeNodeTag)t.Tag).Data);
                    // Contains uses the default equality of AssessVersion to decide whether a
                    // version is already shown.
                    if (!shownVersions.Contains(version))
                    {
                        node.Nodes.Add(version.Name).Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.AssessVersionObject, version);
                    }
                }
                node.ExpandAll();
            }
            return true;
        }

        /// <summary>
        /// Same as UpdateProjectAssessVersionNode, but for route property nodes and their
        /// AssessVersionList.
        /// </summary>
        public bool UpdateRouteAssessVersionNode()
        {
            for (int i = 0; i < _rootRoutePropertiesNode.Nodes.Count; i++)
            {
                var node = _rootRoutePropertiesNode.Nodes[i];
                var routeProperties = (RouteProperties)((ProjectTreeNodeTag)node.Tag).Data;
                foreach (var version in routeProperties.AssessVersionList)
                {
                    var shownVersions = node.Nodes.Where(t => ((ProjectTreeNodeTag)t.Tag).NodeType == ProjectTreeNodeType.AssessVersionObject).Select(t => (AssessVersion)((ProjectTreeNodeTag)t.Tag).Data);
                    if (!shownVersions.Contains(version))
                    {
                        node.Nodes.Add(version.Name).Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.AssessVersionObject, version);
                    }
                }
                node.ExpandAll();
            }

            return true;
        }

        /// <summary>
        /// Root tags carry null Data and root node types, so consumers can tell roots from data
        /// nodes by NodeType.
        /// </summary>
        void InitControl()
        {
            _rootProjectNode = treeProject.Nodes.Add("工程数据(0)");
            _rootProjectNode.Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.RootProject, null);

            _rootRoutePropertiesNode = treeProject.Nodes.Add("路线属性数据(0)");
            _rootRoutePropertiesNode.Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.RootRouteProperties, null);

            _rootOtherNode = treeProject.Nodes.Add("其它数据");
            _rootOtherNode.Tag = new ProjectTreeNodeTag(ProjectTreeNodeType.RootOther, null);

            treeProject.FocusedNodeChanged += TreeProject_FocusedNodeChanged;
            treeProject.MouseDown += TreeProject_MouseDown;
            buttonEditSearch.ButtonClick += ButtonEditSearch_ButtonClick;
        }

        /// <summary>
        /// Upper-cases the trimmed text; IsSearch upper-cases each candidate too, so matching
        /// ignores case.
        /// </summary>
        void ButtonEditSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string text = buttonEditSearch.Text.Trim().ToUpper();
            SearchNode(text);
        }

        /// <summary>
        /// Only direct children of each root are tested; version nodes follow their parent's
        /// visibility. Empty or whitespace text makes every entry visible again.
        /// </summary>
        void SearchNode(string text)
        {
            bool useText = !string.IsNullOrWhiteSpace(text);

            for (int i = 0; i < _rootProjectNode.Nodes.Count; i++)
            {
                var node = _rootProjectNode.Nodes[i];
                node.Visible = useText ? IsSearch(node, text) : true;
            }

            for (int i = 0; i < _rootRoutePropertiesNode.Nodes.Count; i++)
            {
                var node = _rootRoutePropertiesNode.Nodes[i];
                node.Visible = useText ? IsSearch(node, text) : true;
            }

            for (int i = 0; i < _rootOtherNode.Nodes.Count; i++)
            {
                var node = _rootOtherNode.Nodes[i];
                node.Visible = useText ? IsSearch(node, text) : true;
            }
            treeProject.TopVisibleNodeIndex = -1;
        }

        /// <summary>
        /// A node matches if its displayed text, or the RouteCode of its Project or
        /// RouteProperties, contains the already upper-cased text; e.g. "g1" becomes "G1" and
        /// matches a route code "G1001".
        /// </summary>
        bool IsSearch(DevExpress.XtraTreeList.Nodes.TreeListNode node, string text)
        {
            var data = node.Tag is ProjectTreeNodeTag ? ((ProjectTreeNodeTag)node.Tag).Data : null;
            if (node.GetDisplayText(treeListColumn1).ToUpper().Contains(text))
            {
                return true;
            }
            else if (data is Project && (data as Project).RouteCode.ToUpper().Contains(text))
            {
                return true;
            }
            else if (data is RouteProperties && (data as RouteProperties).RouteCode.ToUpper().Contains(text))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Raised with the tags of the previously and newly focused nodes; either may be null.
        /// </summary>
        public event ProjectTreeNodeChangedHandler ProjectTreeNodeChanged;

        void TreeProject_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Arguments are only built when someone has subscribed.
            if (ProjectTreeNodeChanged != null)
            {
                var oldTag = e.OldNode == null ? null : (ProjectTreeNodeTag)(e.OldNode.Tag);
                var tag = e.Node == null ? null : (ProjectTreeNodeTag)(e.Node.Tag);
                var args = new ProjectTreeNodeChangedArgs(oldTag, tag);
                ProjectTreeNodeChanged(this, args);
            }
        }

        /// <summary>
        /// Focuses the node under the pointer before any menu logic, so a right click also moves
        /// focus and raises ProjectTreeNodeChanged.
        /// </summary>
        private void TreeProject_MouseDown(object sender, MouseEventArgs e)
        {
            treeProject.ContextMenuStrip = null;
            // GetNodeAt returns null over empty space, which is passed on as the focused node.
            var node = treeProject.GetNodeAt(e.Location);
            treeProject.FocusedNode = node;

            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip contextMenu = null;
                treeProject.ContextMenuStrip = contextMenu;
            }
        }

        private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
    }

    /// <summary>
    /// Pairs a tree node's kind with its model object; Data is null for the three roots.
    /// </summary>
    public class ProjectTreeNodeTag
    {
        public ProjectTreeNodeType NodeType;
        public object Data;

        /// <summary>
        /// Leaves NodeType at its default value and Data null.
        /// </summary>
        public ProjectTreeNodeTag() { }
        public ProjectTreeNodeTag(ProjectTreeNodeType nodeType, object data)
        {
            this.NodeType = nodeType;
            this.Data = data;
        }
    }
}
