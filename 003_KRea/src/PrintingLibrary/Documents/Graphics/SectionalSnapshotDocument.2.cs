/*
 * Builds and prints one page of charts for a sectional result snapshot. The constructor resolves
 * the snapshot's phase and builds a result key from the snapshot's screen and X/Y position.
 * DoBeginPrint then builds four charts from that key. The first three go through the generic
 * AddChart helper and draw one value against depth, using phase-wide bounds. The fourth draws soil
 * and water pressures. PrintContent prints the title block, column headers and legend, then lays
 * the stored charts side by side in four equal columns. The charts are built in DoBeginPrint and
 * only read in PrintContent, so DoBeginPrint must run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats.LigneResultatsELS;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;
using KReaBusinessLibrary.Snapshots;
using ChartHelper = KRea.ChartTools.ChartHelper;
using KReaChart = KRea.ChartTools.KReaChart;

namespace KRea.PrintingLibrary.Documents.Graphics
{
    // Pour les catégories 2D sectionnelles

    internal class SectionalSnapshotDocument : KReaPrintTemplate
    {
        /// <summary>
        /// Source snapshot; its parameters choose the screen, the X/Y position and which component
        /// each switchable chart shows.
        /// </summary>
        private readonly Snapshot _sectionalResultSnapshot;
        private readonly Phase _phase;
        /// <summary>
        /// Position of the phase in the branch-ordered phase list; the results service takes this
        /// index rather than the phase object.
        /// </summary>
        private readonly int _phaseId;
        private readonly int _ecran;
        /// <summary>
        /// Screen number plus X/Y position; the same key feeds every results-service query on this
        /// page.
        /// </summary>
        private readonly ResultatKey _resultKey;
        /// <summary>
        /// Filled in build order by DoBeginPrint; PrintGraphs uses this order for the columns, left
        /// to right.
        /// </summary>
        private readonly List<KReaChart> _charts = new List<KReaChart>();

        public SectionalSnapshotDocument(Snapshot sectionResultSnapshot)
        {
            _sectionalResultSnapshot = sectionResultSnapshot;
            // The snapshot stores the phase by GUID, so the phase is looked up in the active
            // project's phasing.
            _phase = ActionHelper.GetPhaseInPhasageByGUID(Project.ActiveProject.DonneesProjet1.Phasage, _sectionalResultSnapshot.PhaseId);
            _phaseId = _phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phase);
            _ecran = _sectionalResultSnapshot.SectionalResultsSnapParameters.CurrentScreen;
            _resultKey = new ResultatKey(_ecran, _sectionalResultSnapshot.SectionalResultsSnapParameters.X, _sectionalResultSnapshot.SectionalResultsSnapParameters.Y);
        }

        protected override void DoBeginPrint()
        {
            AddGraphsResult();
        }

        private void AddGraphsResult()
        {
            // One set of bounds for the whole phase is passed to every chart, so the axis ranges
            // come from the phase rather than from this one section's values.
            ChartBounds bounds = ChartHelper.GetChartBounds(_phase);

            CoordinatesKey coordinate = new CoordinatesKey(_sectionalResultSnapshot.SectionalResultsSnapParameters.X,
                _sectionalResultSnapshot.SectionalResultsSnapParameters.Y, -1);

            // Call order sets the column order on the page: displacement, moment or NXX, shear or
            // NYY, then pressures.
            AddDisplacementChart(coordinate, bounds);
            AddMomentChart(coordinate, bounds);
            AddTranchantChart(coordinate, bounds);
            AddPressionEauChart(coordinate, bounds);
        }

        private void AddDisplacementChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            const string formName = "Resultats3DForm";

            List<DeplacementsNoeudPlaque> deplacementsPlaques = _phase.Resultats3D?.DeplacementsPlaques;

            // The title's unit comes from the active unit system, while the series unit label
            // below is the fixed string "mm".
            string title = $"{Project.Localizer[$"{formName}.Control.ctlChartDeplacementPhase", LocalizedGroup.Graphics]} " +
                           $"[{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.DeplacementPlaque, UnitConverter.ActiveUnitSystem, false)}]";
            const string label = "U";
            const string unitLabel = "mm";

            double globalMinUn = bounds.Umin;
            double globalMaxUn = bounds.Umax;

            List<DeplacementsNoeudPlaque> values = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService
                .GetDeplacementPlaque(_resultKey, _phaseId);

            // Plots the displacement Un of each node against its Z, within the phase-wide
            // Umin/Umax range.
            AddChart(values, p => p.Z.ValueForChartControl, p => p.Un.ValueForChartControl,
                globalMinUn, globalMaxUn, label, unitLabel, title);
        }

        private void AddMomentChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            const string formName = "Resultats3DForm";

            // The snapshot's moment setting decides whether this chart shows MYY or NXX; the
            // selector, label, unit, title and bounds all follow that single flag.
            bool isMoment = _sectionalResultSnapshot.SectionalResultsSnapParameters.Moment ==
                            EnumMomentEffortDeVoute.Moment;

            Func<EffortsPointPlaque, double> selector = isMoment
                ? m => m.Myy.ValueForChartControl
                : m => m.Nxx.ValueForChartControl;
            string unitLabel = isMoment
                ? Project.ActiveProject.GetUnitLabel(EnumDataType.Moment, true)
                : Project.ActiveProject.GetUnitLabel(EnumDataType.EffortNormalPlaque, true);
            string label = isMoment ? "MYY" : "NXX";

            string title = isMoment
                ? $"{Project.Localizer[$"{formName}.Control.ctlChartMomentPhase", LocalizedGroup.Graphics]} " +
                  $"[{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)}]"
                : $"{Project.Localizer[$"{formName}.Control.ctlChartEffortNormalHorizontalPhase", LocalizedGroup.Graphics]} " +
                  $"[{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.EffortNormal, UnitConverter.ActiveUnitSystem, true)}]";

            // The names say Nxx, but when isMoment is true these hold the MYY bounds.
            double globalMinNxx = isMoment ? bounds.MyyMin : bounds.NxxMin;
            double globalMaxNxx = isMoment ? bounds.MyyMax : bounds.NxxMax;

            // The same plate-force list is queried again in AddTranchantChart; each chart only
            // picks a different component from it.
            List<EffortsPointPlaque> values = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService
                .GetEffortsPointsPlaques(_resultKey, _phaseId);

            AddChart(values, p => p.Z.ValueForChartControl, selector,
                globalMinNxx, globalMaxNxx, label, unitLabel, title);
        }

        private void AddTranchantChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            const string formName = "Resultats3DForm";

            // If the flag is not EffortTranchant, the chart shows NYY instead of SY.
            bool isTranchant = _sectionalResultSnapshot.SectionalResultsSnapParameters.Effort ==
                               EnumEffortTranchantEffortNormal.EffortTranchant;
            string title = isTranchant
                ? $"{Project.Localizer[$"{formName}.Control.ctlChartEffortTranchantPhase", LocalizedGroup.Graphics]} " +
                  $"[{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.EffortNormal, UnitConverter.ActiveUnitSystem, true)}]"
                : $"{Project.Localizer[$"{formName}.Control.ctlChartEffortNormalVerticalPhase", LocalizedGroup.Graphics]} " +
                  $"[{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.EffortNormal, UnitConverter.ActiveUnitSystem, true)}]";
            string label = isTranchant ? "SY" : "NYY";

            Func<EffortsPointPlaque, double> selector = isTranchant ? p => p.Sy.ValueForChartControl : p => p.Nyy.ValueForChartControl;
            double globalMinMax = isTranchant ? bounds.SyMin : bounds.NyyMin;
            double globalMax = isTranchant ? bounds.SyMax : bounds.NyyMax;

            List<EffortsPointPlaque> values = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService
                .GetEffortsPointsPlaques(_resultKey, _phaseId);

            // Unlike the other charts, the series unit label here is the literal "kN/m" and is not
            // looked up from the unit system.
            AddChart(values, p => p.Z.ValueForChartControl, selector,
                globalMinMax, globalMax, label, "kN/m", title);
        }

        private void AddPressionEauChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            // This chart is built by hand rather than through AddChart, because pressures are
            // drawn by a dedicated helper and not as a single value series.
            KReaChart chart = new KReaChart
            {
                Width = ConfigPrinting.GraphResWidth,
                Height = ConfigPrinting.GraphResHeight,
                BackColor = Color.White,
            };

            List<RessortsPression> ressortsPression =
                _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService
                    .GetRessortsPression(_resultKey, _phaseId);

            const string formName = "Resultats3DForm";
            const string ctlChartPressionsTerreEauPhase = "Control.ctlChartPressionsTerreEauPhase";
            string title = $"{Project.Localizer[$"{formName}.{ctlChartPressionsTerreEauPhase}", LocalizedGroup.Graphics]} " +
                           $"[{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pression, UnitConverter.ActiveUnitSystem, false)}]";

            // The snapshot's earth/water pressure choice and soil-limit settings are passed on, so
            // this chart draws what the snapshot selected.
            ChartHelper.DrawSoilWaterPressures(chart, ressortsPression, _ecran, _sectionalResultSnapshot.SectionalResultsSnapParameters.PressionTerreEau,
                _sectionalResultSnapshot.SectionalResultsSnapParameters.PressionsLimitesSols);

            // The title is set after drawing, so it replaces any title the drawing helper may have
            // set.
            chart.SetTitle(title);
            _charts.Add(chart);
        }

        protected override void DoEndPrint()
        {
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            string texte = _sectionalResultSnapshot.ToString();
            printCartouche(e, texte);
            // After each header block, DrawArea is reset to the area returned by
            // CartoucheDrawAera, so the charts start from that area rather than below the columns
            // and legend.
            DrawArea = CartoucheDrawAera;

            // Four columns match the four charts built in DoBeginPrint and the quarter-width slots
            // used in PrintGraphs.
            int nbCols = 4;
            printColumns(e, nbCols);
            printChartLegend(e, false);
            DrawArea = CartoucheDrawAera;

            PrintGraphs(e);
            // Moves the drawing area down by one chart height, leaving the space below the row of
            // charts for whatever prints next.
            DrawArea = new Rectangle(
                DrawArea.X,
                DrawArea.Y + ConfigPrinting.GraphResHeight,
                DrawArea.Width,
                DrawArea.Height - ConfigPrinting.GraphResHeight);
        }

        /// <summary>
        /// Gives a quarter-width rectangle at the bottom of DrawArea. Its height is the footer
        /// height plus the grouped-legend offset, so the two together end at DrawArea.Bottom.
        /// </summary>
        protected Rectangle GetFooterRectangle()
        {
            Rectangle rectPiedPage = new Rectangle
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight - ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Height = ConfigPrinting.GraphFooterResHeight + ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Width = DrawArea.Width / 4
            };

            return rectPiedPage;
        }

        /// <summary>
        /// Rectangle is a struct, so the caller's value is unchanged; the result is the same
        /// rectangle shifted right by one quarter of DrawArea's width.
        /// </summary>
        protected Rectangle MoveToNextCol(Rectangle rectCible)
        {
            rectCible.X = rectCible.X + DrawArea.Width / 4;
            return rectCible;
        }

        private void PrintGraphs(IPrintPageEventArgs e)
        {
            int chartX = DrawArea.X;

            foreach (KReaChart chart in _charts)
            {
                // Example: with DrawArea.Width 800, each slot is 200 wide and the charts start at
                // X offsets 0, 200, 400 and 600.
                int chartWidth = DrawArea.Width / 4;

                try
                {
                    // The chart control is sized at twice its slot's width and height, then drawn
                    // into the smaller slot rectangle.
                    chart.Width = 2 * chartWidth;
                    chart.Height = 2 * ConfigPrinting.GraphResHeight;
                    Rectangle drawArea = new Rectangle(chartX, DrawArea.Y, chartWidth, ConfigPrinting.GraphResHeight);
                    ToolsPrinting.DrawChart(e, chart, drawArea, Borders.All, null);
                }
                catch (Exception exception)
                {
                    // A failing chart is handled here and the loop goes on; chartX still advances
                    // below, so that column stays blank and the later charts keep their places.
                    ExceptionManager.ManageException(exception);
                }

                chartX += chartWidth;
            }
        }

        #region Utils

        /// <summary>
        /// Generic builder for the value-against-depth charts: getZ gives each item's depth and
        /// selectValue gives the value plotted, drawn within boundMin and boundMax.
        /// </summary>
        private void AddChart<T>(IEnumerable<T> values, Func<T, double> getZ,
            Func<T, double> selectValue, double boundMin, double boundMax, string label = "", string unitLabel = "", string title = "")
        {
            KReaChart chart = new KReaChart
            {
                Width = ConfigPrinting.GraphResWidth,
                Height = ConfigPrinting.GraphResHeight,
                BackColor = Color.White,
            };

            // Materializes the sequence once before handing it to the drawing helper.
            List<T> list = values.ToList();

            ChartHelper.Draw2DSeries(chart, list, p => getZ(p), selectValue, label: label, unitLabel: unitLabel,
                boundMin: boundMin, boundMax: boundMax);

            // Draw2DSeries may or may not have created a title, so the first title is reused if
            // present and added otherwise; either way the chart keeps only the given text.
            if (chart.Chart.Titles.Count == 0)
                chart.Chart.Titles.Add(new ChartTitle {Text = title});
            else
                chart.Chart.Titles[0].Text = title;

            _charts.Add(chart);
        }

        #endregion
    }
}
