/*
 * Runs the project assessment from end to end on a small hand-made project and checks the results
 * against values worked by hand, along with template checking, saving and the main view's
 * assess-all command. BuildProject supplies source tables over mileage 1000 to 1350, and Template
 * and Match assemble an assess template in code. Assess calls ProjectAssessUtils.AssessProjects
 * and returns the result table of the first project's newest version, and AssertRow compares
 * decimal cells with doubles. Tests that write template or parameter files under the application's
 * Config folder note what already existed and delete only what they created, in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BAS.Antlr4ExprEval;
using DevExpress.XtraTreeList.Nodes;
using PMUtils.AssessItems.AssessItems;
using PMUtils.Enumerates;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.ProjectAssesss;
using PMUtils.Serialization;
using PMUtils.Templates.AssessTemplates;
using PMUtils.UI.Controls;
using PMUtils.UI.Forms;
using Xunit;

namespace PMUtils.Tests
{
    public class AssessTests
    {
        /// <summary>
        /// The paths are joined with a literal backslash, so BaseDirectory must end in a separator
        /// and the layout is Windows-style.
        /// </summary>
        private static readonly string TemplateDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\AssessTemplates";
        private static readonly string ParameterTableDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ParameterTables";

        #region 测试数据
        /// <summary>
        /// Builds a table from a comma-separated column list. DiseaseType is the only text column
        /// and every other column is decimal.
        /// </summary>
        private static DataTable Table(string columns, params object[][] rows)
        {
            var table = new DataTable();
            foreach (var column in columns.Split(','))
            {
                // Any column name other than DiseaseType, such as Mileage or HD, is typed decimal.
                table.Columns.Add(column, column == "DiseaseType" ? typeof(string) : typeof(decimal));
            }
            foreach (var row in rows)
            {
                // Non-string cells go through Convert.ToDecimal, so int and double literals such
                // as 980 or 2.0 fit the decimal columns, while strings pass through unchanged.
                table.Rows.Add(row.Select(t => t is string ? t : Convert.ToDecimal(t)).ToArray());
            }
            return table;
        }

        /// <summary>
        /// 工程 K1+000~K1+350：单元 1000-1100 有全部数据，1100-1200 没有数据，1200-1300 和最后的短单元 1300-1350 有部分数据
        /// </summary>
        private static Project BuildProject(string name = "工程A", string routeCode = "G1", decimal begin = 1000m, decimal end = 1350m)
        {
            // Worked example for unit 1000 to 1100: the IRI row 980 to 1020 overlaps the unit by
            // 20 m at 2.0 and the row 1020 to 1100 by 80 m at 3.0, which weigh to 2.8. The rut
            // rows give 50 m at 8 and 50 m at 20, which average to 14.
            return new Project()
            {
                Name = name,
                RouteCode = routeCode,
                Lane = "L1",
                BeginMileage = begin,
                EndMileage = end,
                StandardCategory = StandardCategory.双车道公路,
                SrcIRITable = Table("BeginMileage,EndMileage,IRI", new object[] { 980, 1020, 2.0 }, new object[] { 1020, 1100, 3.0 }),
                SrcRUTTable = Table("BeginMileage,EndMileage,RD", new object[] { 1000, 1050, 8 }, new object[] { 1050, 1100, 20 }, new object[] { 1200, 1300, 45 }, new object[] { 1300, 1350, 6 }),
                SrcMTDTable = Table("BeginMileage,EndMileage,MPD", new object[] { 1000, 1100, 0.5 }, new object[] { 1200, 1300, 1.0 }),
                // 1015 lies within 10 m of the counted 1010; 1038 within 10 m of the counted 1030 though 1035 (no level) lies between.
                SrcBUMPTable = Table("Mileage,HD", new object[] { 1010, 30 }, new object[] { 1015, 90 }, new object[] { 1030, 60 }, new object[] { 1035, 10 },
                    new object[] { 1038, 85 }, new object[] { 1060, 85 }, new object[] { 1250, 25 }),
                // A type without a weight counts 1.0; the point on the project's end belongs to the last unit.
                DiseaseTable = Table("Mileage,DiseaseType,Area", new object[] { 1000, "龟裂", 2.0 }, new object[] { 1050, "坑槽", 0.5 }, new object[] { 1099, "未知病害", 1.0 },
                    new object[] { 1350, "修补", 3.75 })
            };
        }

        private static AssessTemplate Template(params AssessMatchTemplate[] matchTemplates)
        {
            var template = new AssessTemplate() { TemplateName = "测试评定模板" };
            template.MatchTemplates.AddRange(matchTemplates);
            return template;
        }

        private static AssessMatchTemplate Match(string name, string matchExpr, params AssessItemBase[] items)
        {
            // A null expression is stored as null rather than as an ExprTree. The tests use null
            // for a catch-all match template, which matches any unit that reaches it.
            var matchTemplate = new AssessMatchTemplate() { Name = name, MatchExpr = matchExpr == null ? null : new ExprTree(matchExpr) };
            matchTemplate.AssessItems.AddRange(items);
            return matchTemplate;
        }

        private static FormulaAssessItem Formula(string name, string expr, int sort = 20)
        {
            // The output indicator takes the item's name, so an item named X yields a result
            // column X that later formulas can reference.
            return new FormulaAssessItem()
            {
                ItemName = name,
                Sort = sort,
                OutputIndicatorDefinition = new IndicatorDefinition(IndicatorType.Expval_Class, name, 0m),
                Expr = new ExprTree(expr)
            };
        }

        private static DataTable Assess(AssessTemplate template, List<RouteProperties> routes, params Project[] projects)
        {
            // The timestamp is fixed so that version fields can be compared exactly. The final
            // null means no progress callback is passed.
            ProjectAssessUtils.AssessProjects(projects.ToList(), template, ParameterTable.GetInitParameterTable(), new ProjectAssessParameter(), "评定版本_1", new DateTime(2026, 1, 2, 3, 4, 5), routes, null);
            // Only the first project's newest version is returned. The other projects' results are
            // read from their own AssessVersionList.
            return projects[0].AssessVersionList.Last().ResultTable;
        }

        private static void AssertRow(DataTable table, int rowIndex, string columns, params double[] expected)
        {
            var names = columns.Split(',');
            for (int i = 0; i < names.Length; i++)
            {
                // Each cell is unboxed as a decimal before the double conversion, so a DBNull cell
                // throws instead of failing the assertion. That is why the tests compare empty
                // cells with DBNull.Value directly.
                Assert.True(Math.Abs((double)(decimal)table.Rows[rowIndex][names[i]] - expected[i]) < 1e-9, "第" + rowIndex + "行 " + names[i] + " = " + table.Rows[rowIndex][names[i]] + "，应为 " + expected[i]);
            }
        }
        #endregion

        /// <summary>
        /// The shipped default template, assessed unit by unit, gives the values of its formulas worked by hand.
        /// </summary>
        [Fact]
        public void DefaultTemplateGivesTheFormulaValuesPerUnitAndInitialValuesWithoutRows()
        {
            var doc = new XmlDocument();
            // Loads the template from the build output's Config folder, so that XML file has to be
            // copied next to the test assembly.
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "PMUtils", "AssessTemplates", "默认评定模板.xml"));
            var template = (AssessTemplate)SerializerManipulator.Instance.Load(doc);
            var project = BuildProject();
            // An existing version is added first, to show that a new assessment is appended after
            // it rather than replacing it.
            project.AssessVersionList.Add(new AssessVersion() { Name = "旧版本" });
            var percentages = new List<decimal>();

            ProjectAssessUtils.AssessProjects(new List<Project>() { project }, template, ParameterTable.GetInitParameterTable(), new ProjectAssessParameter(),
                "评定版本_1", new DateTime(2026, 1, 2, 3, 4, 5), null, t => percentages.Add(t.CalcPercentage()));

            Assert.Equal(new[] { "旧版本", "评定版本_1" }, project.AssessVersionList.Select(t => t.Name));
            var version = project.AssessVersionList[1];
            Assert.Equal("默认评定模板", version.TemplateName);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), version.AssessDateTime);
            Assert.Equal(new[] { 100m }, percentages);
            var table = version.ResultTable;
            // Result columns start with the two mileages, and each measured indicator is followed
            // by the index derived from it.
            Assert.Equal("BeginMileage,EndMileage,DR,PCI,IRI,RQI,RD,RDI,PB1,PB2,PB3,PBI,MPD,PWI,PQI", string.Join(",", table.Columns.Cast<DataColumn>().Select(t => t.ColumnName)));
            const string columns = "BeginMileage,EndMileage,DR,PCI,IRI,RQI,RD,RDI,PB1,PB2,PB3,PBI,MPD,PWI,PQI";
            // IRI (2·20+3·80)/100; RQI 100/(1+0.026e^(0.65·2.8)); DR 100·(0.8·2+1·0.5+1·1)/(100·3.75), PCI 100−15·DR^0.412;
            // RD (8·50+20·50)/100 = 14, RDI 90−3·(14−10); PB 1,1,1, PBI max(0, 100−175); WR 100·0.3/0.8, PWI 100−1.696·37.5^0.785.
            AssertRow(table, 0, columns, 1000, 1100, 0.8266666666666667, 86.13143920638954, 2.8, 86.17210681469749, 14, 78, 1, 1, 1, 0, 0.5, 70.82301627811283, 74.77993739445688);
            // The 1100 to 1200 unit has no source rows at all, yet its indicators read 0 and its
            // indices take their full 100 rather than staying empty.
            AssertRow(table, 1, columns, 1100, 1200, 0, 100, 0, 100, 0, 100, 0, 0, 0, 100, 0, 100, 100);
            // RD 45 > RDb gives 0; MPD above MPDC gives WR 0; one light bump 100−25.
            AssertRow(table, 2, columns, 1200, 1300, 0, 100, 0, 100, 45, 0, 1, 0, 0, 75, 1.0, 100, 82.5);
            // The short last unit: DR 100·0.1·3.75/(50·3.75); RD 6 ≤ RDa gives 100−6.
            AssertRow(table, 3, columns, 1300, 1350, 0.2, 92.27113685576914, 0, 100, 6, 94, 0, 0, 0, 100, 0, 100, 96.3948978995192);
        }

        /// <summary>
        /// The first match template whose condition holds is used; within it a formula listed first but sorted later sees IRI.
        /// </summary>
        [Fact]
        public void FirstMatchingTemplateIsUsedAndAFormulaSeesLowerSortIndicators()
        {
            // The match templates are tried in list order. The first project (lane L1, the default
            // category) fails the first condition and meets the second. The second project, with
            // lane L2, falls to the first catch-all, so the last template is never reached.
            var template = Template(
                Match("高速", "StandardCategory == \"高速公路\"", new IRIAssessItem() { ItemName = "IRI", Sort = 10 }),
                Match("双车道L1", "StandardCategory == \"双车道公路\" && Lane == \"L1\"", Formula("X", "IRI * 2"), new IRIAssessItem() { ItemName = "IRI", Sort = 10 }),
                Match("其它", null, new RDAssessItem() { ItemName = "RD", Sort = 10 }),
                Match("从不使用", null, new MPDAssessItem() { ItemName = "MPD", Sort = 10 }));
            var other = BuildProject("工程B");
            other.Lane = "L2";

            var table = Assess(template, null, BuildProject(), other);

            // The table carries the columns of all four match templates, including the one no
            // project used, and cells for indicators not computed for a project stay DBNull.
            Assert.Equal("BeginMileage,EndMileage,IRI,RQI,X,RD,RDI,MPD,PWI", string.Join(",", table.Columns.Cast<DataColumn>().Select(t => t.ColumnName)));
            AssertRow(table, 0, "IRI,X", 2.8, 5.6);
            Assert.Equal(DBNull.Value, table.Rows[0]["RD"]);
            var otherTable = other.AssessVersionList.Last().ResultTable;
            AssertRow(otherTable, 0, "RD,RDI", 14, 78);
            Assert.Equal(DBNull.Value, otherTable.Rows[0]["IRI"]);
            Assert.Equal(DBNull.Value, otherTable.Rows[0]["MPD"]);
        }

        /// <summary>
        /// With routes each segment gets the units of its route inside it; a unit's segment decides its StandardCategory.
        /// </summary>
        [Fact]
        public void AssessingWithRoutesGivesEachSegmentItsUnitsAndItsCategoryPicksTheMatchTemplate()
        {
            // These conditions test RouteName and StandardCategory, which come from the route
            // segment holding each unit rather than from the project.
            var template = Template(
                Match("高速", "StandardCategory == \"高速公路\" && RouteName == \"一段\"", new IRIAssessItem() { ItemName = "IRI", Sort = 10 }),
                Match("其它", null, new RDAssessItem() { ItemName = "RD", Sort = 10 }));
            // G1 is split at 1200, so units 1000 and 1100 fall in the first segment and units 1200
            // and 1300 in the second. No project lies on G2.
            var routes = new List<RouteProperties>()
            {
                new RouteProperties() { RouteCode = "G1", RouteName = "一段", BeginMileage = 900m, EndMileage = 1200m, StandardCategory = StandardCategory.高速公路 },
                new RouteProperties() { RouteCode = "G1", RouteName = "二段", BeginMileage = 1200m, EndMileage = 5000m, StandardCategory = StandardCategory.双车道公路 },
                new RouteProperties() { RouteCode = "G2", RouteName = "他线", BeginMileage = 0m, EndMileage = 5000m, StandardCategory = StandardCategory.高速公路 }
            };

            var table = Assess(template, routes, BuildProject(), BuildProject("工程C", "G3"));

            // The four units are 1000 to 1100, 1100 to 1200, 1200 to 1300 and the short 1300 to
            // 1350.
            Assert.Equal(4, table.Rows.Count);
            AssertRow(table, 0, "IRI", 2.8);
            Assert.Equal(DBNull.Value, table.Rows[0]["RD"]);
            AssertRow(table, 2, "RD", 45);
            Assert.Equal(DBNull.Value, table.Rows[2]["IRI"]);
            // Every route, even G2 with no units, receives exactly one version, and it has the
            // assessment's name.
            Assert.All(routes, t => Assert.Equal("评定版本_1", t.AssessVersionList.Single().Name));
            Assert.Equal(new[] { 1000m, 1100m }, routes[0].AssessVersionList[0].ResultTable.Rows.Cast<DataRow>().Select(t => (decimal)t["BeginMileage"]));
            Assert.Equal(new[] { 1200m, 1300m }, routes[1].AssessVersionList[0].ResultTable.Rows.Cast<DataRow>().Select(t => (decimal)t["BeginMileage"]));
            AssertRow(routes[1].AssessVersionList[0].ResultTable, 0, "RD", 45);
            // The G2 route's version exists but holds no rows, because no assessed unit lies on
            // that route.
            Assert.Empty(routes[2].AssessVersionList[0].ResultTable.Rows);
        }

        /// <summary>
        /// A formula that cannot be evaluated stops the assessment with a message naming the project and the item.
        /// </summary>
        [Fact]
        public void AFailingFormulaStopsWithTheProjectAndItemNamed()
        {
            // The expression names an indicator that no item produces, so evaluation fails on the
            // first unit.
            var template = Template(Match("全部", null, Formula("坏公式", "未知指标 + 1")));

            // ThrowsAny accepts any exception type. Only the message is checked, and it must name
            // the project, the item and the unknown indicator.
            var ex = Assert.ThrowsAny<Exception>(() => Assess(template, null, BuildProject()));

            Assert.Contains("工程A", ex.Message);
            Assert.Contains("坏公式", ex.Message);
            Assert.Contains("未知指标", ex.Message);
        }

        /// <summary>
        /// Each fault breaks one thing: an empty template name, an incomplete formula, an
        /// incomplete PB2 condition, or a formula output named pci whose name the refusal must
        /// quote in brackets.
        /// </summary>
        [Theory]
        [InlineData("", "名称")]
        [InlineData("formula", "语法错误")]
        [InlineData("pb", "语法错误")]
        [InlineData("duplicate", "[pci]")]
        [InlineData("ok", null)]
        public void CheckAndSaveRefusesBadTemplatesAndSavesAGoodOne(string fault, string message)
        {
            var pb = new PBAssessItem() { ItemName = "PB", Sort = 10, StatisticsSpacing = 10, PB1ConditionExpr = new ExprTree("HD >= 20"), PB2ConditionExpr = new ExprTree(fault == "pb" ? "HD >=" : "HD >= 50") };
            var template = Template(Match("全部", "Lane == \"L1\"", new DRAssessItem() { ItemName = "DR", Sort = 10 }, pb,
                Formula(fault == "duplicate" ? "pci" : "PQI", fault == "formula" ? "0.35 * (PCI +" : "0.35 * PCI")));
            // The empty name is the only fault that changes the template name. Every other row
            // would save under the same file name.
            template.TemplateName = fault == "" ? "" : "检查模板";
            var file = TemplateDirectory + @"\检查模板.xml";
            // The folder is removed at the end only if this test created it.
            var createdDirectory = !Directory.Exists(TemplateDirectory);
            try
            {
                if (message == null)
                {
                    template.CheckAndSave();
                    Assert.True(File.Exists(file));
                }
                else
                {
                    Assert.Contains(message, Assert.ThrowsAny<Exception>(() => template.CheckAndSave()).Message);
                    // A refused template must leave no file behind.
                    Assert.False(File.Exists(file));
                }
            }
            finally
            {
                // File.Delete does nothing for a missing file, so the refusal rows also get
                // through to the folder step.
                File.Delete(file);
                if (createdDirectory && Directory.Exists(TemplateDirectory))
                {
                    Directory.Delete(TemplateDirectory);
                }
            }
        }

        /// <summary>
        /// 评定所有工程 with two templates: the select form asks; Cancel adds nothing, a choice adds a version and its node.
        /// </summary>
        [Fact]
        public void AssessAllProjectsAsksForTheTemplateAndAddsAVersionNode()
        {
            // If no parameter table file existed beforehand, cleanup deletes the default parameter
            // table file afterwards.
            var createdParameterTable = ParameterTable.GetAllParameterTableFileNames().Length == 0;
            // The folders missing now are deleted at the end, after the files written into them.
            var createdDirectories = new[] { TemplateDirectory, ParameterTableDirectory }.Where(t => !Directory.Exists(t)).ToList();
            var templates = new[] { Template(Match("全部", null, new IRIAssessItem() { ItemName = "IRI", Sort = 10 })), Template(Match("全部", null, new RDAssessItem() { ItemName = "RD", Sort = 10 })) };
            templates[0].TemplateName = "测试模板1";
            templates[1].TemplateName = "测试模板2";
            try
            {
                foreach (var template in templates)
                {
                    template.Save();
                }
                var project = BuildProject();
                using (var control = new MainViewControl())
                {
                    var tree = (ProjectTreeControl)typeof(MainViewControl).GetField("projectTreeControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                    tree.AppendProjects(new[] { project });
                    var asked = new List<string>();
                    bool choose = false;
                    // The handler runs for each modal form shown and ignores any form other than
                    // the template selector. On the first call it cancels. On the second it
                    // focuses the second test template's node and invokes the OK handler.
                    using (var dialogs = new ModalDialogs(form =>
                    {
                        var selectForm = form as ObjectSingleSelectForm;
                        if (selectForm == null)
                        {
                            return;
                        }
                        asked.Add(selectForm.Text);
                        if (!choose)
                        {
                            form.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        var list = (DevExpress.XtraTreeList.TreeList)typeof(ObjectSingleSelectForm).GetField("treeList1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(selectForm);
                        // The node is chosen by TemplateName, so other templates already in the
                        // folder do not change the choice.
                        list.FocusedNode = list.Nodes.First(t => ((AssessTemplate)t.Tag).TemplateName == "测试模板2");
                        typeof(ObjectSingleSelectForm).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selectForm, new object[] { null, EventArgs.Empty });
                    }))
                    {
                        // After Cancel, AssessAllProjects returns false and adds no version.
                        Assert.False(control.AssessAllProjects());
                        Assert.Empty(project.AssessVersionList);
                        choose = true;
                        Assert.True(control.AssessAllProjects());
                        Assert.Empty(dialogs.Messages);
                    }
                    Assert.Equal(new[] { "评定模板选择", "评定模板选择" }, asked);
                    var version = project.AssessVersionList.Single();
                    // The version name is the prefix followed by an eight-digit and a six-digit
                    // group, unlike the fixed name passed in the direct calls above.
                    Assert.Matches(@"^评定版本_\d{8}_\d{6}$", version.Name);
                    Assert.Equal("测试模板2", version.TemplateName);
                    // RD 14 in the first unit shows that the chosen template, the one with the RD
                    // item, was used: (8·50 + 20·50)/100 = 14.
                    AssertRow(version.ResultTable, 0, "RD", 14);
                    var rootNode = (TreeListNode)typeof(ProjectTreeControl).GetField("_rootProjectNode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                    // The version node is found among the first project node's children by its
                    // tag's NodeType, and its Data must be the very version object.
                    var versionNode = rootNode.Nodes.First().Nodes.Single(t => ((ProjectTreeNodeTag)t.Tag).NodeType == ProjectTreeNodeType.AssessVersionObject);
                    Assert.Same(version, ((ProjectTreeNodeTag)versionNode.Tag).Data);
                }
            }
            finally
            {
                foreach (var template in templates)
                {
                    File.Delete(TemplateDirectory + @"\" + template.TemplateName + ".xml");
                }
                if (createdParameterTable)
                {
                    File.Delete(ParameterTableDirectory + @"\默认参数表.xml");
                }
                // The folders are deleted last and without recursion, after the files in them have
                // been removed.
                createdDirectories.ForEach(t => Directory.Delete(t));
            }
        }

    }
}
