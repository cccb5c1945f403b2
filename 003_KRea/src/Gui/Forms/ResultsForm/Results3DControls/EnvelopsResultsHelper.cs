/*
 * Builds three depth charts (displacement U, moment Myy and shear Sy) from the 3D plate results of
 * every phase that belongs to an envelope. Each phase that has plate displacements is turned into
 * one envelope list per quantity. The per-phase lists are merged into one reference envelope per
 * chart, and that reference is drawn first. On screen, each phase's own envelope is then overlaid
 * as a faint grey series, and zooming and the nearest-line tooltip are switched on. The returned
 * bounds come from the three reference series only.
 */
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Resultats.Resultats3D;
using System.Drawing;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class EnvelopsResultsHelper
    {

        /// <summary>
        /// screenUi is passed unchanged to every per-phase envelope builder. forPrinting leaves out
        /// the per-phase overlays and the interactive chart features.
        /// </summary>
        public static EnvelopBounds CreateGraphsFromScreen(Enveloppe enveloppe, int screenUi,
            KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax chartDeplacement,
            KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax chartMoment,
            KRea.Gui.Forms.ResultFormControls.ResultGraphWithMinMax chartEffortTranchant,
            bool forPrinting = false)
        {
            List<List<EnvelopLine>> listOfEnvelopesU = new List<List<EnvelopLine>>();
            List<List<EnvelopLine>> listOfEnvelopesMyy = new List<List<EnvelopLine>>();
            List<List<EnvelopLine>> listOfEnvelopesSy = new List<List<EnvelopLine>>();
            List<Phase> phases = ProjectPhasageHelper.GetEnveloppePhases(enveloppe);
            // Gets exactly one entry per entry in each of the three envelope lists. Index i of any
            // list therefore belongs to phasesWithResults[i], which is what the name lookups rely
            // on.
            List<Phase> phasesWithResults = new List<Phase>();

            foreach (var phase in phases)
            {
                // Phases with null or empty displacements are skipped for all three charts, even
                // if they carry efforts.
                if (phase.Resultats3D?.DeplacementsPlaques == null ||
                    !phase.Resultats3D.DeplacementsPlaques.Any()) continue;

                phasesWithResults.Add(phase);
                var deplacementsPlaques = phase.Resultats3D.DeplacementsPlaques.ToList();
                var envelopesU = Envelops3DHelpers.GetUEnvelopesList(deplacementsPlaques, screenUi);
                listOfEnvelopesU.Add(envelopesU);

                // Efforts
                var effortsPlaques = phase.Resultats3D.EffortsPlaques?.ToList()
                    ?? new List<EffortsPointPlaque>();
                // A phase with displacements but no efforts still adds a Myy and an Sy entry,
                // built from an empty list. This keeps all three lists the same length as
                // phasesWithResults.
                var envelopesMyy = Envelops3DHelpers.GetMyyEnvelopesList(effortsPlaques, screenUi);
                listOfEnvelopesMyy.Add(envelopesMyy);
                var envelopesSy = Envelops3DHelpers.GetSyEnvelopesList(effortsPlaques, screenUi);
                listOfEnvelopesSy.Add(envelopesSy);
            }

            // Combiner toutes les enveloppes pour le graphique principal
            List<EnvelopLine> refEnvelopesU = Envelops3DHelpers.CombineEnvelopes(listOfEnvelopesU);
            List<EnvelopLine> refEnvelopesMyy = Envelops3DHelpers.CombineEnvelopes(listOfEnvelopesMyy);
            List<EnvelopLine> refEnvelopesSy = Envelops3DHelpers.CombineEnvelopes(listOfEnvelopesSy);

            // The merged envelope goes in first, so its curves take the first two colours set
            // below. Only these reference series feed the returned bounds.
            SeriesBounds myRangesDeplacement = ChartHelper.Draw2DSeries(
                chartDeplacement.Chart,
                refEnvelopesU,
                p => p.Z,
                p => p.Max,
                p => p.Min,
                "U",
                "U",
                MainForm.ActiveProject.GetUnitLabel(EnumDataType.T2VariablePlaxis, false));

            // Ajouter les enveloppes de chaque phase
            List<Color> colorsU = new List<Color> { Customization.Customizer.ChartLineElsColor, Customization.Customizer.ChartLineElsColor };
            // When printing, colorsU keeps only its two reference entries, matching a chart that
            // holds only the merged series.
            if (!forPrinting)
            {
                // Grey with alpha 80 out of 255, so the phase curves stay behind the reference
                // curves.
                var otherColor = Color.FromArgb(80, 120, 120, 120);
                foreach (var line in listOfEnvelopesU)
                {
                    // IndexOf finds the list's position, and that position picks the phase name
                    // from the parallel phasesWithResults list. For example, the third list gets
                    // the third phase's tab name.
                    string phaseNameU = phasesWithResults[listOfEnvelopesU.IndexOf(line)].NomPhasePourOnglet;
                    ChartHelper.AddSeries(
                        chartDeplacement.Chart,
                        line,
                        p => p.Z,
                        p => p.Max,
                        p => p.Min,
                        phaseNameU,
                        phaseNameU,
                        MainForm.ActiveProject.GetUnitLabel(EnumDataType.T2VariablePlaxis, false));

                    // Two colour entries per phase series, one each for its Max and Min selectors,
                    // matching the two reference entries.
                    colorsU.Add(otherColor);
                    colorsU.Add(otherColor);
                }
            }
            chartDeplacement.Chart.SetLineColors(colorsU.ToArray());

            if (!forPrinting)
            {
                chartDeplacement.Chart.EnableZoomingAndScrolling(true);
                chartDeplacement.Chart.TooltipStickNearestLine(true);
            }

            // Moment/Effort de voûte
            SeriesBounds myRangesMoment = ChartHelper.Draw2DSeries(
                chartMoment.Chart,
                refEnvelopesMyy,
                p => p.Z,
                p => p.Max,
                p => p.Min,
                "Myy",
                "Myy",
                MainForm.ActiveProject.GetUnitLabel(EnumDataType.T3VariablePlaxis, true));

            // Ajouter les enveloppes de chaque phase
            if (!forPrinting)
            {
                foreach (var line in listOfEnvelopesMyy)
                {
                    string phaseNameM = phasesWithResults[listOfEnvelopesMyy.IndexOf(line)].NomPhasePourOnglet;
                    ChartHelper.AddSeries(
                        chartMoment.Chart,
                        line,
                        p => p.Z,
                        p => p.Max,
                        p => p.Min,
                        phaseNameM,
                        phaseNameM,
                        MainForm.ActiveProject.GetUnitLabel(EnumDataType.T3VariablePlaxis, true));
                }
            }
            // The moment chart reuses the displacement colour list. This works because
            // listOfEnvelopesMyy has as many entries as listOfEnvelopesU, so the chart holds the
            // same number of series.
            chartMoment.Chart.SetLineColors(colorsU.ToArray());

            if (!forPrinting)
            {
                chartMoment.Chart.EnableZoomingAndScrolling(true);
                chartMoment.Chart.TooltipStickNearestLine(true);
            }

            // Effort tranchant/Effort normal
            SeriesBounds myRangesEffortTranchant = ChartHelper.Draw2DSeries(
                   chartEffortTranchant.Chart,
                   refEnvelopesSy,
                   p => p.Z,
                   p => p.Max,
                   p => p.Min,
                   "SY",
                   "SY",
                   MainForm.ActiveProject.GetUnitLabel(EnumDataType.SectionAreaLoad, true));

            // Ajouter les enveloppes de chaque phase
            if (!forPrinting)
            {
                foreach (var line in listOfEnvelopesSy)
                {
                    string phaseNameS = phasesWithResults[listOfEnvelopesSy.IndexOf(line)].NomPhasePourOnglet;
                    ChartHelper.AddSeries(
                        chartEffortTranchant.Chart,
                        line,
                        p => p.Z,
                        p => p.Max,
                        p => p.Min,
                        phaseNameS,
                        phaseNameS,
                        MainForm.ActiveProject.GetUnitLabel(EnumDataType.SectionAreaLoad, true));
                }
            }
            // The shear chart reuses the same colour list, for the same reason as the moment
            // chart.
            chartEffortTranchant.Chart.SetLineColors(colorsU.ToArray());

            if (!forPrinting)
            {
                chartEffortTranchant.Chart.EnableZoomingAndScrolling(true);
                chartEffortTranchant.Chart.TooltipStickNearestLine(true);
            }

            // Titre
            GuiTools.SetChartsTitle("Resultats3DForm", EnumDeplacementRotation.Deplacement, EnumMomentEffortDeVoute.Moment, EnumEffortTranchantEffortNormal.EffortTranchant,
                chartDeplacement.Chart,
                chartMoment.Chart,
                chartEffortTranchant.Chart,
                null);

            // Titre principal
            string displayNameU = EnumDeplacementRotation.Deplacement.LocalizedString();
            string shortNameU = "U";
            string displayUnit = MainForm.ActiveProject.GetUnitLabel(EnumDataType.T2VariablePlaxis, false);
            string newTitleU = $"{displayNameU} {shortNameU} [{displayUnit}]";

            // This runs after SetChartsTitle, so the displacement chart's first title ends up as
            // this text, built as name, short symbol and unit in brackets. A chart with no titles
            // gets one added instead.
            ChartTitleCollection titles = chartDeplacement.Chart.Chart.Titles;
            if (titles.Count == 0)
                titles.Add(new ChartTitle { Text = newTitleU });
            else
                titles[0].Text = newTitleU;

            // The bounds come from the three merged reference series. The per-phase overlays lie
            // within them when CombineEnvelopes keeps each phase's extremes.
            return new EnvelopBounds(myRangesDeplacement, myRangesMoment, myRangesEffortTranchant);
        }
    }
}
