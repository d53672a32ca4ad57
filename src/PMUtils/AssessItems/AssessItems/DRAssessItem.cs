/*
 * Computes DR from the disease point records inside the unit and derives PCI from DR using
 * coefficients from the parameter table. Units without records get the declared initial values, DR
 * 0 and PCI 100.
 */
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
            var rows = GetPointRows(unit, unit.Project.DiseaseTable);
            if (rows.Count == 0)
            {
                SetInitialValues(unit);
                return;
            }
            // DR = 100·Σ(w·Area)/(单元长度·LaneWidth)，w = DR_W_<DiseaseType>，没有该参数时为 1.0
            decimal weightedArea = 0m;
            foreach (var row in rows)
            {
                // The weight is looked up per disease type, so type Crack reads DR_W_Crack.
                var weight = unit.ParameterTable.GetValue("DR_W_" + Convert.ToString(row["DiseaseType"]), 1.0m);
                weightedArea += weight * Convert.ToDecimal(row["Area"]);
            }
            // Example: a weighted area of 6 over a 100 m unit with LaneWidth 3.75 gives DR =
            // 100·6/375 = 1.6.
            var dr = 100m * weightedArea / ((unit.EndMileage - unit.BeginMileage) * unit.ParameterTable.GetValue("LaneWidth"));
            // PCI = 100−PCI_a0·DR^PCI_a1
            var a0 = unit.ParameterTable.GetValue("PCI_a0");
            // Math.Pow works in double, so DR and the exponent are converted and the result is
            // cast back to decimal.
            var a1 = (double)unit.ParameterTable.GetValue("PCI_a1");
            unit.Indicators["DR"] = dr;
            unit.Indicators["PCI"] = 100m - a0 * (decimal)Math.Pow((double)dr, a1);
        }
    }
}
