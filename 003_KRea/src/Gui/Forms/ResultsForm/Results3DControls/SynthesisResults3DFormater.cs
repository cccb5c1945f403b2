/*
 * Computes, once in its constructor, the header texts, column widths and string cells of a
 * synthesis grid for IGridable. It keeps the phases that have an index above zero and 3D results,
 * giving one row per phase. The displacement, moment and two force columns each show whichever
 * stored bound has the larger magnitude. The last column shows the smallest EcransButee value. A
 * final extrema row holds the largest-magnitude value of each quantity column and the overall
 * smallest EcransButee value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using KReaBusinessLibrary;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary.Resultats.Resultats3D;
using Localization = KReaBusinessLibrary.Localization;
using ConvertibleData = KReaBusinessLibrary.ConvertibleData;
using DonneesInitiales = KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    internal sealed class SynthesisResults3DFormater : IGridable
    {
        private readonly Localization.ILocalizer _loc = Project.Localizer;
        private const int DefaultColWidth = 120;

        public IEnumerable<string> ColumnHeaders { get; }

        public IEnumerable<int> ColumnWidths { get; }

        public string[,] Datas { get; }

        public SynthesisResults3DFormater(DonneesInitiales.DonneesProjet dp)
        {
            // 1. Filtrage initial des phases valides
            var validPhases = dp.Phasage.GetPhasesOrderedByBranchHierarchy()
                .Where(p => p.IndexInOrderedPhaseList > 0 && p.Resultats3D != null)
                .ToList();

            // 2. Chargement des butées
            var butees = dp.GetListResultatsSynthese(false, false, null) ?? new();
            var buteeLookup = butees
                .Where(l => l.NumeroPhase > 0)
                .ToDictionary(l => l.NumeroPhase, l => l.RapportButee);

            // 3. Configuration des en-têtes
            ColumnHeaders = new List<string>
            {
                _loc["Resultats3DForm.Control.SynthesisGridView.colC0", Localization.LocalizedGroup.Common],
                _loc["Resultats3DForm.Control.SynthesisGridView.colC1", Localization.LocalizedGroup.Common] + $"\n[{MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Deplacement)}]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC2", Localization.LocalizedGroup.Common] + $"\n[{MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Moment, true)}]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC3", Localization.LocalizedGroup.Common] + $"\n[{MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Force)}]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC4", Localization.LocalizedGroup.Common] + $"\n[{MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Force)}]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC5", Localization.LocalizedGroup.Common]
            };

            // The first column, holding phase names, is 140 wide; every other column uses
            // DefaultColWidth.
            var column = new List<int> { 140 };
            column.AddRange(Enumerable.Repeat(DefaultColWidth, ColumnHeaders.Count() - 1));
            ColumnWidths = column;

            // 4. Préparation des données
            int rowCount = validPhases.Count + 1;
            int colCount = ColumnHeaders.Count();
            // Rows = valid phases + 1, the extra row being the extrema row.
            string[,] result = new string[rowCount, colCount];

            // avgU, avgMyy, avgN and avgS start at 0 and keep the signed value with the largest
            // magnitude. minB starts at double.MaxValue, so if no phase has EcransButee values it
            // still equals MaxValue at the end and the cell shows "-".
            double avgU = 0, avgMyy = 0, avgN = 0, avgS = 0, minB = double.MaxValue;

            for (int i = 0; i < validPhases.Count; i++)
            {
                var phase = validPhases[i];
                result[i, 0] = phase.NomPhasePourOnglet;

                // On equal magnitudes GetMinOrMax returns its first argument, so UMax wins ties
                // here while the Min bound wins them below. Example: UMax 3, UMin -3 gives 3.
                // "0.###" keeps up to three decimals: 2.34567 becomes "2.346".
                double valU = GetMinOrMax(phase.Resultats3D.UMax, phase.Resultats3D.UMin).ValueForChartControl;
                // Example: with avgU = 4 and valU = -7, avgU becomes -7.
                avgU = CompareAndAssign(avgU, valU);
                result[i, 1] = valU.ToString("0.###");

                double valMyy = GetMinOrMax(phase.Resultats3D.MyyMin, phase.Resultats3D.MyyMax).ValueForChartControl;
                avgMyy = CompareAndAssign(avgMyy, valMyy);
                result[i, 2] = valMyy.ToString("0.###");

                double valN = GetMinOrMax(phase.Resultats3D.NyyMin, phase.Resultats3D.NyyMax).ValueForChartControl;
                avgN = CompareAndAssign(avgN, valN);
                result[i, 3] = valN.ToString("0.###");

                double valS = GetMinOrMax(phase.Resultats3D.SyMin, phase.Resultats3D.SyMax).ValueForChartControl;
                avgS = CompareAndAssign(avgS, valS);
                result[i, 4] = valS.ToString("0.###");

                // When EcransButee is null, the comparison with 0 is false, so the phase shows
                // "-".
                if (phase.Resultats3D.EcransButee?.Count > 0)
                {
                    double valB = phase.Resultats3D.EcransButee.Values.Min();
                    if (minB > valB) minB = valB;
                    result[i, 5] = valB.ToString("0.###");
                }
                else
                {
                    result[i, 5] = "-";
                }
            }

            // Ligne des extrêmas (dernière ligne)
            int lastRow = validPhases.Count;
            // The extrema label is looked up through Project.Localizer, the same source as _loc.
            result[lastRow, 0] = Project.Localizer["KReaPrintSynthese.Control.lblExtrema", Localization.LocalizedGroup.Common];
            result[lastRow, 1] = avgU.ToString("0.###");
            result[lastRow, 2] = avgMyy.ToString("0.###");
            result[lastRow, 3] = avgN.ToString("0.###");
            result[lastRow, 4] = avgS.ToString("0.###");
            result[lastRow, 5] = minB == double.MaxValue ? "-" : minB.ToString("0.###");

            Datas = result;
        }

        /// <summary>
        /// Compares by absolute Value and returns the whole struct, keeping its sign.
        /// </summary>
        private ConvertibleData.ResultDataStruct GetMinOrMax(ConvertibleData.ResultDataStruct data1, ConvertibleData.ResultDataStruct data2)
        {
            return Math.Abs(data2.Value) > Math.Abs(data1.Value) ? data2 : data1;
        }

        /// <summary>
        /// Replaces the kept value only when the new one is strictly larger in magnitude, so ties
        /// keep the earlier value.
        /// </summary>
        private double CompareAndAssign(double maxValue, double currentValue)
        {
            if (Math.Abs(currentValue) > Math.Abs(maxValue))
            {
                maxValue = currentValue;
            }
            return maxValue;
        }
    }
}
