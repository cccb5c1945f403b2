/*
 * Turns the per-phase 3D plate results of an envelope into three envelope charts: displacement U,
 * moment Myy and shear effort Sy. Each phase that has plate displacements yields one list of
 * envelope lines per quantity, computed for the given screen value. The three per-phase
 * collections are then merged into one combined envelope per quantity. That combined envelope is
 * drawn first on each chart. On screen, the individual phase envelopes are overlaid on it in
 * translucent gray, with zooming and nearest-line tooltips enabled. The series bounds from the
 * three combined drawings are returned together.
 */
using KRea.ChartTools;
using KreaControlLibrary = KRea.Customization.Customizer;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Resultats.Resultats3D;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KReaBusinessLibrary.Resultats.LigneResultatsELS;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    /// <summary>
    /// Holds only static chart-building code, so it is used without an instance.
    /// </summary>
    public class EnvelopsResultsHelper
    {
        /// <summary>
        /// Create envelope graphs from screenUi
        /// </summary>
        /// <param name="enveloppe"></param>
        /// <param name="screenUi"></param>
        /// <param name="chartDeplacement"></param>
        /// <param name="chartMoment"></param>
        /// <param name="chartEffortTranchant"></param>
        /// <param name="forPrinting"></param>
        /// <returns></returns>
        public static EnvelopBounds CreateGraphsFromScreen(
          Enveloppe enveloppe, int screenUi, Gui.Forms.ResultFormControls.ResultGraphWithMinMax chartDeplacement,
          Gui.Forms.ResultFormControls.ResultGraphWithMinMax chartMoment,
          Gui.Forms.ResultFormControls.ResultGraphWithMinMax chartEffortTranchant,
          bool forPrinting = false)
        {

            // Each of these lists gets one entry per kept phase, in step with envelopPhases, so
            // the same index refers to the same phase in all four.
            var uEnvelopesPhases = new List<List<EnvelopLine>>();
            var myyEnvelopesPhases = new List<List<EnvelopLine>>();
            var syEnvelopesPhases = new List<List<EnvelopLine>>();

            var phases = ProjectPhasageHelper.GetEnveloppePhases(enveloppe);
            var envelopPhases = new List<KReaBusinessLibrary.Phase>();
            foreach (var phase in phases)
            {
                // A phase without plate displacements is skipped for all three quantities, even if
                // it has plate efforts; this is what keeps the per-phase lists aligned with
                // envelopPhases.
                if (phase.Resultats3D?.DeplacementsPlaques == null || !phase.Resultats3D.DeplacementsPlaques.Any()) continue;

                envelopPhases.Add(phase);
                var uPoints = phase.Resultats3D.DeplacementsPlaques.ToList();

                // U envelops
                var uEnvelop = Envelops3DHelpers.GetUEnvelopesList(uPoints, screenUi);
                uEnvelopesPhases.Add(uEnvelop);

                // Myy envelop
                var pointsPhaseEflexion = phase.Resultats3D.EffortsPlaques?.ToList() ?? new List<EffortsPointPlaque>();
                // Myy and Sy both come from the phase's plate efforts, which fall back to an empty
                // list when missing, so these helpers never receive null.
                var myyEnvelops = Envelops3DHelpers.GetMyyEnvelopesList(pointsPhaseEflexion,screenUi);
                myyEnvelopesPhases.Add(myyEnvelops);

                // Sy envelop
                var syEnvelops = Envelops3DHelpers.GetSyEnvelopesList(pointsPhaseEflexion,screenUi);
                syEnvelopesPhases.Add(syEnvelops);
            }

            // Each quantity's per-phase envelopes are merged into a single envelope, which becomes
            // the main series of its chart.
            var uEnvelopPhase = Envelops3DHelpers.CombineEnvelopes(uEnvelopesPhases);
            var myyEnvelopPhase = Envelops3DHelpers.CombineEnvelopes(myyEnvelopesPhases);
            var syEnvelopPhase = Envelops3DHelpers.CombineEnvelopes(syEnvelopesPhases);

            //display graph
            var seriesBoundsDeplacement = ChartHelper.Draw2DSeries(
                chartDeplacement.Chart,
                uEnvelopPhase,
                p => p.Z,
                p => p.Max,
                p => p.Min,
                "U",
                "U",
                KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.Deplacement, false));

            // Add enveloppe phases to graph
            var lst = new List<Color> { KreaControlLibrary.ChartLineElsColor, KreaControlLibrary.ChartLineElsColor };
            // The colour list starts with two entries for the combined series, and each phase
            // overlay appends two more. When printing, no overlays are added, so the list keeps
            // just those two.
            if (!forPrinting)
            {
                // Alpha 80 out of 255 gives the phase lines a translucent mid gray, distinct from
                // the combined envelope colour.
                var color = Color.FromArgb(80, 120, 120, 120);
                foreach (var linesEnvelops in uEnvelopesPhases)
                {
                    // IndexOf recovers the loop position. Because uEnvelopesPhases and
                    // envelopPhases were filled in the same iteration, it maps each line list back
                    // to the phase whose tab name labels the series.
                    var phaseName = envelopPhases[uEnvelopesPhases.IndexOf(linesEnvelops)].NomPhasePourOnglet;
                    ChartHelper.AddSeries(
                        chartDeplacement.Chart,
                        linesEnvelops,
                        p => p.Z,
                        p => p.Max,
                        p => p.Min,
                        phaseName,
                        phaseName,
                        KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.Deplacement, false));

                    //Add specific color to envelop phases
                    lst.Add(color);
                    // Two entries are added per phase, as for the combined series.
                    lst.Add(color);
                }
            }

            // Colours are applied only after every series on this chart has been added.
            chartDeplacement.Chart.SetLineColors(lst.ToArray());

            // Zooming, scrolling and nearest-line tooltips are set up only for the screen, not for
            // printing.
            if (!forPrinting)
            {
                chartDeplacement.Chart.EnableZoomingAndScrolling(true);
                chartDeplacement.Chart.TooltipStickNearestLine(true);
            }

            //myy
            var seriesBoundsMoment = ChartHelper.Draw2DSeries(
                chartMoment.Chart,
                myyEnvelopPhase,
                p => p.Z,
                p => p.Max,
                p => p.Min,
                "Myy",
                "Myy",
                KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.Moment_lineique, true));

            if (!forPrinting)
            {
                foreach (var linesEnvelops in myyEnvelopesPhases)
                {
                    var phaseName = envelopPhases[myyEnvelopesPhases.IndexOf(linesEnvelops)].NomPhasePourOnglet;
                    ChartHelper.AddSeries(
                        chartMoment.Chart,
                        linesEnvelops,
                        p => p.Z,
                        p => p.Max,
                        p => p.Min,
                        phaseName,
                        phaseName,
                        KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.Moment_lineique, true));
                }
            }

            // The list built for the displacement chart is reused here. Its length fits because
            // the moment overlays come from the same kept phases, one colour pair each.
            chartMoment.Chart.SetLineColors(lst.ToArray());

            if (!forPrinting)
            {
                chartMoment.Chart.EnableZoomingAndScrolling(true);
                chartMoment.Chart.TooltipStickNearestLine(true);
            }

            //sy
            var seriesBoundsEffort = ChartHelper.Draw2DSeries(
                chartEffortTranchant.Chart,
                syEnvelopPhase,
                p => p.Z,
                p => p.Max,
                p => p.Min,
                "SY",
                "SY",
                KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.Effort_lineique, true));

            if (!forPrinting)
            {
                foreach (var linesEnvelops in syEnvelopesPhases)
                {
                    var phaseName = envelopPhases[syEnvelopesPhases.IndexOf(linesEnvelops)].NomPhasePourOnglet;
                    ChartHelper.AddSeries(
                        chartEffortTranchant.Chart,
                        linesEnvelops,
                        p => p.Z,
                        p => p.Max,
                        p => p.Min,
                        phaseName,
                        phaseName,
                        KReaBusinessLibrary.Project.ActiveProject.GetUnitLabel(EnumDataType.Effort_lineique, true));
                }
            }

            chartEffortTranchant.Chart.SetLineColors(lst.ToArray());

            if (!forPrinting)
            {
                chartEffortTranchant.Chart.EnableZoomingAndScrolling(true);
                chartEffortTranchant.Chart.TooltipStickNearestLine(true);
            }

            // Default titles are set on all three charts first; the displacement title is then
            // overwritten below with one that includes the quantity name and unit label.
            GuiTools.SetChartsTitle("Resultats3DForm", 
                EnumDeplacementRotation.Deplacement, EnumMomentEffortDeVoute.Moment, EnumEffortTranchantEffortNormal.EffortTranchant,
                chartDeplacement.Chart, chartMoment.Chart, chartEffortTranchant.Chart);
            //Title depl
            var titre = EnumDeplacementRotation.Deplacement.LocalizedString();
            var unit = "U";
            var unitLabel = KReaBusinessLibrary.Project.ActiveProject
                .GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement);
            // For a localized name T and unit label L, the title reads "T U [L]".
            var title = $"{titre} {unit} [{unitLabel}]";
            var chartTitles = chartDeplacement.Chart.Chart.Titles;
            // A chart without titles gets a new one; otherwise only the first title's text is
            // replaced, leaving any others untouched.
            if (chartTitles.Count == 0)
            {
                chartTitles.Add(new DevExpress.XtraCharts.ChartTitle { Text = title });
            }
            else
            {
                chartTitles[0].Text = title;
            }

            // Only the bounds from the three combined-series drawings are returned; the phase
            // overlays add nothing to them.
            return new EnvelopBounds(seriesBoundsDeplacement, seriesBoundsMoment, seriesBoundsEffort);
        }
    }
}
