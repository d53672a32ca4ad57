using System;
using System.Collections.Generic;
using PMUtils.Enumerates;
using PMUtils.Models;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// MPD评定项(构造磨耗)：MPD 和 PWI
    /// </summary>
    public class MPDAssessItem : AssessItemBase
    {
        public override IEnumerable<IndicatorDefinition> GetIndicatorDefinitions()
        {
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "MPD", 0m);
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "PWI", 100m);
        }

        public override void Assess(AssessUnit unit)
        {
            throw new NotImplementedException("MPD评定项(构造磨耗)：MPD 和 PWI");
        }
    }
}
