using System.Collections.Generic;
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
    }
}
