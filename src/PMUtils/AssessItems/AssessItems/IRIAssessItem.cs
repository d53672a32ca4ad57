/*
 * Averages IRI over the unit's overlapping roughness intervals, weighted by overlap length. It
 * then maps the mean to RQI through a logistic curve with two coefficients from the parameter
 * table. Units without overlapping data keep the initial values IRI 0 and RQI 100.
 */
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
            decimal iri;
            if (!TryGetWeightedMean(unit, unit.Project.SrcIRITable, "IRI", out iri))
            {
                SetInitialValues(unit);
                return;
            }
            // RQI = 100/(1+RQI_a0·e^(RQI_a1·IRI))
            var a0 = (double)unit.ParameterTable.GetValue("RQI_a0");
            var a1 = (double)unit.ParameterTable.GetValue("RQI_a1");
            unit.Indicators["IRI"] = iri;
            // Example: RQI_a0 = 0.02, RQI_a1 = 0.65 and IRI = 2 give e^1.3 ≈ 3.669, so RQI ≈
            // 100/1.0734 ≈ 93.2.
            unit.Indicators["RQI"] = (decimal)(100.0 / (1.0 + a0 * Math.Exp(a1 * (double)iri)));
        }
    }
}
