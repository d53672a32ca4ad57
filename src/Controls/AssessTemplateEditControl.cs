/*
 * Edits an assessment template as a three-level tree: the template at the root, its match
 * templates below it, and their assess items as leaves. Each node's Tag holds the model object,
 * and the other handlers read that Tag. Setting Template rebuilds the tree. A focus change picks
 * the first edit view that accepts the focused Tag, attaches it and docks it in panelFill. Save
 * and Recovery then act on panelFill.Controls[0] together with the focused node. Add, delete and
 * paste change the model collection and the tree node side by side, so the two stay in step. Copy
 * and paste share objects through the static AssessTemplate.ClipboardObject.
 */
using PMUtils.Models;
using PMUtils.Serialization;
using PMUtils.Templates.AssessTemplates;
using PMUtils.UI.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Xml.ObjectSerialization;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PMUtils.AssessItems.AssessItems;

namespace PMUtils.UI.Controls
{
    public partial class AssessTemplateEditControl : XtraUserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because InitControl subscribes to treeList events
        /// and the edit views are later docked into panelFill.
        /// </summary>
        public AssessTemplateEditControl()
        {
            InitializeComponent();
            InitAssessObjectEditViewList();
            InitControl();
        }

        /// <summary>
        /// 评定对象属性编辑UI列表
        /// </summary>
        private List<IAssessObjectEditView> _assessObjectEditViewList = new List<IAssessObjectEditView>();

        /// <summary>
        /// Backing field for Template; while it is null the tree is empty. Pasting a match template
        /// adds to this object directly.
        /// </summary>
        private AssessTemplate _template;
        /// <summary>
        /// 评定模板
        /// </summary>
        public AssessTemplate Template
        {
            get
            {
                return _template;
            }
            set
            {
                // The new value is stored before the rebuild, because RefreshTreeList reads
                // _template rather than the setter argument.
                _template = value;
                RefreshTreeList();
                treeList.ExpandToLevel(1);
                // Rebuilding the nodes can change or clear the focused node, so the edit panel and
                // button states are re-synced here.
                ActionAssessObjectEditViewByFocusedNode();
            }
        }
        /// <summary>
        /// 刷新树状列表
        /// </summary>
        private void RefreshTreeList()
        {
            // Clearing first keeps a repeated assignment from stacking a second copy of the tree.
            treeList.Nodes.Clear();
            if (_template == null)
            {
                return;
            }
            var treeListNodeTemplate = treeList.Nodes.Add(_template.ToString());
            // The Tag link is what MouseDown, search, save and delete rely on to find the model
            // object behind a node.
            treeListNodeTemplate.Tag = _template;
            foreach (var matchTemplate in _template.MatchTemplates)
            {
                var treeListNodeMatchTemplate = treeListNodeTemplate.Nodes.Add(matchTemplate.ToString());
                treeListNodeMatchTemplate.Tag = matchTemplate;
                foreach (var assessItem in matchTemplate.AssessItems)
                {
                    var treeListNodeAssessItem = treeListNodeMatchTemplate.Nodes.Add(assessItem.ToString());
                    treeListNodeAssessItem.Tag = assessItem;
                }
            }
        }
        /// <summary>
        /// 初始化一个属性编辑UI对象列表
        /// </summary>
        private void InitAssessObjectEditViewList()
        {
            //获取评定对象编辑UI
            var list = typeof(IAssessObjectEditView).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && t.IsClass && typeof(IAssessObjectEditView).IsAssignableFrom(t))
                .Select(t => (IAssessObjectEditView)(Activator.CreateInstance(t)));

            // The Select is lazy, so each type is instantiated here, once, through its public
            // parameterless constructor. One view instance per type is reused for every matching
            // node.
            foreach (var editView in list)
            {
                // Only views that are also Controls are kept, because they are docked into
                // panelFill and cast back to Control when shown.
                if (editView is Control control)
                {
                    control.Dock = DockStyle.Fill;
                    _assessObjectEditViewList.Add(editView);
                }
            }
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            treeList.FocusedNodeChanged += TreeList_FocusedNodeChanged;
            treeList.MouseDown += TreeList_MouseDown;
        }
        /// <summary>
        /// 搜索框按钮点击
        /// </summary>
        private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Trimming and upper-casing here, with IsSearch upper-casing each candidate, makes the
            // match case-insensitive. For example, " dr " becomes "DR", which matches an item
            // named "DR指标计算".
            string text = buttonEditSearch.Text.Trim().ToUpper();
            SearchNode(text);
        }
        /// <summary>
        /// 查找树状节点
        /// </summary>
        private void SearchNode(string text)
        {
            // An empty or blank query makes every item node visible again. Only third-level item
            // nodes are filtered; the template and match-template nodes stay visible.
            bool useText = !string.IsNullOrWhiteSpace(text);
            foreach (TreeListNode nodeTemplate in treeList.Nodes)
            {
                foreach (TreeListNode nodeMatchTemplate in nodeTemplate.Nodes)
                {
                    foreach (TreeListNode node in nodeMatchTemplate.Nodes)
                    {
                        if (!useText)
                        {
                            node.Visible = true;
                        }
                        else
                        {
                            AssessItemBase assessItem = node.Tag as AssessItemBase;
                            node.Visible = IsSearch(assessItem, text);
                        }
                    }

                }

            }
            treeList.TopVisibleNodeIndex = -1;
        }

        /// <summary>
        /// Returns true as soon as the query is found in the item name or in the text of any of its
        /// indicator definitions; otherwise false.
        /// </summary>
        private bool IsSearch(AssessItemBase assessItem, string text)
        {
            if (assessItem.ItemName.ToUpper().Contains(text)) return true;
            foreach (var indicatorDefinition in assessItem.GetIndicatorDefinitions())
            {
                if (indicatorDefinition.ToString().ToUpper().Contains(text)) return true;
            }
            return false;
        }

        #region 树列表右键菜单

        /// <summary>
        /// 树列表右键
        /// </summary>
        private void TreeList_MouseDown(object sender, MouseEventArgs e)
        {
            // Detaching the menu first means a left click, or a click on empty space, leaves no
            // menu from an earlier click attached.
            treeList.ContextMenuStrip = null;
            var treeListNode = treeList.GetNodeAt(e.Location);
            // The node under the cursor is focused before any menu opens, so the menu handlers,
            // which all read FocusedNode, act on the node that was clicked.
            treeList.FocusedNode = treeListNode;
            //树上右键点击
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip contextMenuStrip = null;
                if (treeListNode != null)
                {
                    if (treeListNode.Tag is AssessTemplate)
                    {
                        contextMenuStrip = cmsAssessTemplate;
                        // "Paste match template" is offered only when the clipboard holds an
                        // AssessMatchTemplate.
                        if ((AssessTemplate.ClipboardObject as AssessMatchTemplate) != null)
                        {
                            menuItemPasteMatchTemplate.Visible = true;
                        }
                        else
                        {
                            menuItemPasteMatchTemplate.Visible = false;
                        }
                    }
                    else if (treeListNode.Tag is AssessMatchTemplate)
                    {
                        contextMenuStrip = cmsAssessMatchTemplate;
                        // The paste item is shown for any AssessItemBase on the clipboard. The
                        // paste handler itself also requires a FormulaAssessItem and does nothing
                        // otherwise.
                        if ((AssessTemplate.ClipboardObject as AssessItemBase) != null)
                        {
                            menuItemPasteAssessItem.Visible = true;
                        }
                        else
                        {
                            menuItemPasteAssessItem.Visible = false;
                        }
                    }
                    else if (treeListNode.Tag is AssessItemBase)
                    {
                        contextMenuStrip = cmsAssessItemBase;
                    }
                }
                treeList.ContextMenuStrip = contextMenuStrip;
            }
        }
        #endregion

        /// <summary>
        /// 节点更改
        /// </summary>
        private void TreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            ActionAssessObjectEditViewByFocusedNode();
        }

        /// <summary>
        /// 动作评定对象属性编辑界面，根据焦点节点。 
        /// 焦点节点改变后调用此方法
        /// </summary>
        private void ActionAssessObjectEditViewByFocusedNode()
        {
            // The previous view is removed before the search. Controls.Clear does not dispose it,
            // so the shared instance can be attached again later.
            panelFill.Controls.Clear();
            var focusedNode = treeList.FocusedNode;
            if (focusedNode == null)
            {
                // The buttons are disabled with no focus, because Save and Recovery read both
                // FocusedNode and panelFill.Controls[0].
                btnHelp.Enabled = btnRecovery.Enabled = btnSave.Enabled = false;
                return;
            }
            var assessObject = focusedNode.Tag;
            //找到要编辑的属性编辑UI
            foreach (var assessObjectEditView in _assessObjectEditViewList)
            {
                // The first view in list order that accepts the object wins. That order is the
                // order in which GetTypes returned the types.
                if (assessObjectEditView.IsMatchAssessObject(assessObject))
                {
                    assessObjectEditView.AttachAssessObject(assessObject);
                    var control = (Control)assessObjectEditView;
                    panelFill.Controls.Add(control);
                    break;
                }
            }

            btnHelp.Enabled = btnRecovery.Enabled = btnSave.Enabled = true;
        }

        /// <summary>
        /// 还原评定对象
        /// </summary>
        private void btnRecovery_Click(object sender, EventArgs e)
        {
            // Re-attaches the focused node's object to the displayed view without writing anything
            // back. Only Save passes UI values to the model, through SaveAssessObject.
            var assessObjectEditView = (IAssessObjectEditView)panelFill.Controls[0];
            var assessObject = treeList.FocusedNode.Tag;
            assessObjectEditView.AttachAssessObject(assessObject);
        }

        /// <summary>
        /// 帮  助
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (treeList.FocusedNode == null || treeList.FocusedNode.Tag == null) return;
            // The help file is found by the runtime type name of the focused object. For a
            // DRAssessItem the path is BaseDirectory + Config\PMUtils\Helper\DRAssessItem.txt. If
            // the file is missing, nothing happens.
            var fileFullName = $@"{AppDomain.CurrentDomain.BaseDirectory}Config\PMUtils\Helper\{treeList.FocusedNode.Tag.GetType().Name}.txt";
            if (File.Exists(fileFullName))
            {
                // Opens the file with its associated program.
                Process.Start(fileFullName);
            }
        }

        /// <summary>
        /// 保存评定对象
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var assessObjectEditView = (IAssessObjectEditView)panelFill.Controls[0];
            // Nothing is saved, and the node text is not updated, unless the view's own validation
            // passes.
            if (assessObjectEditView.Verification())
            {
                var assessObject = treeList.FocusedNode.Tag;
                var assessItem = assessObject as AssessItemBase;
                //自定义评定项指标名称是否重复检查
                if (assessItem != null)
                {
                    // Finds the match template that owns this item by reference. Template and
                    // match-template nodes skip the duplicate check entirely.
                    var currentMatchTemplate = _template.MatchTemplates.FirstOrDefault(t => t.AssessItems.Exists(x => x == assessItem));
                    if (currentMatchTemplate != null)
                    {
                        foreach (var item in currentMatchTemplate.AssessItems)
                        {
                            if (item == assessItem) continue;
                            foreach (var indicatorDefinition in item.GetIndicatorDefinitions())
                            {
                                // Compares the name entered in the UI against every indicator of
                                // every other item in the same match template, ignoring case. For
                                // example, "Abc" is rejected if a sibling already defines "ABC".
                                // Items in other match templates are not checked.
                                if (string.Equals(indicatorDefinition.ToString(), assessObjectEditView.GetNameByUI(), StringComparison.OrdinalIgnoreCase))
                                {
                                    MessageBox.Show("同一个匹配模板中不允许出现相同的指标名称!", "提示");
                                    return;
                                }
                            }
                        }
                    }
                }

                assessObjectEditView.SaveAssessObject(assessObject);

                // The node text is rewritten after saving because it comes from ToString, which
                // may change with the saved values.
                treeList.FocusedNode.SetValue(treeListColumn1, assessObject.ToString());
            }
        }

        #region 添加匹配模板
        private void menuItemCmsAssessTemplateAddMatchTemplate_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            // This menu opens only on nodes whose Tag is an AssessTemplate, so the cast matches
            // here.
            var assessTemplate = currentNode.Tag as AssessTemplate;

            var assessMatchTemplate = new AssessMatchTemplate();
            // The suffix is the clock time. At 14:05:09 the name becomes "新匹配模板140509", so two
            // templates added within the same second get the same name.
            assessMatchTemplate.Name = "新匹配模板" + DateTime.Now.ToString("HHmmss");
            assessTemplate.MatchTemplates.Add(assessMatchTemplate);

            var treeListNode = currentNode.Nodes.Add(assessMatchTemplate.ToString());
            treeListNode.Tag = assessMatchTemplate;
        }
        #endregion

        #region 添加评定项
        /// <summary>
        /// 自定义公式评定项
        /// </summary>
        private void menuItemcmsAssessMatchTemplateAddFormula_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            var currentAssessMatchTemplate = currentNode.Tag as AssessMatchTemplate;

            var assessItem = new FormulaAssessItem();
            // The item name gets a generated unique suffix. The output indicator takes that same
            // name, so the pair starts out consistent. The formula "0.0" is a placeholder until it
            // is edited. Sort is 20 here and 10 for the fixed item types.
            assessItem.ItemName = "自定义指标_" + BAS.Antlr4ExprEval.Utils.CalcUtil.GenerateUniqueString();
            assessItem.Sort = 20;
            assessItem.OutputIndicatorDefinition = new IndicatorDefinition(Enumerates.IndicatorType.Expval_Class, assessItem.ItemName, 0.0m);
            assessItem.Expr = new BAS.Antlr4ExprEval.ExprTree("0.0");

            // The item is added to the model first, then mirrored as a child node, as in every add
            // handler below.
            currentAssessMatchTemplate.AssessItems.Add(assessItem);
            var treeListNode = currentNode.Nodes.Add(assessItem.ToString());
            treeListNode.Tag = assessItem;
        }

        /// <summary>
        /// DR评定项(路面破损率)
        /// </summary>
        private void menuItemcmsAssessMatchTemplateAddDR_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            var currentAssessMatchTemplate = currentNode.Tag as AssessMatchTemplate;

            // In the designer, the DR, IRI, RD and MPD menu entries are set invisible, so only the
            // formula and PB items can be added from the menu.
            var assessItem = new DRAssessItem();
            assessItem.ItemName = "DR指标计算";
            assessItem.Sort = 10;

            currentAssessMatchTemplate.AssessItems.Add(assessItem);
            var treeListNode = currentNode.Nodes.Add(assessItem.ToString());
            treeListNode.Tag = assessItem;
        }

        /// <summary>
        /// IRI评定项(平整度)
        /// </summary>
        private void menuItemcmsAssessMatchTemplateAddIRI_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            var currentAssessMatchTemplate = currentNode.Tag as AssessMatchTemplate;

            var assessItem = new IRIAssessItem();
            assessItem.ItemName = "IRI指标计算";
            assessItem.Sort = 10;

            currentAssessMatchTemplate.AssessItems.Add(assessItem);
            var treeListNode = currentNode.Nodes.Add(assessItem.ToString());
            treeListNode.Tag = assessItem;
        }

        /// <summary>
        /// RD评定项(车辙)
        /// </summary>
        private void menuItemcmsAssessMatchTemplateAddRD_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            var currentAssessMatchTemplate = currentNode.Tag as AssessMatchTemplate;

            var assessItem = new RDAssessItem();
            assessItem.ItemName = "RD指标计算";
            assessItem.Sort = 10;

            currentAssessMatchTemplate.AssessItems.Add(assessItem);
            var treeListNode = currentNode.Nodes.Add(assessItem.ToString());
            treeListNode.Tag = assessItem;
        }

        /// <summary>
        /// PB评定项(路面跳车)
        /// </summary>
        private void menuItemcmsAssessMatchTemplateAddPB_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            var currentAssessMatchTemplate = currentNode.Tag as AssessMatchTemplate;

            // Besides its name, a PB item gets a StatisticsSpacing of 10 and three condition
            // expressions on HD with thresholds of 20, 50 and 80.
            var assessItem = new PBAssessItem();
            assessItem.ItemName = "PB指标计算";
            assessItem.StatisticsSpacing = 10;
            assessItem.PB1ConditionExpr = new BAS.Antlr4ExprEval.ExprTree("HD >= 20");
            assessItem.PB2ConditionExpr = new BAS.Antlr4ExprEval.ExprTree("HD >= 50");
            assessItem.PB3ConditionExpr = new BAS.Antlr4ExprEval.ExprTree("HD >= 80");
            assessItem.Sort = 10;

            currentAssessMatchTemplate.AssessItems.Add(assessItem);
            var treeListNode = currentNode.Nodes.Add(assessItem.ToString());
            treeListNode.Tag = assessItem;
        }

        /// <summary>
        /// MPD评定项(构造磨耗)
        /// </summary>
        private void menuItemcmsAssessMatchTemplateAddMPD_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            var currentAssessMatchTemplate = currentNode.Tag as AssessMatchTemplate;

            var assessItem = new MPDAssessItem();
            assessItem.ItemName = "MPD指标计算";
            assessItem.Sort = 10;

            currentAssessMatchTemplate.AssessItems.Add(assessItem);
            var treeListNode = currentNode.Nodes.Add(assessItem.ToString());
            treeListNode.Tag = assessItem;
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除匹配模板
        /// </summary>
        private void menuItemcmsAssessMatchTemplateDelete_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            // The owner comes from the parent node's Tag. The match template is removed from the
            // model by reference before its node is removed from the tree.
            var assessTemplate = currentNode.ParentNode.Tag as AssessTemplate;
            var assessMatchTemplate = currentNode.Tag as AssessMatchTemplate;

            assessTemplate.MatchTemplates.Remove(assessMatchTemplate);
            currentNode.Remove();
        }
        /// <summary>
        /// 删除评定项
        /// </summary>
        private void menuItemcmsAssessItemBaseDelete_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            // An item node's parent is always a match-template node, as RefreshTreeList builds it,
            // so the parent Tag gives the collection to remove from.
            var assessMatchTemplate = currentNode.ParentNode.Tag as AssessMatchTemplate;
            var assessItem = currentNode.Tag as AssessItemBase;

            assessMatchTemplate.AssessItems.Remove(assessItem);
            currentNode.Remove();
        }
        #endregion

        #region 粘贴匹配模板、评定项
        /// <summary>
        /// 粘贴匹配模板
        /// </summary>
        private void menuItemPasteMatchTemplate_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            if (currentNode == null) return;
            var obj = AssessTemplate.ClipboardObject as AssessMatchTemplate;
            if (obj == null) return;

            // Saving and then loading through the serializer builds the pasted template from its
            // XML form, not from the clipboard reference. Later edits to either one then do not
            // affect the other.
            var xmlNode = SerializerManipulator.Instance.Save(obj);
            var matchTemplate = (AssessMatchTemplate)SerializerManipulator.Instance.Load(xmlNode);
            // The paste targets _template, the edited template, and a child node for each of its
            // items is built below so the tree mirrors the model.
            _template.MatchTemplates.Add(matchTemplate);

            var treeListNode = currentNode.Nodes.Add(matchTemplate);
            treeListNode.Tag = matchTemplate;

            foreach (var assessItem in matchTemplate.AssessItems)
            {
                var node = treeListNode.Nodes.Add(assessItem);
                node.Tag = assessItem;
            }
        }
        /// <summary>
        /// 复制匹配模板
        /// </summary>
        private void menuItemCopyMatchTemplate_Click(object sender, EventArgs e)
        {
            // Only a reference is stored. The clone is made at paste time, so edits to the source
            // made between copy and paste show up in the pasted copy.
            var currentNode = treeList.FocusedNode;
            if (currentNode != null && currentNode.Tag != null)
            {
                AssessTemplate.ClipboardObject = currentNode.Tag;
            }
        }
        /// <summary>
        /// 粘贴评定项
        /// </summary>
        private void menuItemPasteAssessItem_Click(object sender, EventArgs e)
        {
            var currentNode = treeList.FocusedNode;
            if (currentNode == null) return;
            var matchTemplate = currentNode.Tag as AssessMatchTemplate;
            if (matchTemplate == null) return;
            // Only formula items can be pasted; any other clipboard content is ignored.
            var obj = AssessTemplate.ClipboardObject as FormulaAssessItem;
            if (obj == null) return;

            var xmlNode = SerializerManipulator.Instance.Save(obj);
            var newAssessItem = (FormulaAssessItem)SerializerManipulator.Instance.Load(xmlNode);
            newAssessItem.OutputIndicatorDefinition.IndicatorType = Enumerates.IndicatorType.Expval_Class;
            // The copy is renamed with a time suffix. For example, "指标A" pasted at 09:30:15
            // becomes "指标A_Copy_093015". This keeps the pasted item's indicator name from matching
            // the original's.
            newAssessItem.OutputIndicatorDefinition.Name = newAssessItem.OutputIndicatorDefinition.Name + "_Copy_" + DateTime.Now.ToString("HHmmss");
            // The item name is set equal to the new indicator name, the same pairing used when a
            // formula item is created.
            newAssessItem.ItemName = newAssessItem.OutputIndicatorDefinition.Name;
            matchTemplate.AssessItems.Add(newAssessItem);

            var treeListNode = currentNode.Nodes.Add(newAssessItem);
            treeListNode.Tag = newAssessItem;
        }
        /// <summary>
        /// 复制评定项
        /// </summary>
        private void menuItemCopyAssessItem_Click(object sender, EventArgs e)
        {
            // Like copying a match template, this stores the reference itself; the paste side does
            // the cloning.
            var currentNode = treeList.FocusedNode;
            if (currentNode != null && currentNode.Tag != null)
            {
                AssessTemplate.ClipboardObject = currentNode.Tag;
            }
        }
        #endregion
    }
}
