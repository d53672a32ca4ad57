/*
 * Counts the bumps in a unit at three severity levels and scores PBI from those counts. Each bump
 * point row is turned into a variable set built from its columns. That set is tested against the
 * three condition expressions from most to least severe, and the row is kept only if it lies far
 * enough past the last counted bump. The counts become PB1 to PB3, and PBI subtracts a per-level
 * weighted sum from 100, floored at 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PMUtils.Enumerates;
using PMUtils.Models;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// PB评定项(路面跳车)：PB1、PB2、PB3 和 PBI
    /// </summary>
    public class PBAssessItem : AssessItemBase
    {
        /// <summary>
        /// 统计间距（米）：与上一个计数的跳车相距不超过此值的跳车只计一次
        /// </summary>
        public decimal StatisticsSpacing { get; set; }

        /// <summary>
        /// 轻度跳车条件
        /// </summary>
        public BAS.Antlr4ExprEval.ExprTree PB1ConditionExpr { get; set; }

        /// <summary>
        /// 中度跳车条件
        /// </summary>
        public BAS.Antlr4ExprEval.ExprTree PB2ConditionExpr { get; set; }

        /// <summary>
        /// 重度跳车条件
        /// </summary>
        public BAS.Antlr4ExprEval.ExprTree PB3ConditionExpr { get; set; }

        public override IEnumerable<IndicatorDefinition> GetIndicatorDefinitions()
        {
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "PB1", 0m);
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "PB2", 0m);
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "PB3", 0m);
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "PBI", 100m);
        }

        public override void Assess(AssessUnit unit)
        {
            var rows = GetPointRows(unit, unit.Project.SrcBUMPTable);
            if (rows.Count == 0)
            {
                SetInitialValues(unit);
                return;
            }
            // Index i corresponds to level i+1, so counts[level-1] lines up with PB1..PB3 and with
            // PBI_a1..PBI_a3.
            var conditions = new[] { PB1ConditionExpr, PB2ConditionExpr, PB3ConditionExpr };
            var counts = new decimal[3];
            decimal? lastCountedMileage = null;
            foreach (var row in rows)
            {
                // 取条件成立的最高等级
                var variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (DataColumn column in row.Table.Columns)
                {
                    // DBNull becomes null, so the expressions see missing cells as null.
                    variables[column.ColumnName] = row[column] == DBNull.Value ? null : row[column];
                }
                int level = 0;
                // Scanning from the highest level down means a row that matches several conditions
                // is counted once, at its most severe level. A null condition is skipped, and any
                // result other than boolean true counts as no match.
                for (int i = conditions.Length - 1; i >= 0; i--)
                {
                    if (conditions[i] != null && true.Equals(conditions[i].Evaluate(variables)))
                    {
                        level = i + 1;
                        break;
                    }
                }
                // Unmatched rows are dropped before the spacing check, so they never move
                // lastCountedMileage.
                if (level == 0)
                {
                    continue;
                }
                // 与上一个计数的跳车相距不超过统计间距的只计一次
                var mileage = Convert.ToDecimal(row["Mileage"]);
                // Rows are sorted by mileage, so the difference is never negative, and the tracker
                // starts fresh in each unit. Example with spacing 10: bumps at 100, 105 and 112
                // count 100, skip 105 (5 ≤ 10) and count 112 (12 > 10), because the gap is
                // measured from the last counted bump. A skipped bump is not counted at any level.
                if (lastCountedMileage.HasValue && mileage - lastCountedMileage.Value <= StatisticsSpacing)
                {
                    continue;
                }
                lastCountedMileage = mileage;
                counts[level - 1]++;
            }
            // PBI = max(0, 100−ΣPBI_an·PBn)
            decimal deduction = 0m;
            for (int i = 0; i < counts.Length; i++)
            {
                unit.Indicators["PB" + (i + 1)] = counts[i];
                // Example: counts 2, 1, 0 with PBI_a1..a3 = 5, 10, 20 deduct 20, which gives PBI
                // 80.
                deduction += unit.ParameterTable.GetValue("PBI_a" + (i + 1)) * counts[i];
            }
            unit.Indicators["PBI"] = Math.Max(0m, 100m - deduction);
        }
    }
}
