/*
 * Drives the assess template editor the way a user would, reaching its private fields and click
 * handlers by reflection, and then checks the template objects and the tree. Each test builds a
 * fresh template with NewTemplate and assigns it to the control. It then focuses a node with Focus
 * so that the control shows that object's view in panelFill, types into the view's editors with
 * TypeFormula, and invokes a handler such as btnSave_Click. ModalDialogs collects the message
 * boxes raised during a save, so a refused input can be checked by the text it shows. The paste
 * test goes through the static AssessTemplate.ClipboardObject and clears it in finally, so later
 * tests start with an empty clipboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BAS.Antlr4ExprEval;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PMUtils.AssessItems.AssessItems;
using PMUtils.Enumerates;
using PMUtils.Models;
using PMUtils.Templates.AssessTemplates;
using PMUtils.UI.Controls;
using PMUtils.UI.Interfaces;
using Xunit;

namespace PMUtils.Tests
{
    /// <summary>
    /// The assess template editor: AssessTemplateEditControl with the property views it finds.
    /// </summary>
    public class AssessTemplateEditTests
    {
        /// <summary>
        /// The handlers and designer fields are private instance members, so every reflective
        /// lookup here uses these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// If the name is wrong, GetField returns null and the GetValue call throws, so the test
        /// fails at once rather than reading a default.
        /// </summary>
        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, Private).GetValue(obj);
        }

        private static void Click(object obj, string handler)
        {
            // Calls the handler as a click would, with a null sender and empty args. An exception
            // thrown inside the handler arrives wrapped in a TargetInvocationException.
            obj.GetType().GetMethod(handler, Private).Invoke(obj, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// A template with a match template holding an IRI item and the formula PQI = 0.5*RQI,
        /// and a second, empty match template.
        /// </summary>
        private static AssessTemplate NewTemplate(out FormulaAssessItem formula)
        {
            // The tests compare against this starting state (indicator PQI, expression 0.5*RQI,
            // sort 20) to tell whether an edit was applied or left out.
            formula = new FormulaAssessItem
            {
                ItemName = "PQI计算",
                Sort = 20,
                OutputIndicatorDefinition = new IndicatorDefinition(IndicatorType.Expval_Class, "PQI", 0m),
                Expr = new ExprTree("0.5*RQI"),
            };
            var matchTemplate = new AssessMatchTemplate { Name = "高速公路" };
            matchTemplate.AssessItems.Add(new IRIAssessItem { ItemName = "IRI指标计算", Sort = 10 });
            matchTemplate.AssessItems.Add(formula);
            var template = new AssessTemplate { TemplateName = "测试模板" };
            template.MatchTemplates.Add(matchTemplate);
            // This second match template starts empty, so the paste test can require exactly one
            // item in it afterwards.
            template.MatchTemplates.Add(new AssessMatchTemplate { Name = "其他" });
            return template;
        }

        /// <summary>
        /// Focuses the node holding the object, as a click in the tree does; returns the node.
        /// </summary>
        private static TreeListNode Focus(AssessTemplateEditControl control, object tag)
        {
            // Nodes are matched by reference against Tag, so the argument must be the very
            // instance stored in the template, not an equal copy.
            var treeList = Field<TreeList>(control, "treeList");
            // A depth-first walk with an explicit stack over every root and child node. The order
            // of the walk does not matter because each tag is a distinct instance.
            var nodes = new Stack<TreeListNode>(treeList.Nodes);
            while (nodes.Count > 0)
            {
                var node = nodes.Pop();
                if (node.Tag == tag)
                {
                    // Setting FocusedNode is what makes the control swap in the edit view for that
                    // object, and TypeFormula later reads that view.
                    treeList.FocusedNode = node;
                    return node;
                }
                foreach (var child in node.Nodes)
                {
                    nodes.Push(child);
                }
            }
            // Reached only when no node in the whole tree carries the object.
            throw new InvalidOperationException("no node for " + tag);
        }

        /// <summary>
        /// Types into the formula view shown for the focused node.
        /// </summary>
        private static void TypeFormula(AssessTemplateEditControl control, string itemName, string indicatorName, string expr, decimal sort)
        {
            // Takes the first child of panelFill as the shown view. The cast fails if the focused
            // node is not a formula item.
            var view = (FormulaAssessItemEditView)Field<PanelControl>(control, "panelFill").Controls[0];
            Field<TextEdit>(view, "textEditItemName").Text = itemName;
            Field<TextEdit>(view, "textEditIndicatorName").Text = indicatorName;
            Field<MemoEdit>(view, "memoEditExpr").Text = expr;
            // SpinEdit.Value is a decimal, so the sort is passed as a decimal here and compared as
            // an int after the save.
            Field<SpinEdit>(view, "spinEditSort").Value = sort;
        }

        [Fact]
        public void FormulaEditsSavedFromItsViewReachTheTemplateAndTheNodeCaption()
        {
            using (var control = new AssessTemplateEditControl())
            {
                control.Template = NewTemplate(out var formula);
                var node = Focus(control, formula);

                // 还原 reloads the view from the unchanged item.
                TypeFormula(control, "x", "y", "1", 1);
                // The recovery handler is expected to throw away the typed values and reload the
                // view from the item, which still holds PQI and 0.5*RQI.
                Click(control, "btnRecovery_Click");
                var view = Field<PanelControl>(control, "panelFill").Controls[0];
                Assert.Equal("PQI", Field<TextEdit>(view, "textEditIndicatorName").Text);
                Assert.Equal("0.5*RQI", Field<MemoEdit>(view, "memoEditExpr").Text);

                TypeFormula(control, "综合指标", "PQI2", "0.6*RQI + 0.4*IRI", 30);
                // An empty Messages list after the save means it was accepted without any prompt.
                using (var dialogs = new ModalDialogs())
                {
                    Click(control, "btnSave_Click");
                    Assert.Empty(dialogs.Messages);
                }

                var saved = (FormulaAssessItem)control.Template.MatchTemplates[0].AssessItems[1];
                // The same instance sits at the same list position, so the save writes into the
                // existing item rather than replacing it.
                Assert.Same(formula, saved);
                Assert.Equal("综合指标", saved.ItemName);
                Assert.Equal("PQI2", saved.OutputIndicatorDefinition.Name);
                Assert.Equal("0.6*RQI + 0.4*IRI", saved.Expr.Expression);
                Assert.Equal(30, saved.Sort);
                // The node caption follows the item name, so a saved rename must also refresh the
                // tree's first column.
                Assert.Equal("综合指标", node.GetDisplayText(Field<TreeListColumn>(control, "treeListColumn1")));
            }
        }

        /// <summary>
        /// One refusal per row: lower-case rqi is refused with the duplicate-name message, 0.5 * is
        /// an incomplete expression, and the third row has an empty output name.
        /// </summary>
        [Theory]
        [InlineData("rqi", "1", "同一个匹配模板中不允许出现相同的指标名称!")]
        [InlineData("PQI", "0.5 *", "计算表达式有误：表达式语法错误")]
        [InlineData("", "1", "输出指标名称不能为空!")]
        public void RefusedInputShowsWhyAndLeavesTheItemUnchanged(string indicatorName, string expr, string message)
        {
            using (var control = new AssessTemplateEditControl())
            {
                control.Template = NewTemplate(out var formula);
                Focus(control, formula);
                TypeFormula(control, "新名称", indicatorName, expr, 30);
                using (var dialogs = new ModalDialogs())
                {
                    Click(control, "btnSave_Click");
                    // Single proves exactly one message was shown. StartsWith allows parser detail
                    // to follow the expected prefix.
                    Assert.StartsWith(message, dialogs.Messages.Single());
                }
                // All four fields keep their original values, so a refused save must not apply any
                // of the typed edits.
                Assert.Equal("PQI计算", formula.ItemName);
                Assert.Equal("PQI", formula.OutputIndicatorDefinition.Name);
                Assert.Equal("0.5*RQI", formula.Expr.Expression);
                Assert.Equal(20, formula.Sort);
            }
        }

        [Fact]
        public void PastedFormulaItemIsAnIndependentCopyWithTheCopyName()
        {
            // Copying stores the item in the static ClipboardObject, so finally clears it even
            // when an assertion fails.
            try
            {
                using (var control = new AssessTemplateEditControl())
                {
                    control.Template = NewTemplate(out var formula);
                    Focus(control, formula);
                    Click(control, "menuItemCopyAssessItem_Click");
                    var target = control.Template.MatchTemplates[1];
                    var targetNode = Focus(control, target);
                    // Paste targets the focused match template node, which is the empty second one
                    // here.
                    Click(control, "menuItemPasteAssessItem_Click");

                    var copy = (FormulaAssessItem)target.AssessItems.Single();
                    Assert.NotSame(formula, copy);
                    // The copy's indicator name is the source name followed by _Copy_ and six
                    // digits, and the item name is set to the same value.
                    Assert.Matches(@"^PQI_Copy_\d{6}$", copy.OutputIndicatorDefinition.Name);
                    Assert.Equal(copy.OutputIndicatorDefinition.Name, copy.ItemName);
                    Assert.Equal("0.5*RQI", copy.Expr.Expression);
                    // The pasted item also becomes the only child node of the target, and that
                    // node is tagged with the same instance.
                    Assert.Same(copy, targetNode.Nodes.Single().Tag);

                    // Editing the copy through its view leaves the source alone.
                    Focus(control, copy);
                    TypeFormula(control, "副本", "PQI3", "RQI", 5);
                    using (var dialogs = new ModalDialogs())
                    {
                        Click(control, "btnSave_Click");
                        Assert.Empty(dialogs.Messages);
                    }
                    Assert.Equal("PQI3", copy.OutputIndicatorDefinition.Name);
                    // The source keeps its values after the copy is edited, so the copy shares no
                    // indicator definition or expression object with it.
                    Assert.Equal("PQI", formula.OutputIndicatorDefinition.Name);
                    Assert.Equal("0.5*RQI", formula.Expr.Expression);
                }
            }
            finally
            {
                AssessTemplate.ClipboardObject = null;
            }
        }

        /// <summary>
        /// Each row pairs an object type with the view class expected to claim it. Single fails
        /// when no view, or more than one view, in the control's list returns true from
        /// IsMatchAssessObject.
        /// </summary>
        [Theory]
        [InlineData(typeof(AssessTemplate), "AssessTemplateEditView")]
        [InlineData(typeof(AssessMatchTemplate), "AssessMatchTemplateEditView")]
        [InlineData(typeof(FormulaAssessItem), "FormulaAssessItemEditView")]
        [InlineData(typeof(PBAssessItem), "PBAssessItemEditView")]
        [InlineData(typeof(DRAssessItem), "AssessItemEditView")]
        [InlineData(typeof(IRIAssessItem), "AssessItemEditView")]
        [InlineData(typeof(RDAssessItem), "AssessItemEditView")]
        [InlineData(typeof(MPDAssessItem), "AssessItemEditView")]
        public void EachAssessObjectIsEditedByExactlyOneView(Type objectType, string viewName)
        {
            using (var control = new AssessTemplateEditControl())
            {
                // The objects come from parameterless constructors with no settings, so the view
                // must be chosen by type alone.
                var assessObject = Activator.CreateInstance(objectType);
                var views = Field<List<IAssessObjectEditView>>(control, "_assessObjectEditViewList");
                Assert.Equal(viewName, views.Single(v => v.IsMatchAssessObject(assessObject)).GetType().Name);
            }
        }
    }
}
