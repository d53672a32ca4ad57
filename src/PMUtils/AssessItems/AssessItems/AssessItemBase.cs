/*
 * Base for evaluation items that compute named indicators for one road unit at a time. A subclass
 * lists its indicators with initial values and fills unit.Indicators in Assess. The shared helpers
 * read the project's source tables in one of two ways: they average interval rows weighted by
 * overlap length, or they collect the point rows that fall inside the unit. When a helper finds
 * nothing, the subclasses call SetInitialValues so that each declared indicator still gets a
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PMUtils.Models;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// 评定项基类
    /// </summary>
    public abstract class AssessItemBase
    {
        /// <summary>
        /// 评定项名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 评定顺序，小的先算
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 本评定项输出的指标
        /// </summary>
        public abstract IEnumerable<IndicatorDefinition> GetIndicatorDefinitions();

        /// <summary>
        /// 评定一个单元，把指标写入 unit.Indicators
        /// </summary>
        public abstract void Assess(AssessUnit unit);

        public override string ToString()
        {
            return ItemName;
        }

        #region 单元取数
        /// <summary>
        /// 单元内没有源数据：每个指标取其初始值
        /// </summary>
        protected void SetInitialValues(AssessUnit unit)
        {
            // This relies on GetIndicatorDefinitions yielding the same names Assess writes, so
            // later formula items find those keys whether or not data was present.
            foreach (var indicatorDefinition in GetIndicatorDefinitions())
            {
                unit.Indicators[indicatorDefinition.Name] = indicatorDefinition.InitialValue;
            }
        }

        /// <summary>
        /// 与单元重叠的区间数据行（BeginMileage, EndMileage）按重叠长度加权平均 column 列；没有重叠的行时返回 false
        /// </summary>
        protected static bool TryGetWeightedMean(AssessUnit unit, DataTable table, string column, out decimal mean)
        {
            mean = 0m;
            if (table == null)
            {
                return false;
            }
            decimal sum = 0m;
            decimal totalLength = 0m;
            foreach (DataRow row in table.Rows)
            {
                // Rows with no value in the requested column add neither value nor length, so gaps
                // do not pull the mean toward zero.
                if (row[column] == DBNull.Value)
                {
                    continue;
                }
                var rowBegin = Convert.ToDecimal(row["BeginMileage"]);
                var rowEnd = Convert.ToDecimal(row["EndMileage"]);
                // This is the overlap of the row interval with the unit. For example, row 80–180
                // and unit 100–200 give min(180,200) − max(80,100) = 80. Rows that only touch the
                // unit or lie outside it give 0 or less and are skipped.
                var overlap = Math.Min(rowEnd, unit.EndMileage) - Math.Max(rowBegin, unit.BeginMileage);
                if (overlap <= 0m)
                {
                    continue;
                }
                sum += Convert.ToDecimal(row[column]) * overlap;
                totalLength += overlap;
            }
            // Example: rows 0–150 with value 2 and 150–300 with value 4 over unit 100–200 overlap
            // by 50 each, so mean = (2·50 + 4·50)/100 = 3.
            if (totalLength == 0m)
            {
                return false;
            }
            mean = sum / totalLength;
            return true;
        }

        /// <summary>
        /// 里程（Mileage 列）落在单元内的点数据行，按里程排序；工程终点上的点算入最后一个单元
        /// </summary>
        protected static List<DataRow> GetPointRows(AssessUnit unit, DataTable table)
        {
            // A missing table is treated like an empty one, so callers need only the count check.
            if (table == null)
            {
                return new List<DataRow>();
            }
            return table.Rows.Cast<DataRow>()
                .Where(t => t["Mileage"] != DBNull.Value)
                .Where(t =>
                {
                    var mileage = Convert.ToDecimal(t["Mileage"]);
                    // The half-open range [Begin, End) puts a point on a shared boundary in
                    // exactly one unit. The extra clause lets a point exactly at the project end
                    // count in the unit that ends there, since no later unit could take it.
                    return (mileage >= unit.BeginMileage && mileage < unit.EndMileage)
                        || (mileage == unit.EndMileage && unit.EndMileage == unit.Project.EndMileage);
                })
                .OrderBy(t => Convert.ToDecimal(t["Mileage"]))
                .ToList();
        }
        #endregion
    }
}
