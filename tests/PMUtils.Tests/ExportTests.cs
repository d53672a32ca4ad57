/*
 * Runs the project and global export pipeline from start to finish. Small Project and
 * RouteProperties objects are built in memory with synthetic 100 m assessment tables, and an
 * ExportTemplate is assembled around them. The files written under a per-instance temp folder are
 * then read back and compared. Two tests drive ExportProjectsProgressForm with ModalDialogs
 * recording any message boxes; the rest call ProjectExportUtils.ExportProjects directly with a
 * progress callback that does nothing. The expected numbers match length-weighted means over 1000
 * m units, traced where each test asserts them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BAS.Antlr4ExprEval;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PMUtils.ExportItems;
using PMUtils.ExportItems.GloballyOpers.FileOpers;
using PMUtils.ExportItems.ProjectOpers.FileOpers;
using PMUtils.Models;
using PMUtils.Templates.ExportTemplates;
using PMUtils.UI.Forms;
using Xunit;

namespace PMUtils.Tests
{
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named folder.
        /// Dispose removes it recursively, including subfolders such as 结果.
        /// </summary>
        private readonly string _dstRoot = Path.Combine(Path.GetTempPath(), "ExportTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dstRoot))
            {
                Directory.Delete(_dstRoot, true);
            }
        }

        #region 构造数据
        /// <summary>
        /// 100 m assess units from begin to end (last one shorter) with IRI = iri(unit begin).
        /// </summary>
        private static AssessVersion Version(string templateName, DateTime time, decimal begin, decimal end, Func<decimal, decimal> iri)
        {
            // The columns are the three names the exports below read from an assessment result:
            // unit begin, unit end and IRI.
            var table = new DataTable();
            table.Columns.Add("BeginMileage", typeof(decimal));
            table.Columns.Add("EndMileage", typeof(decimal));
            table.Columns.Add("IRI", typeof(decimal));
            // Unit begins step by 100 from begin while below end, and each end is capped at end.
            // So 900..4150 yields 33 rows (900–1000, 1000–1100, …, 4100–4150), and iri receives
            // the unit's begin, not its midpoint.
            for (decimal b = begin; b < end; b += 100m)
            {
                table.Rows.Add(b, Math.Min(b + 100m, end), iri(b));
            }
            return new AssessVersion() { Name = "评定版本", AssessDateTime = time, TemplateName = templateName, ResultTable = table };
        }

        private static ExportProjectIndicatorTableItem IndicatorItem(params ExportProjectIndicatorTableBaseFileInfo[] fileInfos)
        {
            // Every indicator item here uses template "Test", 1000 m units with merging, and 200 m
            // as the shortest start and end unit. A leftover piece under 200 m therefore joins its
            // neighbour, as the 100 m and 150 m pieces do in the first test.
            var item = new ExportProjectIndicatorTableItem() { AssessTemplateName = "Test", UnitSpacing = 1000m, MergeUnits = true, MinStartUnitLength = 200m, MinStopUnitLength = 200m };
            item.FileInfoList.AddRange(fileInfos);
            return item;
        }

        private static ExportProjectIndicatorTableTextFileInfo TextFile(string dstPathExpr, bool columnNames, params string[] displayExprs)
        {
            var fileInfo = new ExportProjectIndicatorTableTextFileInfo() { DstPathExpr = new ExprTree(dstPathExpr), ExportColumnNames = columnNames };
            for (int i = 0; i < displayExprs.Length; i++)
            {
                // Column names C0, C1, … follow argument order, and the expression text is used as
                // both remark and display expression; the first test's header line equals these
                // texts.
                fileInfo.Columns.Add(new ExportProjectIndicatorTableColumn() { ColumnName = "C" + i, Remark = displayExprs[i], DisplayExprString = displayExprs[i] });
            }
            return fileInfo;
        }

        private string[] ReadLines(string relativePath)
        {
            // Splits on CRLF and drops empty entries, so a trailing line break adds no element. A
            // file written with bare LF would come back as a single string.
            return File.ReadAllText(Path.Combine(_dstRoot, relativePath), Encoding.UTF8).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
        #endregion

        [Fact]
        public void ProgressFormExportsLatestVersionOfTheTemplateIn1000mUnitsMergingShortEndUnitsAndSkipsProjectsWithoutIt()
        {
            // 900..4150: the 100 m start and 150 m end pieces join their neighbours.
            Func<decimal, decimal> iri = b => b < 1000m ? 12m : b < 2000m ? 1m : b < 3000m ? (b / 100m % 2m == 0m ? 2m : 4m) : b < 4100m ? 4m : 27m;
            // The last matching version in time is "TEST", which differs from the item's "Test"
            // only in case. The expected rows come from iri, not from 99 (the older version) or 98
            // (another template).
            var a = new Project() { Name = "A", BeginMileage = 900m, EndMileage = 4150m };
            a.AssessVersionList.Add(Version("Test", new DateTime(2026, 1, 1), 900m, 4150m, b => 99m));
            a.AssessVersionList.Add(Version("TEST", new DateTime(2026, 1, 2), 900m, 4150m, iri));
            a.AssessVersionList.Add(Version("其它模板", new DateTime(2026, 1, 3), 900m, 4150m, b => 98m));
            // B has only another template's version, so no B.txt appears and no message box is
            // shown for it.
            var b2 = new Project() { Name = "B", BeginMileage = 0m, EndMileage = 1000m };
            b2.AssessVersionList.Add(Version("其它模板", new DateTime(2026, 1, 3), 0m, 1000m, b => 98m));
            var template = new ExportTemplate() { TemplateName = "测试" };
            // In the expression language the destination is "结果\" + Name + ".txt"; the backslash
            // stays literal inside the string, giving 结果\A.txt under the root.
            template.ProjectExportItems.Add(IndicatorItem(TextFile("\"结果\\\" + Name + \".txt\"", true, "BeginMileage", "EndMileage", "Length", "IRI")));

            DialogResult result;
            // Messages must stay empty, so a successful run shows no message box at all, not even
            // at the end.
            using (var dialogs = new ModalDialogs())
            using (var form = new ExportProjectsProgressForm() { Template = template, ExportDstRootPath = _dstRoot, ProjectList = new List<Project>() { a, b2 } })
            {
                result = form.ShowDialog();
                Assert.Empty(dialogs.Messages);
            }

            Assert.Equal(DialogResult.OK, result);
            // Length-weighted means: 900–2000 is 100 m at 12 plus 1000 m at 1, (1200+1000)/1100 =
            // 2. 2000–3000 alternates 2 and 4 per 100 m, giving 3. 3000–4150 is 1100 m at 4 plus
            // the 50 m unit at 27, (4400+1350)/1150 = 5. Length is end minus begin.
            Assert.Equal(new[] { "BeginMileage\tEndMileage\tLength\tIRI", "900\t2000\t1100\t2", "2000\t3000\t1000\t3", "3000\t4150\t1150\t5" }, ReadLines(@"结果\A.txt"));
            Assert.False(File.Exists(Path.Combine(_dstRoot, @"结果\B.txt")));
        }

        [Fact]
        public void ProgressFormReportsAndLogsAFailedExport()
        {
            // The log path is BaseDirectory + "Log" plus today's date. The test keeps any existing
            // content and restores it in finally, or deletes the file if it did not exist before.
            string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            string oldLog = File.Exists(logFile) ? File.ReadAllText(logFile, Encoding.UTF8) : null;
            var project = new Project() { Name = "A", BeginMileage = 0m, EndMileage = 1000m };
            project.AssessVersionList.Add(Version("Test", DateTime.Now, 0m, 1000m, b => 1m));
            var template = new ExportTemplate() { TemplateName = "测试" };
            // An Excel template name with no matching file makes the export fail.
            template.ProjectExportItems.Add(IndicatorItem(new ExportProjectIndicatorTableExcelFileInfo() { ExcelTemplate = "不存在的模板", DstPathExpr = new ExprTree("Name + \".xlsx\"") }));
            try
            {
                using (var dialogs = new ModalDialogs())
                using (var form = new ExportProjectsProgressForm() { Template = template, ExportDstRootPath = _dstRoot, ProjectList = new List<Project>() { project } })
                {
                    // Failure ends the form with Cancel, one message box with a fixed prefix
                    // followed by the exception text, and the exception type name in the log.
                    Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                    Assert.Single(dialogs.Messages);
                    Assert.StartsWith("导出过程中出现异常,异常原因:Excel模板不存在：", dialogs.Messages[0]);
                }
                Assert.Contains("FileNotFoundException", File.ReadAllText(logFile, Encoding.UTF8));
            }
            finally
            {
                if (oldLog == null)
                {
                    File.Delete(logFile);
                }
                else
                {
                    File.WriteAllText(logFile, oldLog, Encoding.UTF8);
                }
            }
        }

        [Theory]
        [InlineData(1, 1)]
        [InlineData(-1, 2)]
        public void ExcelFileInfoWritesCellsIntoACopyOfTheTemplate(int formatRowIndex, int firstDataRow)
        {
            // The template is written where the export finds it by bare name (ExcelTemplate =
            // "导出测试模板", no extension), under the Config folder beside the test binaries. It is
            // deleted in finally.
            string excelTemplate = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ExcelTemplates\导出测试模板.xlsx";
            Directory.CreateDirectory(Path.GetDirectoryName(excelTemplate));
            using (var workbook = new XSSFWorkbook())
            {
                var sheet = workbook.CreateSheet("Sheet1");
                sheet.CreateRow(0).CreateCell(0).SetCellValue("起点");
                var style = workbook.CreateCellStyle();
                style.DataFormat = workbook.CreateDataFormat().GetFormat("0.00");
                // Row 0 is a heading. Row 1 holds three cells in the 0.00 number format plus a
                // sample text in cell 0, and serves as the format row when ExcelFormatRowIndex is
                // 1.
                var styleRow = sheet.CreateRow(1);
                for (int i = 0; i < 3; i++)
                {
                    styleRow.CreateCell(i).CellStyle = style;
                }
                styleRow.GetCell(0).SetCellValue("样例");
                using (var stream = File.Create(excelTemplate))
                {
                    workbook.Write(stream);
                }
            }
            var project = new Project() { Name = "A", BeginMileage = 0m, EndMileage = 2000m };
            project.AssessVersionList.Add(Version("Test", DateTime.Now, 0m, 2000m, b => b < 1000m ? 1.5m : 2.5m));
            // With index 1, data starts on that row and takes its styles, overwriting the sample.
            // With -1, rows are appended after the last template row, starting at row 2 in the
            // General format.
            var fileInfo = new ExportProjectIndicatorTableExcelFileInfo() { ExcelTemplate = "导出测试模板", ExcelFormatRowIndex = formatRowIndex, DstPathExpr = new ExprTree("Name + \".xlsx\"") };
            // The number after C picks the cell, not the list position: IRI lands in cell 2,
            // BeginMileage in cell 0 and Name in cell 1.
            fileInfo.Columns.Add(new ExportProjectIndicatorTableColumn() { ColumnName = "C2", DisplayExprString = "IRI" });
            fileInfo.Columns.Add(new ExportProjectIndicatorTableColumn() { ColumnName = "C0", DisplayExprString = "BeginMileage" });
            fileInfo.Columns.Add(new ExportProjectIndicatorTableColumn() { ColumnName = "C1", DisplayExprString = "Name" });
            var template = new ExportTemplate() { TemplateName = "测试" };
            template.ProjectExportItems.Add(IndicatorItem(fileInfo));
            try
            {
                // The arguments are the projects, no route list, the template, a null argument,
                // the destination root and a progress callback that ignores its updates.
                ProjectExportUtils.ExportProjects(new List<Project>() { project }, null, template, null, _dstRoot, args => { });

                using (var stream = File.OpenRead(Path.Combine(_dstRoot, "A.xlsx")))
                {
                    var sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                    Assert.Equal("起点", sheet.GetRow(0).GetCell(0).StringCellValue);
                    // Two 1000 m units (0–1000 at 1.5, 1000–2000 at 2.5) put the last row at
                    // firstDataRow + 1. IRI is stored as a numeric cell, not as text.
                    Assert.Equal(firstDataRow + 1, sheet.LastRowNum);
                    for (int i = 0; i < 2; i++)
                    {
                        var row = sheet.GetRow(firstDataRow + i);
                        Assert.Equal(1000d * i, row.GetCell(0).NumericCellValue);
                        Assert.Equal("A", row.GetCell(1).StringCellValue);
                        Assert.Equal(CellType.Numeric, row.GetCell(2).CellType);
                        Assert.Equal(1.5d + i, row.GetCell(2).NumericCellValue);
                        Assert.Equal(formatRowIndex >= 0 ? "0.00" : "General", row.GetCell(2).CellStyle.GetDataFormatString());
                    }
                }
            }
            finally
            {
                File.Delete(excelTemplate);
            }
        }

        [Fact]
        public void GlobalDataTableItemWritesOneLinePerSourceRowAndMatchExpressionsKeepOnlyMatchingRows()
        {
            // Builds a project whose SrcIRITable has one row per IRI value, with begins 0, 100,
            // 200, …. No mileage range or assessment versions are set, and this item works without
            // them.
            Func<string, decimal[], Project> project = (name, iris) =>
            {
                var table = new DataTable();
                table.Columns.Add("BeginMileage", typeof(decimal));
                table.Columns.Add("IRI", typeof(decimal));
                for (int i = 0; i < iris.Length; i++)
                {
                    table.Rows.Add(100m * i, iris[i]);
                }
                return new Project() { Name = name, SrcIRITable = table };
            };
            // The table expression is evaluated per project. Each file info then writes that
            // project's rows, with Name available alongside the row's columns.
            var item = new ExportGloballyDataTableItem() { DataTableExpr = new ExprTree("SrcIRITable") };
            // A constant path gathers all projects into one file, in project order and without a
            // header.
            item.FileInfoList.Add(TextFile("\"全部.txt\"", false, "Name", "BeginMileage", "IRI"));
            // This file is per project and comma-separated. UnitMatchExpr keeps only rows with IRI
            // > 2, and the column Missing, which names no table column, prints its default "-".
            var matching = TextFile("Name + \"_高.txt\"", false, "IRI", "Missing");
            matching.SeparateString = ",";
            matching.UnitMatchExpr = new ExprTree("IRI > 2");
            matching.Columns[1].DefaultValueExprString = "\"-\"";
            item.FileInfoList.Add(matching);
            var template = new ExportTemplate() { TemplateName = "测试" };
            template.PostGloballyExportItems.Add(item);

            ProjectExportUtils.ExportProjects(new List<Project>() { project("A", new[] { 1.5m, 2.5m, 3.5m }), project("B", new[] { 4.0m }) }, null, template, null, _dstRoot, args => { });

            // Decimals keep their scale when written, so 4.0m prints as 4.0 and not 4. A's 1.5 row
            // is dropped only from the filtered file.
            Assert.Equal(new[] { "A\t0\t1.5", "A\t100\t2.5", "A\t200\t3.5", "B\t0\t4.0" }, ReadLines("全部.txt"));
            Assert.Equal(new[] { "2.5,-", "3.5,-" }, ReadLines("A_高.txt"));
            Assert.Equal(new[] { "4.0,-" }, ReadLines("B_高.txt"));
        }

        [Fact]
        public void ExportingWithRoutesWritesARowPerSegmentUnit()
        {
            // Two segments of route G1 split the project's 0–4150 range at 2000. Each carries its
            // own version with IRI 1 or 2, while the project's own version has IRI 3.
            var first = new RouteProperties() { RouteCode = "G1", RouteName = "一段", BeginMileage = 0m, EndMileage = 2000m };
            first.AssessVersionList.Add(Version("Test", DateTime.Now, 0m, 2000m, b => 1m));
            var second = new RouteProperties() { RouteCode = "G1", RouteName = "二段", BeginMileage = 2000m, EndMileage = 4150m };
            second.AssessVersionList.Add(Version("Test", DateTime.Now, 2000m, 4150m, b => 2m));
            var project = new Project() { Name = "A", RouteCode = "G1", BeginMileage = 0m, EndMileage = 4150m };
            project.AssessVersionList.Add(Version("Test", DateTime.Now, 0m, 4150m, b => 3m));
            var template = new ExportTemplate() { TemplateName = "测试" };
            template.ProjectExportItems.Add(IndicatorItem(TextFile("RouteCode + \".txt\"", false, "RouteName", "BeginMileage", "EndMileage", "IRI")));

            ProjectExportUtils.ExportProjects(new List<Project>() { project }, new List<RouteProperties>() { first, second }, template, null, _dstRoot, args => { });

            // Rows come from the segments' versions, not from the project's IRI 3, and units
            // restart at the segment boundary. The 150 m tail 4000–4150 joins 3000–4000, and
            // RouteCode in the path resolves to G1.
            Assert.Equal(new[] { "一段\t0\t1000\t1", "一段\t1000\t2000\t1", "二段\t2000\t3000\t2", "二段\t3000\t4150\t2" }, ReadLines("G1.txt"));
        }
    }
}
