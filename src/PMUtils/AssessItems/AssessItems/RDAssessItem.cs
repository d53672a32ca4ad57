using System;
using System.Collections.Generic;
using PMUtils.Enumerates;
using PMUtils.Models;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// RD评定项(车辙)：RD 和 RDI
    /// </summary>
    public class RDAssessItem : AssessItemBase
    {
        public override IEnumerable<IndicatorDefinition> GetIndicatorDefinitions()
        {
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "RD", 0m);
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "RDI", 100m);
        }

        public override void Assess(AssessUnit unit)
        {
            throw new NotImplementedException("RD评定项(车辙)：RD 和 RDI");
        }
    }
}
