/*
 * Takes the overlap-weighted mean rut depth for the unit and maps it to RDI with a
 * piecewise-linear rule using four values from the parameter table. Units without overlapping data
 * keep RD 0 and RDI 100.
 */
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
            decimal rd;
            if (!TryGetWeightedMean(unit, unit.Project.SrcRUTTable, "RD", out rd))
            {
                SetInitialValues(unit);
                return;
            }
            var a0 = unit.ParameterTable.GetValue("RDI_a0");
            var a1 = unit.ParameterTable.GetValue("RDI_a1");
            var rda = unit.ParameterTable.GetValue("RDI_RDa");
            var rdb = unit.ParameterTable.GetValue("RDI_RDb");
            decimal rdi;
            // There are three bands. Up to RDI_RDa the score falls from 100 by a0 per unit of
            // depth. Up to RDI_RDb it falls from 90 by a1 per unit beyond RDI_RDa, and beyond that
            // it is 0. Example: a0 = 1, a1 = 3, RDa = 10, RDb = 40 and RD = 20 give 90 − 3·10 =
            // 60.
            if (rd <= rda)
            {
                rdi = 100m - a0 * rd;
            }
            else if (rd <= rdb)
            {
                rdi = 90m - a1 * (rd - rda);
            }
            else
            {
                rdi = 0m;
            }
            unit.Indicators["RD"] = rd;
            unit.Indicators["RDI"] = rdi;
        }
    }
}
