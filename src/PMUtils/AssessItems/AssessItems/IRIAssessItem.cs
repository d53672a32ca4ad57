using System;
using System.Collections.Generic;
using PMUtils.Enumerates;
using PMUtils.Models;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// IRI评定项(平整度)：IRI 和 RQI
    /// </summary>
    public class IRIAssessItem : AssessItemBase
    {
        public override IEnumerable<IndicatorDefinition> GetIndicatorDefinitions()
        {
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "IRI", 0m);
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "RQI", 100m);
        }

        public override void Assess(AssessUnit unit)
        {
            throw new NotImplementedException("IRI评定项(平整度)：IRI 和 RQI");
        }
    }
}
