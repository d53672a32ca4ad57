/*
 * Builds export rows as case-insensitive variable dictionaries, and the path, match and column
 * expressions are evaluated against them. Each row starts from the subject's readable non-list
 * properties. Indicator rows add re-cut mileages, Length and length-weighted averages from the
 * newest result table of the named template. Data-table rows add each column of the table that an
 * expression returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PMUtils.Models;

namespace PMUtils.ExportItems.Interfaces
{
    /// <summary>
    /// 生成导出行：每行是一组表达式变量（对象字段加上单元或数据行的值）
    /// </summary>
    public static class ExportRowUtils
    {
        #region 对象字段
        /// <summary>
        /// 导出对象（工程或路段）的字段：公开属性中除列表以外的值，例如 Name、RouteCode、StandardCategory、SrcIRITable
        /// </summary>
        public static Dictionary<string, object> GetSubjectVariables(object subject)
        {
            var variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // Indexers are skipped because GetValue without index arguments throws on them.
            // Strings are IEnumerable of char, but they are kept as plain values.
            foreach (var property in subject.GetType().GetProperties())
            {
                // DataTable is not IEnumerable, so the source tables stay while AssessVersionList is left out.
                if (!property.CanRead || property.GetIndexParameters().Length > 0
                    || (property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType)))
                {
                    continue;
                }
                variables[property.Name] = property.GetValue(subject, null);
            }
            return variables;
        }
        #endregion

        #region 指标表
        /// <summary>
        /// 指标表的行：对象最新的该评定模板版本，其评定单元按导出单元重新划分，指标取长度加权平均。
        /// 没有该模板版本的对象没有行
        /// </summary>
        public static List<Dictionary<string, object>> GetIndicatorTableRows(IExportIndicatorTableItem item, object subject)
        {
            var rows = new List<Dictionary<string, object>>();
            // Any subject that is not a Project is cast to RouteProperties, so any other type
            // throws InvalidCastException here.
            var versions = subject is Project ? ((Project)subject).AssessVersionList : ((RouteProperties)subject).AssessVersionList;
            // OrderBy is stable: among equal times the version appended last wins.
            var version = versions.Where(t => string.Equals(t.TemplateName, item.AssessTemplateName, StringComparison.OrdinalIgnoreCase))
                .OrderBy(t => t.AssessDateTime).LastOrDefault();
            // A missing version, or a version without a result table, returns an empty list before
            // the spacing is checked.
            if (version == null || version.ResultTable == null)
            {
                return rows;
            }
            if (item.UnitSpacing <= 0)
            {
                throw new Exception("导出方法[" + item.ItemName + "]的单元划分间距必须大于0");
            }

            var subjectVariables = GetSubjectVariables(subject);
            // BeginMileage and EndMileage must be subject properties, because a missing key throws
            // KeyNotFoundException.
            decimal begin = Convert.ToDecimal(subjectVariables["BeginMileage"]);
            decimal end = Convert.ToDecimal(subjectVariables["EndMileage"]);
            // A descending subject is mirrored (mileages negated), cut like an ascending one and mirrored
            // back, so its units still run from its start; whole multiples stay whole multiples.
            decimal sign = begin <= end ? 1m : -1m;
            // Example: begin 5300 and end 2100 give sign -1 and cut [-5300, -2100]. With whole
            // multiples the bounds are -5300, -5000, -4000, -3000 and -2100. Mirrored back, the
            // units are 5300–5000, 5000–4000, 4000–3000 and 3000–2100.
            var units = CutExportUnits(item, sign * begin, sign * end);

            var table = version.ResultTable;
            // Every column except the two mileage columns counts as an indicator, and its non-null
            // values must convert to decimal.
            var indicatorColumns = table.Columns.Cast<DataColumn>()
                .Where(t => !string.Equals(t.ColumnName, "BeginMileage", StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(t.ColumnName, "EndMileage", StringComparison.OrdinalIgnoreCase))
                .ToList();
            var assessUnits = table.Rows.Cast<DataRow>().Select(t =>
            {
                decimal b = sign * Convert.ToDecimal(t["BeginMileage"]);
                decimal e = sign * Convert.ToDecimal(t["EndMileage"]);
                // Low and High order each assess unit on the mirrored axis, so a result row with
                // reversed mileages still overlaps correctly.
                return new { Low = Math.Min(b, e), High = Math.Max(b, e), Row = t };
            }).ToList();

            foreach (var unit in units)
            {
                // Overlap is the shared span, and touching or disjoint units give zero or less and
                // drop out. Example: export unit 1000–2000 against assess unit 1800–2300 overlaps
                // by 200.
                var overlaps = assessUnits.Select(t => new { t.Row, Length = Math.Min(unit[1], t.High) - Math.Max(unit[0], t.Low) })
                    .Where(t => t.Length > 0).ToList();
                // An export unit that no assess unit reaches has nothing to show.
                if (overlaps.Count == 0)
                {
                    continue;
                }
                var row = new Dictionary<string, object>(subjectVariables, StringComparer.OrdinalIgnoreCase);
                // Mileages are mirrored back to the subject's direction, while Length uses the
                // mirrored pair so it stays positive.
                row["BeginMileage"] = sign * unit[0];
                row["EndMileage"] = sign * unit[1];
                row["Length"] = unit[1] - unit[0];
                foreach (var column in indicatorColumns)
                {
                    decimal sum = 0m;
                    decimal length = 0m;
                    foreach (var overlap in overlaps)
                    {
                        object value = overlap.Row[column];
                        if (value != DBNull.Value && value != null)
                        {
                            // Example: value 3 over 200 m and value 5 over 800 m give (600 + 4000)
                            // / 1000 = 4.6. Null cells add neither value nor length, and an
                            // all-null indicator stays null.
                            sum += Convert.ToDecimal(value) * overlap.Length;
                            length += overlap.Length;
                        }
                    }
                    row[column.ColumnName] = length > 0 ? sum / length : null;
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// 把 [low, high] 划分为导出单元 {起点, 终点}：连续单元从起点起每 UnitSpacing 一段，否则在
        /// UnitSpacing 的整倍数处断开；合并单元时过短的首、末单元并入相邻单元
        /// </summary>
        private static List<decimal[]> CutExportUnits(IExportIndicatorTableItem item, decimal low, decimal high)
        {
            var units = new List<decimal[]>();
            if (high <= low)
            {
                return units;
            }
            var bounds = new List<decimal>() { low };
            decimal spacing = item.UnitSpacing;
            // Example with spacing 1000 and low 1250: continuous units put the next bound at 2250,
            // and whole multiples put it at 2000. A low of 2000 moves to 3000, so no zero-length
            // first unit arises.
            decimal next = item.ContinuousUnits ? low + spacing : (Math.Floor(low / spacing) + 1) * spacing;
            for (; next < high; next += spacing)
            {
                bounds.Add(next);
            }
            bounds.Add(high);
            for (int i = 1; i < bounds.Count; i++)
            {
                units.Add(new decimal[] { bounds[i - 1], bounds[i] });
            }
            if (item.MergeUnits)
            {
                // Example: bounds 1250, 2000, 3000 and 3100 with minimums of 200. The 750 first
                // unit is kept, and the 100 last unit merges into 2000–3100. A single unit is
                // never merged.
                if (units.Count > 1 && units[0][1] - units[0][0] < item.MinStartUnitLength)
                {
                    units[1][0] = units[0][0];
                    units.RemoveAt(0);
                }
                // last is taken after the first merge, so two units merged at the start leave one
                // unit and the end check is skipped.
                int last = units.Count - 1;
                if (units.Count > 1 && units[last][1] - units[last][0] < item.MinStopUnitLength)
                {
                    units[last - 1][1] = units[last][1];
                    units.RemoveAt(last);
                }
            }
            return units;
        }
        #endregion

        #region 数据表
        /// <summary>
        /// 数据表的行：DataTableExpr 在对象字段中求出的数据表（例如 SrcIRITable），每行的变量为该行各列加上对象字段。
        /// 表达式为空或结果为 null 时没有行
        /// </summary>
        public static List<Dictionary<string, object>> GetDataTableRows(IExportDataTableItem item, object subject)
        {
            var rows = new List<Dictionary<string, object>>();
            if (item.DataTableExpr == null)
            {
                return rows;
            }
            var subjectVariables = GetSubjectVariables(subject);
            object value = item.DataTableExpr.Evaluate(subjectVariables);
            if (value == null)
            {
                return rows;
            }
            var table = value as DataTable;
            if (table == null)
            {
                throw new Exception("导出方法[" + item.ItemName + "]的数据表达式“" + item.DataTableExpr.Expression + "”的结果不是数据表");
            }
            foreach (DataRow dataRow in table.Rows)
            {
                var row = new Dictionary<string, object>(subjectVariables, StringComparer.OrdinalIgnoreCase);
                foreach (DataColumn column in table.Columns)
                {
                    // A table column that shares a name with a subject field replaces that field,
                    // because the columns are written after the copy.
                    row[column.ColumnName] = dataRow[column];
                }
                rows.Add(row);
            }
            return rows;
        }
        #endregion
    }
}
