/*
 * Edits an ExportTemplate through a tree on the left and a swappable edit view on the right.
 * Setting Template rebuilds the tree: a root node tagged with the template, three untagged group
 * nodes named by the constants below, and one child per export item tagged with that item. Focus
 * changes pick the first view in _editViewList that accepts the focused node's Tag and host it in
 * panelFFill. Edits go back into the item through GetObject when the mouse moves focus or when
 * saving. Right-click menus add, copy, paste or delete items, changing both the template's lists
 * and the tree, with copy and paste passing through the static ExportTemplate.ClipboardObject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.GloballyOpers.FileOpers;
using PMUtils.ExportItems.Interfaces;
using PMUtils.ExportItems.ProjectOpers.BaseOpers;
using PMUtils.ExportItems.ProjectOpers.FileOpers;
using PMUtils.ExportItems.UI;
using PMUtils.Serialization;
using PMUtils.Templates.AssessTemplates;
using PMUtils.Templates.ExportTemplates;
using PMUtils.UI.Interfaces;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 导出模板的编辑用户控件
    /// </summary>
    public partial class ExportTemplateEditControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region 成员
        /// <summary>
        /// Group nodes carry no Tag, so every handler tells them apart only by display text equal
        /// to one of these three constants; text that matches none is treated as the post group
        /// when deleting and as the project group when adding.
        /// </summary>
        private const string GLOBALLY_PRE_EXPORT_METHOD_NODE = "全局前处理导出方法";
        private const string PROJECT_EXPORT_METHOD_NODE = "工程导出方法";
        private const string GLOBALLY_POST_EXPORT_METHOD_NODE = "全局后处理导出方法";
        private ExportTemplate _exportTemplate;
        /// <summary>
        /// Set by every add, paste, delete or confirmed write-back, and cleared only after the
        /// template is saved.
        /// </summary>
        private bool _isModify = false;
        /// <summary>
        /// Each view is created once and reused for every object it matches, so order decides which
        /// view wins when more than one would match.
        /// </summary>
        private List<IExportObjectEditView> _editViewList = new List<IExportObjectEditView>();
        #endregion

        #region 构造
        /// <summary>
        /// 类的构造函数
        /// </summary>
        public ExportTemplateEditControl()
        {
            // InitializeComponent must run before InitControl, which subscribes to treeList1
            // events.
            InitializeComponent();
            InitData();
            InitControl();
        }
        #endregion

        #region 属性
        public ExportTemplate Template
        {
            get
            {
                return _exportTemplate;
            }
            set
            {
                // Rebuilds the tree, then refreshes the right panel directly so it matches the new
                // template without waiting for a focus-change event.
                _exportTemplate = value;
                RefreshTreeList();
                treeList1.ExpandAll();
                ActionExportObjectEditViewByFocusedNode();
            }
        }

        #endregion

        #region 函数
        #region 初始化
        /// <summary>
        /// 初始化方法
        /// </summary>
        private void InitData()
        {
            #region 指标表导出编辑视图
            // Docked to fill so that, once added to panelFFill, the view takes the whole editing
            // area.
            var indicatorTableItemEditView = new ExportIndicatorTableItemEditView()
            {
                Dock = DockStyle.Fill,
            };
            _editViewList.Add(indicatorTableItemEditView);
            #endregion

            #region 数据表导出编辑视图
            var dataTableItemEditView = new ExportDataTableItemEditView()
            {
                Dock = DockStyle.Fill,
            };
            _editViewList.Add(dataTableItemEditView);
            #endregion

            #region 模板导出编辑视图
            var templateEditView = new ExportTemplateEditView()
            {
                Dock = DockStyle.Fill,
            };
            _editViewList.Add(templateEditView);
            #endregion
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // BeforeFocusNode stops focus on untagged group nodes, so FocusedNodeChanged only runs
            // for the root and item nodes.
            treeList1.FocusedNodeChanged += TreeList1_FocusedNodeChanged;
            treeList1.BeforeFocusNode += TreeList1_BeforeFocusNode;
            //鼠标右击的响应
            treeList1.MouseDown += TreeList1_MouseDown;
        }


        /// <summary>
        /// 树形列表控件的鼠标按下促发函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">数据</param>
        private void TreeList1_MouseDown(object sender, MouseEventArgs e)
        {
            // Reset on every press so a menu left from an earlier right-click cannot open over a
            // node that should have none, such as the root or empty space.
            treeList1.ContextMenuStrip = null;
            var last = treeList1.FocusedNode;
            // Null when the click lands on empty space.
            var node = treeList1.GetNodeAt(e.Location);
            if (last!=node)
            {
                // The save prompt only appears when moving onto another tagged node; clicks on
                // group nodes or empty space keep the current view and its pending edits in place.
                if (last!=null && node!=null && node.Tag!=null)
                {
                    //验证数据
                    var editView =
                        (panelFFill.Controls.Count > 0 ? panelFFill.Controls[0] : null) as IExportObjectEditView;
                    // Data must first pass IncognitoVerifyObject, so invalid input is never
                    // offered for saving; GetObject writes the view into the previously focused
                    // item in memory only, and the file is written by btnSaveTemplate.
                    if (editView!=null && editView.IncognitoVerifyObject() && editView.IsModify(last.Tag))
                    {
                        if (MessageBox.Show("数据被修改，是否保存?", "保存数据提示",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information) ==
                            DialogResult.Yes)
                        {
                            editView.GetObject(last.Tag);
                            //设置数据被修改
                            _isModify = true;
                        }
                    }
                }

                if (node!=null && node.Tag!=null)
                {
                    // Must come after the prompt: the focus change calls SetObject, and when both
                    // nodes hold the same kind of item the same view instance is refilled, which
                    // would discard unsaved edits.
                    treeList1.FocusedNode = node;
                }
            }
            // A group node gets the add/paste menu, a node whose Tag is an ExportItemBase gets the
            // copy/delete menu, and anything else gets no menu.
            if (e.Button==MouseButtons.Right)
            {
                ContextMenuStrip cms = null;
                if (node!=null)
                {
                    if (node.Tag == null)
                    {
                        if (string.Equals(node.GetDisplayText(treeListColumn1), GLOBALLY_PRE_EXPORT_METHOD_NODE)
                            || string.Equals(node.GetDisplayText(treeListColumn1), PROJECT_EXPORT_METHOD_NODE)
                            || string.Equals(node.GetDisplayText(treeListColumn1), GLOBALLY_POST_EXPORT_METHOD_NODE))
                        {
                            // Paste is hidden unless the clipboard holds an ExportItemBase;
                            // menuItemPaste_Click repeats the check.
                            var visible = ExportTemplate.ClipboardObject is ExportItemBase;
                            menuItemPaste.Visible = visible;
                            cms = cmsMethodParent;
                        }
                    }
                    else if(node.Tag is ExportItemBase)
                    {
                        cms = cmsExportMethodItem;
                    }
                }
                if (cms!=null)
                {
                    // Group nodes cannot take focus, so the clicked node is stored on the menu's
                    // Tag and the click handlers read their target from there.
                    cms.Tag = node;
                    treeList1.ContextMenuStrip = cms;
                }
            }
        }

        /// <summary>
        /// 树形列表控件的焦点节点改变之前发生
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">数据</param>
        private void TreeList1_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            // A null or untagged node is refused focus, so clicking a group leaves the previous
            // node focused.
            if (e.Node==null || e.Node.Tag==null)
            {
                //不触发FocusedNodeChanged事件
                e.CanFocus = false;
            }
        }


        /// <summary>
        /// 树形列表控件的焦点节点发生改变的函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">数据</param>
        private void TreeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            ActionExportObjectEditViewByFocusedNode();
        }

        /// <summary>
        /// 按照焦点节点的数据对象设置编辑视图控件
        /// </summary>
        private void ActionExportObjectEditViewByFocusedNode()
        {
            // Cleared first, so with no focused node, a null Tag or no matching view the right
            // panel stays empty.
            panelFFill.Controls.Clear();
            //获得节点的数据对象
            if (treeList1.FocusedNode==null) return;
            var obj = treeList1.FocusedNode.Tag;
            if (obj==null) return;
            //选择与对象匹配的视图对象
            IExportObjectEditView view = null;
            // First match wins; with the order indicator table, data table, template, an object
            // accepted by two views goes to the earlier one.
            foreach (var editView in this._editViewList)
            {
                if (editView.IsMatchExportObject(obj))
                {
                    view = editView;
                    break;
                }
            }
            if (view==null) return;
            //设置视图对象的数据对象，并添加到控件中
            view.SetObject(obj);
            panelFFill.Controls.Add((Control)view);
        }

        /// <summary>
        /// 刷新树形视图
        /// </summary>
        private void RefreshTreeList()
        {
            // Rebuilt from scratch each time; node text comes from ToString of the template and of
            // each item.
            treeList1.Nodes.Clear();
            if(_exportTemplate==null) return;
            var root = treeList1.Nodes.Add(_exportTemplate.ToString());
            root.Tag = _exportTemplate;

            // The three groups are added with null Tags in this fixed order, one list each.
            var preMethodTreeNode = root.Nodes.Add(GLOBALLY_PRE_EXPORT_METHOD_NODE);
            var projectMethodTreeNode = root.Nodes.Add(PROJECT_EXPORT_METHOD_NODE);
            var postMethodTreeNode = root.Nodes.Add(GLOBALLY_POST_EXPORT_METHOD_NODE);

            foreach (var method in _exportTemplate.PreGloballyExportItems)
            {
                preMethodTreeNode.Nodes.Add(method.ToString()).Tag = method;
            }

            foreach (var method in _exportTemplate.ProjectExportItems)
            {
                projectMethodTreeNode.Nodes.Add(method.ToString()).Tag = method;
            }

            foreach (var method in _exportTemplate.PostGloballyExportItems)
            {
                postMethodTreeNode.Nodes.Add(method.ToString()).Tag = method;
            }
        }


        #region 鼠标右击菜单的响应
        /// <summary>
        /// 导出数据表方法菜单项的响应函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">数据</param>
        private void menuItemAddExportDataTableMethod_Click(object sender, EventArgs e)
        {
            // The menu only opens over the three group nodes, so the text is one of the constants;
            // anything other than the two global names goes to the project list.
            var groupNode = cmsMethodParent.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
            var groupNodeText = groupNode.GetDisplayText(treeListColumn1);
            //添加方法
            IExportDataTableItem dataTableItem = null;
            if (string.Equals(groupNodeText, GLOBALLY_PRE_EXPORT_METHOD_NODE)
                || string.Equals(groupNodeText, GLOBALLY_POST_EXPORT_METHOD_NODE))
            {
                // The ternary picks the pre or post list, so the same new item class serves both
                // global groups.
                dataTableItem = new ExportGloballyDataTableItem();
                (string.Equals(groupNodeText, GLOBALLY_PRE_EXPORT_METHOD_NODE)? _exportTemplate.PreGloballyExportItems : _exportTemplate.PostGloballyExportItems).Add(dataTableItem as GloballyExportItemBase);
            }
            else
            {
                dataTableItem = new ExportProjectDataTableItem();
                _exportTemplate.ProjectExportItems.Add(dataTableItem as ProjectExportItemBase);
            }
            _isModify = true;
            //设置方法的名称
            dataTableItem.ItemName = "导出数据表方法_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            dataTableItem.ItemRemark = string.Empty;
            //添加导出文件模型
            var excelFileInfo = new ExportProjectIndicatorTableExcelFileInfo() { Remark = "导出Excel文件" };
            var textFileInfo = new ExportProjectIndicatorTableTextFileInfo() { Remark = "导出文本文件" };
            dataTableItem.FileInfoList.Add(excelFileInfo);
            dataTableItem.FileInfoList.Add(textFileInfo);

            //添加菜单节点数据
            groupNode.Nodes.Add(dataTableItem.ToString()).Tag = dataTableItem;
        }


        /// <summary>
        /// 导出指标表方法菜单项的响应函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">数据</param>
        private void menuItemAddExportIndicatorTableMethod_Click(object sender, EventArgs e)
        {
            var groupNode = cmsMethodParent.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
            var groupNodeText = groupNode.GetDisplayText(treeListColumn1);
            //添加方法
            IExportIndicatorTableItem indicatorTableItem = null;
            if (string.Equals(groupNodeText, GLOBALLY_PRE_EXPORT_METHOD_NODE)
                || string.Equals(groupNodeText, GLOBALLY_POST_EXPORT_METHOD_NODE))
            {
                indicatorTableItem = new ExportGloballyIndicatorTableItem();
                (string.Equals(groupNodeText, GLOBALLY_PRE_EXPORT_METHOD_NODE) ? _exportTemplate.PreGloballyExportItems : _exportTemplate.PostGloballyExportItems).Add(indicatorTableItem as GloballyExportItemBase);
            }
            else
            {
                indicatorTableItem = new ExportProjectIndicatorTableItem();
                _exportTemplate.ProjectExportItems.Add(indicatorTableItem as ProjectExportItemBase);
            }
            _isModify = true;
            //设置方法的名称
            indicatorTableItem.ItemName = "导出指标表方法_"+DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // The assess template name comes from AssessTemplate.GetFirstTemplate; the lengths and
            // spacing start at 200, 200 and 1000 and can be edited afterwards.
            indicatorTableItem.AssessTemplateName = AssessTemplate.GetFirstTemplate().TemplateName;
            indicatorTableItem.MinStartUnitLength = 200;
            indicatorTableItem.MinStopUnitLength = 200;
            indicatorTableItem.UnitSpacing = 1000;
            indicatorTableItem.ItemRemark = string.Empty;
            //添加导出文件模型
            var excelFileInfo = new ExportProjectIndicatorTableExcelFileInfo() { Remark = "导出Excel文件" };
            var textFileInfo = new ExportProjectIndicatorTableTextFileInfo() { Remark = "导出文本文件" };
            indicatorTableItem.FileInfoList.Add(excelFileInfo);
            indicatorTableItem.FileInfoList.Add(textFileInfo);

            //添加菜单节点数据
            groupNode.Nodes.Add(indicatorTableItem.ToString()).Tag = indicatorTableItem;
        }

        //在根节点的子节点中查找显示名称为text的节点
        private DevExpress.XtraTreeList.Nodes.TreeListNode FindNullTagNode(string text)
        {
            // Only the second level is searched, the children of each top-level node; returns null
            // when no child's text equals the given text.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode rootTreeNode in treeList1.Nodes)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode treeNode in rootTreeNode.Nodes)
                {
                    if (string.Equals(treeNode.GetDisplayText(treeListColumn1), text))
                    {
                        return treeNode;
                    }
                }
            }
            return null;
        }
        #endregion
        #endregion

        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            // Returns before saving when no tagged node is focused, so in that case nothing is
            // written at all.
            if (treeList1.FocusedNode == null) return;
            var obj = treeList1.FocusedNode.Tag;
            if (obj == null) return;
            //保存数据
            if (panelFFill.Controls.Count > 0)
            {
                var firstControl = panelFFill.Controls[0] as IExportObjectEditView;
                // Invalid view data is not written back, yet the template is still saved with the
                // item's previous values.
                if (firstControl != null && firstControl.IncognitoVerifyObject())
                {
                    firstControl.GetObject(obj);
                }
            }
            _exportTemplate.Save();
            _isModify = false;
        }

        #region 鼠标右击菜单的响应
        private void menuItemCopyExportMethod_Click(object sender, EventArgs e)
        {
            // Stores the live item, not a copy; cloning happens at paste time, so changes made to
            // the item after copying appear in the pasted result.
            ExportTemplate.ClipboardObject = (cmsExportMethodItem.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode).Tag;
        }

        private void menuItemDeleteExportMethod_Click(object sender, EventArgs e)
        {
            var itemNode = cmsExportMethodItem.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode;
            // The parent group's text picks the list; the cast matches that list's element type.
            var parentText = itemNode.ParentNode == null ? null : itemNode.ParentNode.GetDisplayText(treeListColumn1);
            if (string.Equals(parentText, PROJECT_EXPORT_METHOD_NODE))
            {
                _exportTemplate.ProjectExportItems.Remove((ProjectExportItemBase)itemNode.Tag);
            }
            else
            {
                if (string.Equals(parentText, GLOBALLY_PRE_EXPORT_METHOD_NODE))
                {
                    _exportTemplate.PreGloballyExportItems.Remove((GloballyExportItemBase)itemNode.Tag);
                }
                else
                {
                    _exportTemplate.PostGloballyExportItems.Remove((GloballyExportItemBase)itemNode.Tag);
                }
            }
            // The tree node is removed only after the item leaves the template's list, keeping the
            // two in step.
            itemNode.Remove();
            _isModify = true;
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            var pasteObj = ExportTemplate.ClipboardObject as ExportItemBase;
            if (pasteObj == null) return;
            // Target group as stored by TreeList1_MouseDown.
            var node = (DevExpress.XtraTreeList.Nodes.TreeListNode)cmsMethodParent.Tag;
            ExportItemBase method = null;
            if (string.Equals(node.GetDisplayText(treeListColumn1), PROJECT_EXPORT_METHOD_NODE))
            {
                // Clone converts the item when its kind does not match the target group; a null
                // result leaves the template and tree unchanged.
                var projectMethod = Clone(pasteObj, true) as ProjectExportItemBase;
                if (projectMethod == null) return;
                _exportTemplate.ProjectExportItems.Add(projectMethod);
                method = projectMethod;
            }
            else
            {
                var globallyMethod = Clone(pasteObj, false) as GloballyExportItemBase;
                if (globallyMethod == null) return;
                if (string.Equals(node.GetDisplayText(treeListColumn1), GLOBALLY_PRE_EXPORT_METHOD_NODE))
                {
                    _exportTemplate.PreGloballyExportItems.Add(globallyMethod);
                }
                else
                {
                    _exportTemplate.PostGloballyExportItems.Add(globallyMethod);
                }
                method = globallyMethod;
            }
            // Unlike RefreshTreeList and the add handlers, the node text here is ItemName rather
            // than ToString.
            var newNode = node.Nodes.Add(method.ItemName);
            newNode.Tag = method;
            _isModify = true;
            node.ExpandAll();
            // Focusing the new node raises FocusedNodeChanged, which shows its edit view straight
            // away.
            treeList1.FocusedNode = newNode;
        }

        /// <summary>
        /// 克隆导出方式
        /// </summary>
        /// <param name="src"></param>
        /// <param name="isProjectMethod"></param>
        /// <returns></returns>
        private ExportItemBase Clone(ExportItemBase src,bool isProjectMethod)
        {
            // A serialize-and-load round trip gives a copy that shares no object with the source.
            // When the copy's kind differs from the target, ConvertExportItem turns it into the
            // other kind; for example, a global item pasted into the project group becomes a
            // project item, and a copy of neither kind yields null.
            var doc = SerializerManipulator.Instance.Save(src);
            var copy = (ExportItemBase)SerializerManipulator.Instance.Load(doc);
            if (isProjectMethod)
            {
                if (copy is ProjectExportItemBase) return copy;
                var globallyItem = copy as GloballyExportItemBase;
                return globallyItem==null?null:globallyItem.ConvertExportItem();
            }
            else
            {
                if (copy is GloballyExportItemBase) return copy;
                var projectItem = copy as ProjectExportItemBase;
                return projectItem == null ? null : projectItem.ConvertExportItem();
            }
        }

        #endregion

        private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
        #endregion
    }
}
