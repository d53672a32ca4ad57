/*
 * Describes one kind of output file: which rows it takes, where each row goes and which cells it
 * writes. Export evaluates the match expression and then the path expression for each row, so rows
 * from one call can land in several files. The shared ExportContext opens each path once through
 * the subclass's OpenFile. Cell values come from each column's display expression, with a default
 * expression as fallback.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BAS.Antlr4ExprEval;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 输出文件信息基类
    /// </summary>
    public abstract class ExportProjectIndicatorTableBaseFileInfo
    {
        /// <summary>
        /// 备注（树节点标题）
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 单元匹配条件表达式，null 表示所有行
        /// </summary>
        public ExprTree UnitMatchExpr { get; set; }

        /// <summary>
        /// 输出路径表达式（相对导出根目录）
        /// </summary>
        public ExprTree DstPathExpr { get; set; }

        /// <summary>
        /// 输出列
        /// </summary>
        public List<ExportProjectIndicatorTableColumn> Columns { get; } = new List<ExportProjectIndicatorTableColumn>();

        #region 导出
        /// <summary>
        /// 把满足单元匹配条件的行追加到各自的输出文件：路径由每行求出的输出路径表达式给出（相对导出根目录）
        /// </summary>
        public void Export(IEnumerable<Dictionary<string, object>> rows, ExportContext context)
        {
            foreach (var row in rows)
            {
                if (UnitMatchExpr != null)
                {
                    // The match must evaluate to a bool. Any other result, null included, stops
                    // the export with an exception naming this file's remark.
                    object match = UnitMatchExpr.Evaluate(row);
                    if (!(match is bool))
                    {
                        throw new Exception("输出文件[" + Remark + "]的单元匹配条件表达式“" + UnitMatchExpr.Expression + "”的结果不是布尔值");
                    }
                    if (!(bool)match)
                    {
                        continue;
                    }
                }
                // The path is formatted with the invariant culture, so numbers in it do not depend
                // on regional settings. Path.Combine drops the root when the result is already
                // rooted.
                string dstPath = DstPathExpr == null ? null : Convert.ToString(DstPathExpr.Evaluate(row), CultureInfo.InvariantCulture);
                if (string.IsNullOrWhiteSpace(dstPath))
                {
                    throw new Exception("输出文件[" + Remark + "]的输出路径表达式为空或结果为空");
                }
                var file = context.GetFile(Path.Combine(context.ExportDstRootPath, dstPath), OpenFile);
                // Columns and values line up by index, as AppendRow expects.
                file.AppendRow(Columns, Columns.Select(t => GetCellValue(t, row)).ToList());
            }
        }

        /// <summary>
        /// 单元格的值：显示表达式的值；它为 null 或出错时取默认值表达式的值；表达式为空时为 null
        /// </summary>
        private static object GetCellValue(ExportProjectIndicatorTableColumn column, Dictionary<string, object> row)
        {
            object value = null;
            if (column.DisplayExpr != null)
            {
                try
                {
                    // Errors from the display expression are swallowed so the default can stand
                    // in, but errors from the default expression propagate.
                    value = column.DisplayExpr.Evaluate(row);
                }
                catch (Exception)
                {
                    value = null;
                }
            }
            if (value == null && column.DefaultValueExpr != null)
            {
                value = column.DefaultValueExpr.Evaluate(row);
            }
            return value;
        }

        /// <summary>
        /// 本次导出中第一次写该路径时打开输出文件
        /// </summary>
        protected abstract ExportFileBase OpenFile(string filePath);
        #endregion
    }
}
