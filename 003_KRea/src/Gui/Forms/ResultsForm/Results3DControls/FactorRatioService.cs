using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Snapshots;
using static KReaBusinessLibrary.ConvertibleData.DataHelper;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class FactorRatioService
    {
        public Data FactorRatio { get; private set; }
        /// <summary>
        /// True only while CalculateFactorRatio is running, including while it writes into the
        /// textbox.
        /// </summary>
        public bool IsScaleFactorCalculation { get; private set; }

        public FactorRatioService()
        {
            // Initialize with default factor ratio
            FactorRatio = GetInitializedData(null, "", 0.2, EnumDataType.T1VariablePlaxis);
        }

        public void CalculateFactorRatio(EnumSubResults3D enumSubResults3D, Phase currentPhase, ref KReaTextBox txtFactorRatio)
        {
            IsScaleFactorCalculation = true;

            // Calculate distances
            var maxX = MainForm.ActiveProject.Structure3D.Nodes.Select(p => p.X.ValueForChartControl).Max();
            var minX = MainForm.ActiveProject.Structure3D.Nodes.Select(p => p.X.ValueForChartControl).Min();
            var maxY = MainForm.ActiveProject.Structure3D.Nodes.Select(p => p.Y.ValueForChartControl).Max();
            var minY = MainForm.ActiveProject.Structure3D.Nodes.Select(p => p.Y.ValueForChartControl).Min();

            var distX = maxX - minX;
            var distY = maxY - minY;
            // Uses the smaller plan extent of the node cloud. The node collection must not be
            // empty, or Max/Min throws.
            var minDist = Math.Min(distX, distY);

            // Get maximum result value based on result type
            var maxResult = GetMaxResultValue(enumSubResults3D, currentPhase);

            // Calculate scale factor ratio
            var factorRatio = maxResult == 0 ? 0.2 : Math.Round(minDist * 0.15 / maxResult, 5);
            // With this factor the largest result is drawn at 15% of the smaller extent. For
            // example, minDist 20 and maxResult 0.05 give 20 × 0.15 / 0.05 = 60. A zero maximum
            // falls back to 0.2.
            if (enumSubResults3D == EnumSubResults3D.Myy)
            {
                factorRatio = -factorRatio;
            }

            FactorRatio.Value = factorRatio;
            txtFactorRatio.SetValueFromSource(FactorRatio);

            IsScaleFactorCalculation = false;
        }

        /// <summary>
        /// Largest absolute value, so the sign of the results does not matter. Un and DeltaUn (as the
        /// results menu and the plan view name them: Ux and dUx, DisplacementX/Y and DeltaDisplacementX/Y)
        /// read plate displacements, every other type reads beam efforts. An empty sequence makes Max
        /// throw.
        /// </summary>
        private double GetMaxResultValue(EnumSubResults3D enumSubResults3D, Phase currentPhase)
        {
            return enumSubResults3D switch
            {
                EnumSubResults3D.Un or EnumSubResults3D.Ux or EnumSubResults3D.DisplacementX or EnumSubResults3D.DisplacementY => currentPhase.Resultats3D.DeplacementsPlaques.Select(p => Math.Abs(p.Un.ValueForChartControl)).Max(),
                EnumSubResults3D.DeltaUn or EnumSubResults3D.dUx or EnumSubResults3D.DeltaDisplacementX or EnumSubResults3D.DeltaDisplacementY => currentPhase.Resultats3D.DeplacementsPlaques.Select(p => Math.Abs(p.DeltaUn.ValueForChartControl)).Max(),
                _ => currentPhase.Resultats3D.EffortsPoutres.Select(p => Math.Abs(EffortsSectionPoutreHelper.GetValueValueGetter(enumSubResults3D).Invoke(p).Value)).Max()
            };
        }
    }
}
