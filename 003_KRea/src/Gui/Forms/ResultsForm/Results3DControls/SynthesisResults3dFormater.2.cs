using System;
using System.Collections.Generic;
using System.Linq;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    /// <summary>
    /// One row per computed phase plus a final extremes row, with six columns: phase, displacement,
    /// moment, normal force, shear and passive-resistance ratio.
    /// </summary>
    internal sealed class SynthesisResults3DFormater : IGridable
    {
        private const int DefaultColWidth = 120;

        public IEnumerable<string> ColumnHeaders { get; }
        public IEnumerable<int> ColumnWidths { get; }
        public string[,] Datas { get; }

        private readonly ILocalizer _loc = Project.Localizer;

        public SynthesisResults3DFormater(DonneesProjet dp)
        {
            // A phase with IndexInOrderedPhaseList 0, or with no 3D results, gets no row.
            var phases = dp.Phasage.GetPhasesOrderedByBranchHierarchy().Where(p => p.IndexInOrderedPhaseList > 0 && p.Resultats3D != null).ToList();
            var resultatsSynthese = dp.GetListResultatsSynthese(false, false, null) ?? new List<LigneResultatSynthese>();

            var butressResults = resultatsSynthese.Where(l => l.NumeroPhase > 0).ToDictionary(l => l.NumeroPhase, l => l.RapportButee);

            //En-tête
            var columnHeaders = new List<string>
            {
                _loc["Resultats3DForm.Control.SynthesisGridView.colC0"],
                _loc["Resultats3DForm.Control.SynthesisGridView.colC1"] + "\n["+Project.ActiveProject.GetUnitLabel(EnumDataType.Deplacement, false)+"]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC2"] + "\n["+Project.ActiveProject.GetUnitLabel(EnumDataType.Moment, true)+"]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC3"] + "\n["+Project.ActiveProject.GetUnitLabel(EnumDataType.EffortLineique, false)+"]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC4"] + "\n["+Project.ActiveProject.GetUnitLabel(EnumDataType.EffortLineique, false)+"]",
                _loc["Resultats3DForm.Control.SynthesisGridView.colC5"],
            };

            ColumnHeaders = columnHeaders;
            List<int> colWidths = Enumerable.Repeat(DefaultColWidth, columnHeaders.Count).ToList();
            // The phase-name column is wider than the value columns.
            colWidths[0] = 140;
            ColumnWidths = colWidths;

            // The extra row holds the extremes across all phases.
            var nbRows = phases.Count + 1;
            var nbCols = columnHeaders.Count;
            var results = new string[nbRows, nbCols];

            //Sollicitations max de la structure
            double maxDeplaPlane = 0;
            // Each extreme starts at 0 and keeps the signed value of largest magnitude. With no
            // phases, the extremes row shows 0.
            double maxMoment = 0;
            double maxNormaleStructurePlane = 0;
            double maxCisailleStructurePlane = 0;
            // MaxValue means no phase had ratios. Unlike the other columns, this one keeps the
            // smallest ratio.
            double maxButress = double.MaxValue;

            for (int idx = 0; idx < phases.Count; idx++)
            {
                var ph = phases[idx];

                results[idx, 0] = ph.NomPhasePourOnglet;

                //Deplacement Plan
                var deplaPlane = GetMinOrMax(ph.Resultats3D.UMax, ph.Resultats3D.UMin).ValueForChartControl;
                // Keeps the sign. Example: -12.5 against 8 gives -12.5.
                maxDeplaPlane = CompareAndAssign(maxDeplaPlane, deplaPlane);
                // Shows at most three decimals and drops trailing zeros, so 1.2500 becomes "1.25".
                results[idx, 1] = deplaPlane.ToString("0.###");

                //Moments
                var momentStructure = GetMinOrMax(ph.Resultats3D.MyyMin, ph.Resultats3D.MyyMax).ValueForChartControl;
                maxMoment = CompareAndAssign(maxMoment, momentStructure);
                results[idx, 2] = momentStructure.ToString("0.###");

                //Force normale
                var normStructurePlane = GetMinOrMax(ph.Resultats3D.NyyMin, ph.Resultats3D.NyyMax).ValueForChartControl;
                maxNormaleStructurePlane = CompareAndAssign(maxNormaleStructurePlane, normStructurePlane);
                results[idx, 3] = normStructurePlane.ToString("0.###");

                //Cisaillement structure plan
                var cisStructurePlane = GetMinOrMax(ph.Resultats3D.SyMin, ph.Resultats3D.SyMax).ValueForChartControl;
                maxCisailleStructurePlane = CompareAndAssign(maxCisailleStructurePlane, cisStructurePlane);
                results[idx, 4] = cisStructurePlane.ToString("0.###");

                //Rapport à la butée
                var range = ph.Resultats3D.EcransButee?.Count > 0;
                // False when EcransButee is null or empty, and that phase shows "-".
                if (range)
                {
                    // The phase value is the lowest ratio over its walls.
                    var butMin = ph.Resultats3D.EcransButee.Values.Min();
                    if(maxButress > butMin) // Remarque importante Max des min des écrans. Au travers du courant logique des résultats (qui est du min,min,min pour la structure et non du min, min, max comme on devrait) il ne faut pas prendre le max comme pour le reste sinon on n'a rien dans la colonne qui s'affiche parce qu'il y a -1 d'écœuré dans un des 2 calcul de rapport. (à noter aussi  qu’on peut utiliser xx.EcransButee seulement parce qu’on compte l’eau dans les rapport de butées sinon il aurait fallu itérer aussi les couches d’eau, (lesquelles ne sont pas dans les résultats 3D)
                        maxButress = butMin ;
                    results[idx, 5] = butMin.ToString("0.###");
                }
                else
                    results[idx, 5] = "-";

            }

            var bottomRowIndex = phases.Count;

            results[bottomRowIndex, 0] = Project.Localizer["KReaPrintSynthese.Control.lblExtrema"];
            results[bottomRowIndex, 1] = maxDeplaPlane.ToString("0.###");
            results[bottomRowIndex, 2] = maxMoment.ToString("0.###");
            results[bottomRowIndex, 3] = maxNormaleStructurePlane.ToString("0.###");
            results[bottomRowIndex, 4] = maxCisailleStructurePlane.ToString("0.###");
            // "-" when no phase had any ratio.
            results[bottomRowIndex, 5] = maxButress == double.MaxValue ? "-" : maxButress.ToString("0.###");

            Datas = results;
        }


        /// <summary>
        /// Returns the argument with the larger magnitude, keeping its sign. On a tie the first
        /// argument wins. Example: UMax 3 and UMin -5 give UMin.
        /// </summary>
        private ResultDataStruct GetMinOrMax(ResultDataStruct data1, ResultDataStruct data2)
        {
            return Math.Abs(data2.Value) > Math.Abs(data1.Value) ? data2 : data1;
        }

        /// <summary>
        /// Only a strictly larger magnitude replaces the current value, so on a tie the earlier
        /// phase's value stays.
        /// </summary>
        private double CompareAndAssign(double maxValue, double currentValue)
        {
            if (Math.Abs(currentValue) > Math.Abs(maxValue))
                maxValue = currentValue;
            return maxValue;
        }
    }
}
