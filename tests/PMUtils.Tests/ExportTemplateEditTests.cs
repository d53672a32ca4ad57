/*
 * Exercises the export template editor, its item views and the text-template converter through
 * private fields and handlers reached by reflection. NewItem builds a project or global item, of
 * either the data-table or the indicator-table kind, holding one Excel file and one text file with
 * known settings, so that the paste and save tests can compare every field. The editor's tree has
 * a template node with three group children. Focusing a node places its edit view as the first
 * control of panelFFill, and the tests edit that view directly. The tests that set the static
 * ExportTemplate.ClipboardObject set it back to null at the end, and the tests that write template
 * files delete them in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BAS.Antlr4ExprEval;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.GloballyOpers.FileOpers;
using PMUtils.ExportItems.Interfaces;
using PMUtils.ExportItems.ProjectOpers.BaseOpers;
using PMUtils.ExportItems.ProjectOpers.FileOpers;
using PMUtils.Templates.AssessTemplates;
using PMUtils.Templates.ExportTemplates;
using PMUtils.UI.Controls;
using PMUtils.UI.Forms;
using Xunit;

namespace PMUtils.Tests
{
    public class ExportTemplateEditTests
    {
        private static readonly string TemplateDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ExportTemplates";

        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        private static void Invoke(object obj, string name)
        {
            // Unlike a null-sender click, this passes the target itself as the sender along with
            // empty args.
            obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, new object[] { obj, EventArgs.Empty });
        }

        /// <summary>
        /// The group node (pre 0, project 1, post 2) below the template node.
        /// </summary>
        private static TreeListNode GroupNode(ExportTemplateEditControl control, int index)
        {
            // The index picks a child of the first root node, which is the template node.
            return Field<TreeList>(control, "treeList1").Nodes[0].Nodes[index];
        }

        private static ExportItemBase NewItem(bool globally, bool dataTable)
        {
            ExportItemBase item;
            if (dataTable)
            {
                // Both kinds read the same source table expression, so the paste test can check it
                // whatever the item's kind.
                item = globally ? new ExportGloballyDataTableItem() { DataTableExpr = new ExprTree("SrcIRITable") } : new ExportProjectDataTableItem() { DataTableExpr = new ExprTree("SrcIRITable") };
            }
            else
            {
                // Both kinds are set through the shared interface, so one block serves project and
                // global items. These values are compared field by field after the paste.
                IExportIndicatorTableItem indicatorItem = globally ? new ExportGloballyIndicatorTableItem() : new ExportProjectIndicatorTableItem();
                indicatorItem.AssessTemplateName = "默认评定模板";
                indicatorItem.UnitSpacing = 500;
                indicatorItem.MinStartUnitLength = 120;
                indicatorItem.MinStopUnitLength = 80;
                indicatorItem.MergeUnits = true;
                indicatorItem.ContinuousUnits = true;
                item = (ExportItemBase)indicatorItem;
            }
            item.ItemName = "方法A";
            item.ItemRemark = "备注A";
            // The Excel file has one column with display and default expressions, and the text
            // file has a separator, the column-name flag, a unit filter and one column, so each
            // part of a copy can be compared.
            var excel = new ExportProjectIndicatorTableExcelFileInfo() { Remark = "表", ExcelTemplate = "模板", ExcelFormatRowIndex = 2, DstPathExpr = new ExprTree("\"a.xlsx\"") };
            excel.Columns.Add(new ExportProjectIndicatorTableColumn() { ColumnName = "C0", Remark = "起点", DisplayExprString = "BeginMileage", DefaultValueExprString = "\"-\"" });
            var text = new ExportProjectIndicatorTableTextFileInfo() { Remark = "文本", SeparateString = ",", ExportColumnNames = true, UnitMatchExpr = new ExprTree("PQI < 80") };
            text.Columns.Add(new ExportProjectIndicatorTableColumn() { ColumnName = "PQI", DisplayExprString = "PQI" });
            item.FileInfoList.Add(excel);
            item.FileInfoList.Add(text);
            return item;
        }

        /// <summary>
        /// Rows: a project indicator item pasted into the post group becomes global, a project
        /// data-table item pasted into the pre group becomes global, and a global indicator item
        /// pasted into the project group becomes a project item.
        /// </summary>
        [Theory]
        [InlineData(false, false, 2)]
        [InlineData(false, true, 0)]
        [InlineData(true, false, 1)]
        public void PastedItemTakesTheKindOfItsGroupWithTheSameSettingsAndFiles(bool fromGlobally, bool dataTable, int groupIndex)
        {
            var source = NewItem(fromGlobally, dataTable);
            var template = new ExportTemplate() { TemplateName = "粘贴测试" };
            using (var control = new ExportTemplateEditControl())
            {
                control.Template = template;
                ExportTemplate.ClipboardObject = source;
                var group = GroupNode(control, groupIndex);
                // The paste handler takes its target group from the context menu's Tag, which is
                // set here as it would be when the menu opens on a group node.
                Field<ContextMenuStrip>(control, "cmsMethodParent").Tag = group;
                Invoke(control, "menuItemPaste_Click");

                // Maps the group index to the template list that should receive the pasted item.
                var list = groupIndex == 0 ? template.PreGloballyExportItems.Cast<ExportItemBase>() : groupIndex == 1 ? template.ProjectExportItems.Cast<ExportItemBase>() : template.PostGloballyExportItems.Cast<ExportItemBase>();
                var pasted = Assert.Single(list);
                // Group 1 holds project items and groups 0 and 2 hold global items. In every row
                // here, the pasted kind is the opposite of the source's kind.
                Assert.Equal(groupIndex != 1, pasted is GloballyExportItemBase);
                Assert.Equal(!fromGlobally, pasted is GloballyExportItemBase);
                Assert.Same(pasted, group.Nodes[0].Tag);
                // Paste also focuses the new node, so the editor shows the pasted item's view.
                Assert.Same(pasted, Field<TreeList>(control, "treeList1").FocusedNode.Tag);
                Assert.Equal(new[] { "方法A", "备注A" }, new[] { pasted.ItemName, pasted.ItemRemark });
                if (dataTable)
                {
                    Assert.Equal("SrcIRITable", ((IExportDataTableItem)pasted).DataTableExpr.Expression);
                }
                else
                {
                    var indicatorItem = (IExportIndicatorTableItem)pasted;
                    Assert.Equal("默认评定模板", indicatorItem.AssessTemplateName);
                    Assert.Equal(new[] { 500m, 120m, 80m }, new[] { indicatorItem.UnitSpacing, indicatorItem.MinStartUnitLength, indicatorItem.MinStopUnitLength });
                    Assert.True(indicatorItem.MergeUnits && indicatorItem.ContinuousUnits);
                }

                // The files are copies, not the source's objects.
                Assert.Equal(2, pasted.FileInfoList.Count);
                // Identity is checked on the first file only. The contents of both files are
                // compared below.
                Assert.NotSame(source.FileInfoList[0], pasted.FileInfoList[0]);
                var excel = Assert.IsType<ExportProjectIndicatorTableExcelFileInfo>(pasted.FileInfoList[0]);
                Assert.Equal(new object[] { "表", "模板", 2, "\"a.xlsx\"" }, new object[] { excel.Remark, excel.ExcelTemplate, excel.ExcelFormatRowIndex, excel.DstPathExpr.Expression });
                var column = Assert.Single(excel.Columns);
                Assert.Equal(new[] { "C0", "起点", "BeginMileage", "\"-\"" }, new[] { column.ColumnName, column.Remark, column.DisplayExprString, column.DefaultValueExprString });
                var text = Assert.IsType<ExportProjectIndicatorTableTextFileInfo>(pasted.FileInfoList[1]);
                Assert.Equal(new object[] { "文本", ",", true, "PQI < 80", "PQI" }, new object[] { text.Remark, text.SeparateString, text.ExportColumnNames, text.UnitMatchExpr.Expression, text.Columns.Single().ColumnName });
            }
            // Cleared so that the static clipboard does not carry into other tests.
            ExportTemplate.ClipboardObject = null;
        }

        [Fact]
        public void SaveTemplateWritesTheFocusedItemsEditsAndARenamedTemplateUnderItsNewName()
        {
            var template = new ExportTemplate() { TemplateName = "保存测试" };
            var item = (ExportProjectIndicatorTableItem)NewItem(false, false);
            var text = (ExportProjectIndicatorTableTextFileInfo)item.FileInfoList[1];
            text.ExportColumnNames = false;
            // The item keeps only its text file, with column names switched off, so the save has
            // to pick up the tick made in the view.
            item.FileInfoList.RemoveAt(0);
            template.ProjectExportItems.Add(item);
            var newFile = Path.Combine(TemplateDirectory, "保存测试_改名.xml");
            try
            {
                using (var control = new ExportTemplateEditControl())
                {
                    control.Template = template;
                    var tree = Field<TreeList>(control, "treeList1");

                    // The item's text file: tick 是否导出列名 and add a column, then save.
                    tree.FocusedNode = GroupNode(control, 1).Nodes[0];
                    var itemView = (ExportIndicatorTableItemEditView)Field<PanelControl>(control, "panelFFill").Controls[0];
                    Field<CheckEdit>(itemView, "checkEditExportColumnNames").Checked = true;
                    Field<TextEdit>(itemView, "textEditMethodName").Text = "方法B";
                    // Saving while the item node is focused is expected to write the view's
                    // pending item and file edits back into the same objects.
                    Invoke(control, "btnSaveTemplate_Click");
                    Assert.True(text.ExportColumnNames);
                    Assert.Equal("方法B", item.ItemName);

                    // The template node: rename and save.
                    tree.FocusedNode = tree.Nodes[0];
                    var templateView = Field<PanelControl>(control, "panelFFill").Controls[0];
                    // The new name has leading and trailing spaces, while the saved name and file
                    // name checked below have none, so the name is expected to be trimmed.
                    Field<TextEdit>(templateView, "textEditTemplateName").Text = " 保存测试_改名 ";
                    Invoke(control, "btnSaveTemplate_Click");
                }
                // GetAllTemplates reads the templates back, so these checks see what was written
                // to the file, not the object in memory.
                var saved = Assert.Single(ExportTemplate.GetAllTemplates(), t => t.TemplateName == "保存测试_改名");
                var savedText = (ExportProjectIndicatorTableTextFileInfo)saved.ProjectExportItems.Single().FileInfoList.Single();
                Assert.True(savedText.ExportColumnNames);
                Assert.True(File.Exists(newFile));
            }
            finally
            {
                // Both the old and the new file name are deleted.
                File.Delete(Path.Combine(TemplateDirectory, "保存测试.xml"));
                File.Delete(newFile);
            }
        }

        /// <summary>
        /// Opens the item of a one-item template in the editor and returns its item view.
        /// </summary>
        private static Control OpenItem(ExportTemplateEditControl control, ExportItemBase item)
        {
            // Wraps the item as the only project item. The cast fails for a global item, so
            // callers pass project items.
            var template = new ExportTemplate() { TemplateName = "文件测试" };
            template.ProjectExportItems.Add((ProjectExportItemBase)item);
            control.Template = template;
            Field<TreeList>(control, "treeList1").FocusedNode = GroupNode(control, 1).Nodes[0];
            return Field<PanelControl>(control, "panelFFill").Controls[0];
        }

        private static void MouseDownOnFiles(Control itemView, MouseButtons button, int y)
        {
            // Invokes the view's private mouse-down handler as a single click at x 5 and the given
            // y, with the file tree as the sender.
            itemView.GetType().GetMethod("TreeListFileInfoList_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(itemView, new object[] { Field<TreeList>(itemView, "treeListFileInfoList"), new MouseEventArgs(button, 1, 5, y, 0) });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CopiedColumnIsShownAndFileEditsSurviveAClickOnEmptySpace(bool dataTable)
        {
            var item = NewItem(false, dataTable);
            var excel = item.FileInfoList[0];
            using (var control = new ExportTemplateEditControl())
            {
                var itemView = OpenItem(control, item);
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(itemView, "gridViewColumns");
                // PerformCustomButtonClick returns true when a custom button with that caption was
                // found and clicked. Copying the one column adds a second row and focuses it.
                Assert.True(Field<GroupControl>(itemView, "groupFileInfo").PerformCustomButtonClick("复制列"));
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(1, grid.FocusedRowHandle);

                // Right-click on empty space (to add a file): the panel goes back into the file first.
                Field<TextEdit>(itemView, "textEditFileInfoRemark").Text = "表二";
                // Clicks below the file rows. The test expects focus to clear and the pending
                // remark to be written into the Excel file before that happens.
                MouseDownOnFiles(itemView, MouseButtons.Right, 400);
                Assert.Null(Field<TreeList>(itemView, "treeListFileInfoList").FocusedNode);
                Assert.Equal("表二", excel.Remark);
                // Two columns in the file shows that the copied column went into the file object,
                // not only into the grid.
                Assert.Equal(2, excel.Columns.Count);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FilePastedIntoAnEmptyListIsShownAndKeptOnSave(bool dataTable)
        {
            var item = NewItem(false, dataTable);
            // The text file goes onto the clipboard before the list is cleared, so the item opens
            // with no files and the paste goes into an empty list.
            ExportTemplate.ClipboardObject = item.FileInfoList[1];
            item.FileInfoList.Clear();
            using (var control = new ExportTemplateEditControl())
            {
                var itemView = OpenItem(control, item);
                MouseDownOnFiles(itemView, MouseButtons.Right, 400);
                var menu = Field<ContextMenuStrip>(itemView, "cmsFileinfo");
                // The paste item is picked by its Tag value rather than by its text.
                menu.Items.Cast<ToolStripItem>().Single(t => "7".Equals(t.Tag)).PerformClick();

                // The pasted file's remark carries the _Copy_ suffix and is loaded into the panel
                // at once, before any save.
                Assert.StartsWith("文本_Copy_", Field<TextEdit>(itemView, "textEditFileInfoRemark").Text);
                Assert.True(Field<GroupControl>(itemView, "groupFileInfo").PerformCustomButtonClick("保存"));
                // The saved file object is read from the first node's tag, which shows the pasted
                // file was kept in the list.
                var pasted = (ExportProjectIndicatorTableTextFileInfo)Field<TreeList>(itemView, "treeListFileInfoList").Nodes[0].Tag;
                Assert.StartsWith("文本_Copy_", pasted.Remark);
                Assert.Equal(new[] { "PQI < 80", "PQI" }, new[] { pasted.UnitMatchExpr.Expression, pasted.Columns.Single().ColumnName });
            }
            ExportTemplate.ClipboardObject = null;
        }

        [Fact]
        public void EditorFormHasRoomForTheLastUnitLengthAndTheTextFileSettings()
        {
            var template = new ExportTemplate() { TemplateName = "尺寸测试" };
            var item = (ExportProjectIndicatorTableItem)NewItem(false, false);
            item.FileInfoList.RemoveAt(0);
            template.ProjectExportItems.Add(item);
            // The form is shown and DoEvents runs the pending messages, so layout has finished
            // before any bounds are measured.
            using (var form = new ExportTemplateEditForm())
            {
                form.Template = template;
                form.Show();
                var control = (ExportTemplateEditControl)Field<PanelControl>(form, "panelFill").Controls[0];
                Field<TreeList>(control, "treeList1").FocusedNode = GroupNode(control, 1).Nodes[0];
                Application.DoEvents();
                var itemView = Field<PanelControl>(control, "panelFFill").Controls[0];
                var onScreen = form.RectangleToScreen(form.ClientRectangle);
                // Each named editor must be visible and lie wholly inside the form's client area
                // in screen coordinates.
                foreach (var name in new[] { "spinEditMinStopUnitLength", "cbxSeparateString", "cbxEncoding" })
                {
                    var editor = Field<Control>(itemView, name);
                    Assert.True(editor.Visible, name);
                    Assert.True(onScreen.Contains(editor.RectangleToScreen(editor.ClientRectangle)), name);
                }
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TxtConversionSavesATemplateWhoseExcelFileHasTheLinesAsColumns(bool globally)
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            var txtFile = Path.Combine(folder, "路面指标.txt");
            // The lines are tab-separated, with an empty line, mixed \n and \r\n endings, and a
            // last line holding only a remark. The empty line gives no column, leaving three
            // columns C0 to C2.
            File.WriteAllText(txtFile, "桩号\tBeginMileage\n\n路面评价\tPQI\t\"-\"\r\n备注\n", Encoding.UTF8);
            var savedFile = Path.Combine(TemplateDirectory, "路面指标.xml");
            try
            {
                // The converter saves a template named after the text file and returns it. The
                // flag decides whether the single item goes to the project list or the post-global
                // list.
                var returned = ExportTemplateConverter.ConvertTxtTemplate(txtFile, globally);
                Assert.Equal("路面指标", returned.TemplateName);

                var template = Assert.Single(ExportTemplate.GetAllTemplates(), t => t.TemplateName == "路面指标");
                Assert.Empty(template.PreGloballyExportItems);
                Assert.Equal(globally ? 0 : 1, template.ProjectExportItems.Count);
                var item = (IExportIndicatorTableItem)Assert.Single(template.ProjectExportItems.Cast<ExportItemBase>().Concat(template.PostGloballyExportItems));
                Assert.Equal(globally, item is ExportGloballyIndicatorTableItem);
                var firstAssessTemplate = AssessTemplate.GetFirstTemplate();
                // The item takes the name of the first assess template, or an empty string when
                // none exists.
                Assert.Equal(firstAssessTemplate == null ? string.Empty : firstAssessTemplate.TemplateName, item.AssessTemplateName);
                Assert.Equal(new[] { 1000m, 200m, 200m }, new[] { item.UnitSpacing, item.MinStartUnitLength, item.MinStopUnitLength });

                var excel = Assert.IsType<ExportProjectIndicatorTableExcelFileInfo>(Assert.Single(item.FileInfoList));
                Assert.Equal("路面指标", excel.ExcelTemplate);
                Assert.Equal("\"路面指标.xlsx\"", excel.DstPathExpr.Expression);
                Assert.Equal(new[] { "C0", "C1", "C2" }, excel.Columns.Select(c => c.ColumnName));
                Assert.Equal(new[] { "桩号", "路面评价", "备注" }, excel.Columns.Select(c => c.Remark));
                // A line with only a remark gives a column with neither a display nor a default
                // expression, read as null here.
                Assert.Equal(new[] { "BeginMileage", "PQI", null }, excel.Columns.Select(c => c.DisplayExpr == null ? null : c.DisplayExpr.Expression));
                // The third field on a line becomes the default value expression, with its quotes
                // kept.
                Assert.Equal(new[] { null, "\"-\"", null }, excel.Columns.Select(c => c.DefaultValueExpr == null ? null : c.DefaultValueExpr.Expression));
            }
            finally
            {
                // The saved template file is deleted by its path, and the temporary folder
                // recursively with the text file inside it.
                File.Delete(savedFile);
                Directory.Delete(folder, true);
            }
        }
    }
}
