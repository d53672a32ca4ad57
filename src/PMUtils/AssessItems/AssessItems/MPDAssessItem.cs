/*
 * Takes the overlap-weighted mean MPD of the unit and converts it to a wear ratio against the
 * PWI_MPDC reference. The ratio is then mapped to PWI. Without overlapping data the unit keeps MPD
 * 0 and PWI 100.
 */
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
            decimal mpd;
            if (!TryGetWeightedMean(unit, unit.Project.SrcMTDTable, "MPD", out mpd))
            {
                SetInitialValues(unit);
                return;
            }
            // WR = max(0, 100·(PWI_MPDC−MPD)/PWI_MPDC)，PWI = 100−PWI_a0·WR^PWI_a1
            var a0 = unit.ParameterTable.GetValue("PWI_a0");
            var a1 = (double)unit.ParameterTable.GetValue("PWI_a1");
            var mpdc = unit.ParameterTable.GetValue("PWI_MPDC");
            // Example: PWI_MPDC 0.8 and MPD 0.6 give WR = 100·0.2/0.8 = 25. An MPD above the
            // reference would make WR negative, so it is clamped to 0, and for a positive exponent
            // PWI then becomes 100.
            var wr = Math.Max(0m, 100m * (mpdc - mpd) / mpdc);
            unit.Indicators["MPD"] = mpd;
            unit.Indicators["PWI"] = 100m - a0 * (decimal)Math.Pow((double)wr, a1);
        }
    }
}
