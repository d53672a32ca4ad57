/*
 * Turns a tab-separated text layout into an export template. Each non-empty line becomes one
 * output column of a single Excel file description. That description goes into one indicator-table
 * export item, and the item is put into either the post-global list or the project list of a new
 * template named after the text file. The template is saved at once, replacing any saved template
 * of that name, and then returned.
 */
using System.IO;
using System.Text;
using BAS.Antlr4ExprEval;
using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.GloballyOpers.FileOpers;
using PMUtils.ExportItems.Interfaces;
using PMUtils.ExportItems.ProjectOpers.BaseOpers;
using PMUtils.ExportItems.ProjectOpers.FileOpers;
using PMUtils.Templates.AssessTemplates;

namespace PMUtils.Templates.ExportTemplates
{
    /// <summary>
    /// TXT 布局转换为导出模板
    /// </summary>
    public static class ExportTemplateConverter
    {
        /// <summary>
        /// 每个非空行为 备注[TAB 显示表达式[TAB 默认值表达式]]；生成以文件名命名的导出模板并保存
        /// </summary>
        /// <param name="txtFilePath">UTF-8 文本文件</param>
        /// <param name="globally">true：全局导出方法，放在全局后处理导出方法中；false：工程导出方法</param>
        /// <returns>保存后的导出模板</returns>
        public static ExportTemplate ConvertTxtTemplate(string txtFilePath, bool globally)
        {
            // The file name without its extension names the template, the Excel template, the
            // output file and the export item.
            var name = Path.GetFileNameWithoutExtension(txtFilePath);

            #region 按行生成输出列
            // The output path is built as a quoted string-literal expression, so for a file
            // Layout.txt it evaluates to "Layout.xlsx".
            var excelFileInfo = new ExportProjectIndicatorTableExcelFileInfo()
            {
                Remark = "导出Excel文件",
                ExcelTemplate = name,
                ExcelFormatRowIndex = 1,
                DstPathExpr = new ExprTree("\"" + name + ".xlsx\""),
            };
            foreach (var line in File.ReadAllLines(txtFilePath, Encoding.UTF8))
            {
                if (string.IsNullOrWhiteSpace(line)) continue;
                // Fields after the third are ignored. The remark is trimmed, but the display and
                // default expression strings are stored as they are. For example, "Mileage"
                // followed by a tab and "M" gives remark Mileage and display expression M, with no
                // default.
                var parts = line.Split('\t');
                // The column name uses the count before this column is added, so the kept lines
                // are named C0, C1 and so on; the third non-empty line becomes C2.
                var column = new ExportProjectIndicatorTableColumn()
                {
                    ColumnName = "C" + excelFileInfo.Columns.Count,
                    Remark = parts[0].Trim(),
                };
                if (parts.Length > 1)
                {
                    column.DisplayExprString = parts[1];
                }
                if (parts.Length > 2)
                {
                    column.DefaultValueExprString = parts[2];
                }
                excelFileInfo.Columns.Add(column);
            }
            #endregion

            #region 指标表导出方法
            IExportIndicatorTableItem item;
            if (globally)
            {
                item = new ExportGloballyIndicatorTableItem();
            }
            else
            {
                item = new ExportProjectIndicatorTableItem();
            }
            item.ItemName = "导出指标表方法_" + name;
            // This reads every saved assessment template just to link the first one by sorted file
            // name. When none exists, the item gets an empty name.
            var assessTemplate = AssessTemplate.GetFirstTemplate();
            item.AssessTemplateName = assessTemplate == null ? string.Empty : assessTemplate.TemplateName;
            item.UnitSpacing = 1000;
            item.MinStartUnitLength = 200;
            item.MinStopUnitLength = 200;
            item.FileInfoList.Add(excelFileInfo);
            #endregion

            var template = new ExportTemplate() { TemplateName = name };
            if (globally)
            {
                // The cast follows the same flag that chose the concrete class, so the global item
                // goes into the post-global list and the project item into the project list.
                template.PostGloballyExportItems.Add((GloballyExportItemBase)item);
            }
            else
            {
                template.ProjectExportItems.Add((ProjectExportItemBase)item);
            }
            template.Save();
            return template;
        }
    }
}
