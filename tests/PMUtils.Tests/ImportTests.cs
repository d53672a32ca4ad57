/*
 * Drives project import and viewing against folders written to a per-instance temp directory; each
 * folder holds a Project.txt of key=value lines and optional CSV tables. Tests run the progress
 * form or MainViewControl, with ModalDialogs answering or recording dialogs, and reach private
 * controls by reflection through GetField. They check the imported Project data, the tree, stake
 * formatting in the grids, search, grid export, and the file-and-line errors for malformed input.
 * A route segment CSV is read separately by RoutePropertiesImportTemplate. Dispose removes the
 * temp tree and any parameter-table folder or file that was absent when the instance was built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PMUtils.Enumerates;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.ImportTemplates;
using PMUtils.UI.Controls;
using PMUtils.UI.Forms;
using Xunit;

namespace PMUtils.Tests
{
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a new folder, created by WriteFolder or by the test itself and
        /// removed in Dispose.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "ImportTests_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The outermost folder of the parameter table path that OperationHelper.ImportProjects may create
        /// </summary>
        private readonly string _createdDirectory = new[] { @"Config", @"Config\PMUtils", @"Config\PMUtils\ParameterTables" }
            .Select(t => AppDomain.CurrentDomain.BaseDirectory + t).FirstOrDefault(t => !Directory.Exists(t));

        /// <summary>
        /// The default table it saves when there is none
        /// </summary>
        private readonly string _createdTableFile = new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ParameterTables", "默认参数表.xml") }
            .FirstOrDefault(t => !File.Exists(t));

        public void Dispose()
        {
            // The table file is deleted first. The folder removal after it runs only when one of
            // the Config levels was absent at construction, and it takes everything below that
            // level.
            if (_createdTableFile != null)
            {
                File.Delete(_createdTableFile);
            }
            if (_createdDirectory != null && Directory.Exists(_createdDirectory))
            {
                Directory.Delete(_createdDirectory, true);
            }
            if (Directory.Exists(_root))
            {
                Directory.Delete(_root, true);
            }
        }

        private static T GetField<T>(object owner, string name)
        {
            // Reads a non-public instance field declared on the object's runtime type. The names
            // passed below must match those private fields exactly.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Writes a project folder: Project.txt and the given CSV files (name → text), all UTF-8.
        /// </summary>
        private string WriteFolder(string folderName, string projectTxt, params string[] csvNamesAndTexts)
        {
            string path = Path.Combine(_root, folderName);
            Directory.CreateDirectory(path);
            File.WriteAllText(Path.Combine(path, "Project.txt"), projectTxt, Encoding.UTF8);
            // Arguments alternate file name and content, so the array length must be even.
            // Encoding.UTF8 writes a byte order mark, so the importer has to read files that start
            // with one.
            for (int i = 0; i < csvNamesAndTexts.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(path, csvNamesAndTexts[i]), csvNamesAndTexts[i + 1], Encoding.UTF8);
            }
            return path;
        }

        /// <summary>
        /// Runs the import progress form as OperationHelper.ImportProjects does and returns it.
        /// </summary>
        private static ImportProjectsProgressForm RunImport(List<string> paths, List<string> messages)
        {
            // The form is returned undisposed so the caller can read its DialogResult after
            // ShowDialog. The messages list receives the text of every message box shown during
            // the run.
            var form = new ImportProjectsProgressForm()
            {
                Template = new SimpleProjectImportTemplate(),
                ImportParameter = new ProjectImportParameter() { StandardCategory = StandardCategory.一级公路 },
                ParameterTable = ParameterTable.GetInitParameterTable(),
                ProjectPathList = paths
            };
            using (var dialogs = new ModalDialogs())
            {
                form.ShowDialog();
                messages.AddRange(dialogs.Messages);
            }
            return form;
        }

        private List<string> WriteTwoProjects()
        {
            // Folder A uses LF line endings, a blank line inside IRI.csv and a quoted disease
            // type. Folder 沪昆二段 has no Name line and no CSV files, covering the fallbacks.
            return new List<string>
            {
                WriteFolder("A", "Name=京港澳一段\nRouteCode=G4\nDirection=上行\nLane=1\nBeginMileage=12345\nEndMileage=12545.5\n",
                    "IRI.csv", "BeginMileage,EndMileage,IRI\n12345,12445,2.31\n\n12445,12545.5,1.8\n",
                    "Disease.csv", "Mileage,DiseaseType,Area\n12400,\"龟裂\",1.25\n"),
                WriteFolder("沪昆二段", "RouteCode=G60\nBeginMileage=0\nEndMileage=1000\n")
            };
        }

        [Fact]
        public void ImportProjectsShowsTheFoldersInTheTreeAndCancelImportsNothing()
        {
            var paths = WriteTwoProjects();
            // Toggled between the two ImportProjects calls. The select-form handler adds the paths
            // once, while its list is still empty, and answers Cancel or OK.
            bool cancel = true;
            using (var main = new MainViewControl())
            using (var dialogs = new ModalDialogs(form =>
            {
                var select = form as ProjectSelectForm;
                if (select != null)
                {
                    if (!cancel && select.ProjectPathList.Count == 0)
                    {
                        select.ProjectPathList.AddRange(paths);
                    }
                    select.DialogResult = cancel ? DialogResult.Cancel : DialogResult.OK;
                }
            }))
            {
                var tree = GetField<ProjectTreeControl>(main, "projectTreeControl1");
                var treeList = GetField<TreeList>(tree, "treeProject");
                var root = treeList.Nodes[0];
                var column = GetField<DevExpress.XtraTreeList.Columns.TreeListColumn>(tree, "treeListColumn1");
                // A cancelled selection returns false and leaves the root count at zero.
                Assert.False(main.ImportProjects());
                Assert.Equal("工程数据(0)", root.GetDisplayText(column));

                cancel = false;
                Assert.True(main.ImportProjects());

                Assert.Empty(dialogs.Messages);
                Assert.Equal("工程数据(2)", root.GetDisplayText(column));
                Assert.Equal(new[] { "京港澳一段", "沪昆二段" }, root.Nodes.Select(n => n.GetDisplayText(column)));
                var a = (Project)((ProjectTreeNodeTag)root.Nodes[0].Tag).Data;
                var b = (Project)((ProjectTreeNodeTag)root.Nodes[1].Tag).Data;
                // The standard category comes out as 双车道公路 even though Project.txt has no such
                // key, and Lane stays the string "1".
                Assert.Equal(new object[] { "京港澳一段", "G4", "上行", "1", 12345m, 12545.5m, StandardCategory.双车道公路 },
                    new object[] { a.Name, a.RouteCode, a.Direction, a.Lane, a.BeginMileage, a.EndMileage, a.StandardCategory });
                // These are the flattened cells of both rows, all decimal; the blank line between
                // them produced no row.
                Assert.Equal(new[] { 12345m, 12445m, 2.31m, 12445m, 12545.5m, 1.8m }, a.SrcIRITable.Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray).Cast<decimal>());
                Assert.Equal(new object[] { 12400m, "龟裂", 1.25m }, a.DiseaseTable.Rows[0].ItemArray);
                // No Name in Project.txt: the folder name. A missing CSV gives an empty table with its columns.
                Assert.Equal("沪昆二段", b.Name);
                Assert.Equal(0, b.SrcIRITable.Rows.Count);
                Assert.Equal(new[] { "Mileage", "DiseaseType", "Remark" }, b.LandscapeDiseaseTable.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(typeof(string), b.LandscapeDiseaseTable.Columns["Remark"].DataType);

                // Focusing a project node shows it: base info with stakes, IRI rows with stakes.
                treeList.FocusedNode = root.Nodes[0];
                // Views are private fields of the main and project view controls, reached by name.
                var view = GetField<ProjectViewControl>(main, "projectViewControl1");
                var baseInfo = GetField<ProjectBaseInfoView>(view, "_projectBaseInfoView");
                // Stakes print as K, the kilometres, + and three-digit metres, rounded: 12345
                // gives K12+345 and 12545.5 gives K12+546.
                Assert.Equal("K12+345", GetField<TextEdit>(baseInfo, "textEditBeginMileage").Text);
                Assert.Equal("K12+546", GetField<TextEdit>(baseInfo, "textEditEndMileage").Text);
                // gridControl1 is read as a Control whose first child is the DataGridView. The
                // first two cells show formatted stakes and the IRI cell its raw value.
                var grid = (DataGridView)GetField<Control>(GetField<ProjectSrcTableInfoView>(view, "_iriProjectSrcTableInfoView"), "gridControl1").Controls[0];
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(new object[] { "K12+445", "K12+546", 1.8m }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.ColumnIndex < 2 ? c.FormattedValue : c.Value));
                var diseaseGrid = (DataGridView)GetField<Control>(GetField<ProjectDiseaseInfoView>(view, "_projectDiseaseInfoView"), "gridControl1").Controls[0];
                Assert.Equal("K12+400", diseaseGrid.Rows[0].Cells[0].FormattedValue);

                // A root node attaches null, which clears the views.
                treeList.FocusedNode = root;
                Assert.Equal(0, grid.RowCount);
                Assert.Equal("", GetField<TextEdit>(baseInfo, "textEditName").Text);
            }
        }

        [Theory]
        [InlineData("grid.csv", "导出完成,是否打开文件?")]
        [InlineData("grid.doc", "Export failed, failure reason:不支持的文件类型:.doc")]
        public void ExportButtonWritesTheGridOrReportsATypeItCannotWrite(string fileName, string message)
        {
            // The save dialog is answered by the ModalDialogs callback. MessageBoxAnswer No
            // declines opening the file after a successful export.
            Directory.CreateDirectory(_root);
            string file = Path.Combine(_root, fileName);
            var project = new Project() { SrcIRITable = new System.Data.DataTable() };
            project.SrcIRITable.Columns.Add("IRI", typeof(decimal));
            project.SrcIRITable.Rows.Add(2.31m);
            using (var view = new ProjectSrcTableInfoView() { GetSrcTableFunc = p => p.SrcIRITable })
            using (var dialogs = new ModalDialogs(form =>
            {
                // The save dialog: type the file name into the box beside its accept button, press it.
                var accept = (Button)form.AcceptButton;
                // The file-name box is the only ComboBox in the accept button's parent at the same
                // vertical position.
                accept.Parent.Controls.OfType<ComboBox>().Single(c => c.Top == accept.Top).Text = file;
                accept.PerformClick();
            }) { MessageBoxAnswer = DialogResult.No })
            {
                view.AttachProject(project);
                // The click handler is private, so it is invoked by reflection with the view as
                // sender.
                view.GetType().GetMethod("btnExport_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { view, EventArgs.Empty });
                Assert.Equal(new[] { message }, dialogs.Messages);
            }
            // A file containing 2.31 must exist exactly in the .csv case; the .doc case must leave
            // no file holding the value.
            Assert.Equal(fileName.EndsWith(".csv"), File.Exists(file) && File.ReadAllText(file).Contains("2.31"));
        }

        [Theory]
        [InlineData("g4", new[] { "京港澳一段" })]
        [InlineData("二段", new[] { "沪昆二段" })]
        [InlineData("G", new[] { "京港澳一段", "沪昆二段" })]
        [InlineData("S1", new string[0])]
        [InlineData(" ", new[] { "京港澳一段", "沪昆二段" })]
        public void SearchKeepsProjectsWhoseNameOrRouteCodeMatches(string text, string[] visible)
        {
            var projects = new List<Project>
            {
                new Project() { Name = "京港澳一段", RouteCode = "G4" },
                new Project() { Name = "沪昆二段", RouteCode = "G60" }
            };
            using (var tree = new ProjectTreeControl())
            {
                // A search for G4 runs before each case, so the case's result must not depend on
                // what that earlier search hid.
                tree.AppendProjects(projects);
                var search = GetField<ButtonEdit>(tree, "buttonEditSearch");
                search.Text = "G4";
                search.PerformClick(search.Properties.Buttons[0]);
                search.Text = text;
                search.PerformClick(search.Properties.Buttons[0]);
                var nodes = GetField<TreeList>(tree, "treeProject").Nodes[0].Nodes;
                // g4 finds G4 regardless of case, G matches both route codes, 二段 matches by name,
                // S1 hides both, and a blank-only text shows all projects.
                Assert.Equal(visible, nodes.Where(n => n.Visible).Select(n => ((Project)((ProjectTreeNodeTag)n.Tag).Data).Name));
            }
        }

        [Theory]
        [InlineData("Project.txt", "Name=A\nBeginMileage=K1+000\n", "Project.txt 第2行")]
        [InlineData("Project.txt", "Name=A\nRouteCode\n", "Project.txt 第2行")]
        [InlineData("IRI.csv", "BeginMileage,EndMileage,IRI\n0,100,1.2\n\n100,200,abc\n", "IRI.csv 第4行")]
        [InlineData("IRI.csv", "BeginMileage,EndMileage,IRI\n0,100\n", "IRI.csv 第2行")]
        [InlineData("Disease.csv", "Mileage,Type,Area\n0,龟裂,1\n", "Disease.csv 第1行")]
        public void MalformedDataStopsTheImportNamingFileAndLine(string fileName, string text, string position)
        {
            // The bad file goes into folder A, which is imported after the valid folder B; the
            // whole import still ends with Cancel and exactly one message.
            string path = WriteFolder("A", "Name=A\n");
            File.WriteAllText(Path.Combine(path, fileName), text, Encoding.UTF8);
            var messages = new List<string>();
            var form = RunImport(new List<string> { WriteFolder("B", "Name=B\n"), path }, messages);

            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.StartsWith("导入过程中出现异常,异常原因:" + Path.Combine(path, fileName) + " ", Assert.Single(messages));
            Assert.Contains(position, messages[0]);
        }

        [Fact]
        public void SegmentTableIsReadIntoRouteProperties()
        {
            Directory.CreateDirectory(_root);
            string file = Path.Combine(_root, "routes.csv");
            // The quoted route name keeps its comma, and the category column holds enum names.
            File.WriteAllText(file, "RouteCode,RouteName,BeginMileage,EndMileage,StandardCategory\nG4,\"京港澳高速,北段\",12000,15500.5,高速公路\nS1,省道一号,0,800,双车道公路\n", Encoding.UTF8);

            var routes = new RoutePropertiesImportTemplate().ImportRouteProperties(file);

            // ToString prints the code, the name and the stake range, rounding 15500.5 to K15+501,
            // while EndMileage keeps the exact value.
            Assert.Equal(new[] { "G4 京港澳高速,北段 K12+000~K15+501", "S1 省道一号 K0+000~K0+800" }, routes.Select(r => r.ToString()));
            Assert.Equal(new[] { "高速公路", "双车道公路" }, routes.Select(r => r.StandardCategory.ToString()));
            Assert.Equal(15500.5m, routes[0].EndMileage);
        }

        [Theory]
        [InlineData("S1,省道,0,800,四级公路", "StandardCategory")]
        [InlineData("S1,省道,0,800,1", "StandardCategory")]
        [InlineData("S1,省道,0,八百,一级公路", "EndMileage")]
        public void SegmentTableRowThatCannotBeReadIsRefusedWithItsLine(string row, string column)
        {
            Directory.CreateDirectory(_root);
            string file = Path.Combine(_root, "routes.csv");
            File.WriteAllText(file, "RouteCode,RouteName,BeginMileage,EndMileage,StandardCategory\nG4,京港澳,0,100,高速公路\n" + row + "\n", Encoding.UTF8);

            var ex = Assert.ThrowsAny<Exception>(() => new RoutePropertiesImportTemplate().ImportRouteProperties(file));

            // The message starts with the file path, the line, and the name of the column that
            // could not be read.
            Assert.StartsWith(file + " 第3行：" + column, ex.Message);
        }
    }
}
