using System;
using System.Collections.Generic;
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
            throw new NotImplementedException("PB评定项(路面跳车)：PB1、PB2、PB3 和 PBI");
        }
    }
}
