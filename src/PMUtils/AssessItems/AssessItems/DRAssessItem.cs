using System;
using System.Collections.Generic;
using PMUtils.Enumerates;
using PMUtils.Models;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// DR评定项(路面破损率)：DR 和 PCI
    /// </summary>
    public class DRAssessItem : AssessItemBase
    {
        public override IEnumerable<IndicatorDefinition> GetIndicatorDefinitions()
        {
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "DR", 0m);
            yield return new IndicatorDefinition(IndicatorType.Expval_Class, "PCI", 100m);
        }

        public override void Assess(AssessUnit unit)
        {
            throw new NotImplementedException("DR评定项(路面破损率)：DR 和 PCI");
        }
    }
}
