/*
 * Describes one indicator that an assess item produces, by its type, name and initial value.
 */
using PMUtils.Enumerates;

namespace PMUtils.Models
{
    /// <summary>
    /// 指标定义：指标名称、类型和初始值
    /// </summary>
    public class IndicatorDefinition
    {
        /// <summary>
        /// Leaves Name null, InitialValue zero and IndicatorType at its default.
        /// </summary>
        public IndicatorDefinition()
        {
        }

        public IndicatorDefinition(IndicatorType indicatorType, string name, decimal initialValue)
        {
            IndicatorType = indicatorType;
            Name = name;
            InitialValue = initialValue;
        }

        /// <summary>
        /// 指标类型
        /// </summary>
        public IndicatorType IndicatorType { get; set; }

        /// <summary>
        /// 指标名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 初始值：单元内没有数据时的指标值
        /// </summary>
        public decimal InitialValue { get; set; }

        /// <summary>
        /// Returns the indicator name as the display text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
