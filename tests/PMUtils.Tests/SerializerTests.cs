/*
 * Round-trips assessment and export templates through SerializerManipulator and a temporary file.
 * The tests check that the copies are distinct objects of the same derived types and serialise to
 * the same XML. They also check that the copies keep working expressions and cached encodings.
 * RoundTrip does the file step and the XML comparison for each object it is given.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using BAS.Antlr4ExprEval;
using PMUtils.AssessItems.AssessItems;
using PMUtils.Enumerates;
using PMUtils.ExportItems.ProjectOpers.FileOpers;
using PMUtils.Models;
using PMUtils.Serialization;
using PMUtils.Templates.AssessTemplates;
using PMUtils.Templates.ExportTemplates;
using Xunit;
using EncodingInfo = PMUtils.UI.Controls.EncodingInfo;

namespace PMUtils.Tests
{
    public class SerializerTests
    {
        /// <summary>
        /// Saves through a file, as templates are stored, and checks the copy saves to the same XML.
        /// </summary>
        private static T RoundTrip<T>(T obj)
            where T : class
        {
            // GetTempFileName creates an empty file, which the finally block deletes once the XML
            // has been read back.
            var path = Path.GetTempFileName();
            var doc = new XmlDocument();
            try
            {
                SerializerManipulator.Instance.Save(obj).Save(path);
                doc.Load(path);
            }
            finally
            {
                File.Delete(path);
            }
            var copy = (T)SerializerManipulator.Instance.Load(doc);
            // Saving the copy again and comparing the XML catches any member that is lost or
            // changed on load.
            Assert.Equal(SerializerManipulator.Instance.Save(obj).OuterXml, SerializerManipulator.Instance.Save(copy).OuterXml);
            // A Load that handed back the input object would fail here.
            Assert.NotSame(obj, copy);
            return copy;
        }

        [Fact]
        public void AssessTemplateKeepsPolymorphicItemsAndExpressions()
        {
            var template = new AssessTemplate() { TemplateName = "测试模板" };
            var match = new AssessMatchTemplate() { Name = "高速", MatchExpr = new ExprTree("StandardCategory == \"高速公路\"") };
            match.AssessItems.Add(new FormulaAssessItem() { ItemName = "PQI", Sort = 6, Expr = new ExprTree("0.35*PCI+0.65*RQI"), OutputIndicatorDefinition = new IndicatorDefinition(IndicatorType.Expval_Class, "PQI", 100m) });
            match.AssessItems.Add(new PBAssessItem() { ItemName = "PB", Sort = 4, StatisticsSpacing = 2.5m, PB1ConditionExpr = new ExprTree("HD >= 20") });
            template.MatchTemplates.Add(match);

            var copy = RoundTrip(template).MatchTemplates.Single();
            Assert.NotSame(match, copy);
            // Expressions and indicator definitions must be rebuilt, not shared with the original.
            Assert.NotSame(match.MatchExpr, copy.MatchExpr);
            var formula = Assert.IsType<FormulaAssessItem>(copy.AssessItems[0]);
            Assert.NotSame(match.AssessItems[0], formula);
            Assert.NotSame(((FormulaAssessItem)match.AssessItems[0]).OutputIndicatorDefinition, formula.OutputIndicatorDefinition);
            // The rebuilt expression must still evaluate: 0.35*80 + 0.65*90 = 28 + 58.5 = 86.5.
            Assert.Equal(0.35m * 80 + 0.65m * 90, formula.Expr.Evaluate(new System.Collections.Generic.Dictionary<string, object>() { { "PCI", 80m }, { "RQI", 90m } }));
            var pb = Assert.IsType<PBAssessItem>(copy.AssessItems[1]);
            // PB2ConditionExpr was never set, and null must survive the round trip.
            Assert.Null(pb.PB2ConditionExpr);
        }

        [Fact]
        public void ExportTemplateKeepsFileInfosAndCachedEncoding()
        {
            var item = new ExportProjectIndicatorTableItem() { ItemName = "指标", UnitSpacing = 500m, MergeUnits = true };
            var text = new ExportProjectIndicatorTableTextFileInfo() { Remark = "文本", Encoding = Encoding.GetEncoding("GB18030"), SeparateString = " ", DstPathExpr = new ExprTree("RouteCode + \".txt\"") };
            text.Columns.Add(new ExportProjectIndicatorTableColumn() { ColumnName = "C0", DisplayExprString = "BeginMileage", DefaultValueExprString = "\"-\"" });
            item.FileInfoList.Add(new ExportProjectIndicatorTableExcelFileInfo() { ExcelTemplate = "模板", ExcelFormatRowIndex = -1 });
            item.FileInfoList.Add(text);
            var template = new ExportTemplate() { TemplateName = "导出" };
            template.ProjectExportItems.Add(item);

            var copy = Assert.IsType<ExportProjectIndicatorTableItem>(RoundTrip(template).ProjectExportItems.Single());
            Assert.IsType<ExportProjectIndicatorTableExcelFileInfo>(copy.FileInfoList[0]);
            var textCopy = Assert.IsType<ExportProjectIndicatorTableTextFileInfo>(copy.FileInfoList[1]);
            Assert.Equal(" ", textCopy.SeparateString);
            // NewLineString was not set on the original, so the copy must carry its default, CRLF.
            Assert.Equal("\r\n", textCopy.NewLineString);
            Assert.NotSame(text.Columns[0], textCopy.Columns[0]);
            // The check is Same, not Equal: the loaded GB18030 encoding must be the cached
            // instance at index 1 of EncodingInfo's list.
            Assert.Same(EncodingInfo.GetEncodingInfos()[1].Encoding, textCopy.Encoding);
            // A text file info with no encoding set must come back with the instance at index 0.
            Assert.Same(EncodingInfo.GetEncodingInfos()[0].Encoding, RoundTrip(new ExportProjectIndicatorTableTextFileInfo()).Encoding);
        }
    }
}
