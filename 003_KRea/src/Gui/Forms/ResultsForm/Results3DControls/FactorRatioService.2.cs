/*
 * Computes a display scale factor for 3D results from the structure's plan size and the largest
 * result, then pushes it into a text box. The factor lives in a unitless Data object that starts
 * at 0.2, and a flag marks the span during which the calculation updates the box.
 */
using System;
using System.Linq;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Snapshots;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class FactorRatioService
    {
        /// <summary>
        /// Unitless value shared with the text box; recalculation overwrites its Value in place
        /// rather than replacing the object.
        /// </summary>
        public Data FactorRatio { get; private set; }
        /// <summary>
        /// Reads true from the start of CalculateFactorRatio, including while the text box receives
        /// the new value, and is cleared at its end.
        /// </summary>
        public bool IsScaleFactorCalculation { get; private set; }

        public FactorRatioService()
        {
            FactorRatio = DataHelper.GetInitializedData(null, "", 0.2, EnumDataType.Sans_unite);
        }

        /// <summary>
        /// Update and verify if factor is correct
        /// </summary>
        /// <param name="enumSubResults3D"></param>
        /// <param name="currentPhase"></param>
        /// <param name="txtFactorRatio"></param>
        public void CalculateFactorRatio(EnumSubResults3D enumSubResults3D,
            KReaBusinessLibrary.Phase currentPhase, ref KReaTextBox txtFactorRatio)
        {
            IsScaleFactorCalculation = true;

            //determine dimension of structure and average max result
            var xxMax = Project.ActiveProject.Structure3D.Nodes.Select(p => p.X.ValueForChartControl).Max();
            var xxMin = Project.ActiveProject.Structure3D.Nodes.Select(p => p.X.ValueForChartControl).Min();
            var yyMax = Project.ActiveProject.Structure3D.Nodes.Select(p => p.Y.ValueForChartControl).Max();
            var yyMin = Project.ActiveProject.Structure3D.Nodes.Select(p => p.Y.ValueForChartControl).Min();

            var valXX = xxMax - xxMin;
            var valYY = yyMax - yyMin;
            // The smaller of the X and Y spans over all structure nodes sets the length that the
            // largest result is scaled to.
            var minVal = Math.Min(valXX, valYY);

            var maxResultValue = GetMaxResultValue(enumSubResults3D, currentPhase);

            // The largest result is drawn at 15% of that span, rounded to five decimals: a span of
            // 10 and a maximum of 0.03 give 10 × 0.15 / 0.03 = 50. A zero maximum falls back to
            // 0.2 instead of dividing by zero.
            var val = maxResultValue == 0 ? 0.2 : Math.Round(minVal * 0.15 / maxResultValue, 5);

            // SigmaZZTop gets the same magnitude with the opposite sign.
            if (enumSubResults3D == EnumSubResults3D.SigmaZZTop)
            {
                val = -val;
            }

            FactorRatio.Value = val;
            txtFactorRatio.SetValueFromSource(FactorRatio);

            IsScaleFactorCalculation = false;
        }

        /// <summary>
        /// Returns the largest absolute value of the selected result over the phase: plate Un or
        /// DeltaUn for the two displacement choices, and otherwise the beam effort that
        /// EffortsSectionPoutreHelper picks for that sub-result.
        /// </summary>
        private double GetMaxResultValue(EnumSubResults3D enumSubResults3D,
            KReaBusinessLibrary.Phase currentPhase)
        {
            switch (enumSubResults3D)
            {
                case EnumSubResults3D.Deplacement:
                    return currentPhase.Resultats3D.DeplacementsPlaques
                        .Select(p => Math.Abs(p.Un.ValueForChartControl))
                        .Max();
                case EnumSubResults3D.PointsPlaques_Alteas_Deplacement:
                    return currentPhase.Resultats3D.DeplacementsPlaques
                        .Select(p => Math.Abs(p.DeltaUn.ValueForChartControl))
                        .Max();
                default:
                    return currentPhase.Resultats3D.EffortsPoutres
                        .Select(p => Math.Abs(EffortsSectionPoutreHelper.GetValueValueGetter(enumSubResults3D)(p)
                        .Value)).Max();
            }
        }
    }
}
