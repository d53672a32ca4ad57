/*
 * Computes one indicator by evaluating an expression tree against the indicators already stored on
 * the unit.
 */
using System;
using System.Collections.Generic;
using PMUtils.Models;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// 公式评定项：由已算出的指标按表达式计算输出指标
    /// </summary>
    public class FormulaAssessItem : AssessItemBase
    {
        /// <summary>
        /// 输出指标
        /// </summary>
        public IndicatorDefinition OutputIndicatorDefinition { get; set; }

        /// <summary>
        /// 计算表达式
        /// </summary>
        public BAS.Antlr4ExprEval.ExprTree Expr { get; set; }

        public override IEnumerable<IndicatorDefinition> GetIndicatorDefinitions()
        {
            // OutputIndicatorDefinition must be set before use, because its name is the only key
            // this item declares and writes.
            yield return OutputIndicatorDefinition;
        }

        /// <summary>
        /// Convert.ToDecimal turns the value Evaluate returns into a decimal like the other items'
        /// values, and a result it cannot convert throws here.
        /// </summary>
        public override void Assess(AssessUnit unit)
        {
            // 变量为本单元已算出的指标（Sort 更小的评定项）
            unit.Indicators[OutputIndicatorDefinition.Name] = Convert.ToDecimal(Expr.Evaluate(unit.Indicators));
        }
    }
}
