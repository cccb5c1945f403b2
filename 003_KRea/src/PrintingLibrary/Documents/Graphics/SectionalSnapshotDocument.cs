/*
 * Builds a printable page of result charts from a sectional result snapshot. The constructor
 * resolves the snapshot's phase, its index and the result key. Each print pass then rebuilds the
 * chart list in DoBeginPrint: the two beam charts for a strut, or four wall charts (displacement,
 * moment or horizontal normal effort, shear or vertical normal effort, soil and water pressure)
 * for anything else. PrintContent draws the cartouche, column layout and legend, then places the
 * charts side by side, one column each, in the order they were added.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;
using KReaBusinessLibrary.Snapshots;
using Point = KReaBusinessLibrary.Resultats.Resultats3D.EffortsPointPlaque;

namespace KRea.PrintingLibrary.Documents.Graphics
{
    class SectionalSnapshotDocument : KReaPrintTemplate
    {
        /// <summary>
        /// Source of every chart setting read below (wall or strut type, screen, X and Y, the
        /// action, the moment and effort choices, the pressure options).
        /// </summary>
        private readonly Snapshot _sectionalResultSnapshot;
        /// <summary>
        /// Resolved once from the active project's phasage using the snapshot's phase GUID, and
        /// used for the 3D results, the chart bounds and the results service.
        /// </summary>
        private readonly KReaBusinessLibrary.Phase _phase;
        private readonly int _phaseId; //l'indice de phase pour récupérer les résultats de l'ancienne méthode
        private readonly int _ecran; //l'indice pour l'anvien QReaResultService
        private readonly ResultatKey _resultKey;
        /// <summary>
        /// Charts in print order: DoBeginPrint fills the list and PrintGraphs reads it, so each
        /// chart takes the next column to the right.
        /// </summary>
        private readonly List<KReaChart> _charts;

        /// <summary>
        /// Reads MainForm.ActiveProject, so an active project holding the snapshot's phase must be
        /// loaded before this document is built.
        /// </summary>
        public SectionalSnapshotDocument(Snapshot sectionResultSnapshot)
        {
            _charts = new List<KReaChart>();
            _sectionalResultSnapshot = sectionResultSnapshot;
            _phase = ActionHelper.GetPhaseInPhasageByGUID(MainForm.ActiveProject.DonneesProjet1.Phasage, _sectionalResultSnapshot.PhaseId);
            // Position of the phase in the phasage's branch-hierarchy ordering; every
            // ResultsService query below passes it together with _resultKey.
            _phaseId = _phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phase);
            _ecran = _sectionalResultSnapshot.SectionalResultsSnapParameters.CurrentScreen;
            // One key from the current screen and the snapshot's X and Y, shared by the
            // displacement, effort and pressure queries so all wall charts describe the same
            // section.
            _resultKey = new ResultatKey(_ecran, _sectionalResultSnapshot.SectionalResultsSnapParameters.X, _sectionalResultSnapshot.SectionalResultsSnapParameters.Y);
        }

        protected override void DoBeginPrint()
        {
            // Printed again from the preview, the page is drawn with its charts made anew.
            _charts.Clear();
            // Must run before PrintContent, which only draws whatever is already in _charts.
            AddGraphsResult();
        }

        private void AddGraphsResult()
        {
            // Strut snapshots get only the beam moment and shear charts; any other type gets the
            // four wall charts, added in the left-to-right order they will print in.
            if (_sectionalResultSnapshot.SectionalResultsSnapParameters.WallStrutResultsType == EnumWallStrutResultsType.Strut)
            {
                AddStrutCharts();
                return;
            }
            var bounds = ChartHelper.GetChartBounds(_phase);
            var coordinate = new CoordinatesKey(_sectionalResultSnapshot.SectionalResultsSnapParameters.X, _sectionalResultSnapshot.SectionalResultsSnapParameters.Y, -1);
            AddDisplacementChart(coordinate, bounds);
            AddMomentChart(coordinate, bounds);
            AddTranchantChart(coordinate, bounds);
            AddPressionEauChart(coordinate, bounds);
        }

        private void AddStrutCharts()
        {
            var action = _sectionalResultSnapshot.SectionalResultsSnapParameters.CurrentAction;
            // With no action or no 3D results nothing is added, and the page prints its cartouche
            // and legend with no charts.
            if (action == null || _phase.Resultats3D == null)
                return;
            var mesherResults = MainForm.ActiveProject.Structure3D.MeshResults;
            // Finds the mesh edges belonging to the action, then keeps only the beam efforts whose
            // NumPoutre matches one of those edge indices.
            var edgesIds = mesherResults.ActionGeometries.GetActionMeshEdges(action, mesherResults).Select(n => n.Index).ToList();
            var poutreRes = _phase.Resultats3D.EffortsPoutres.Where(n => edgesIds.Contains(n.NumPoutre)).ToList();
            var chartMoment = new KReaChart { Width = ConfigPrinting.GraphResWidth, Height = ConfigPrinting.GraphResHeight, BackColor = Color.White };
            var chartTranch = new KReaChart { Width = ConfigPrinting.GraphResWidth, Height = ConfigPrinting.GraphResHeight, BackColor = Color.White };
            // Both charts are filled by one call; the snapshot's Moment and Effort settings are
            // passed to it as they are.
            ChartHelper.Draw3DPoutreCharts(chartMoment, chartTranch, poutreRes, _sectionalResultSnapshot.SectionalResultsSnapParameters.Moment, _sectionalResultSnapshot.SectionalResultsSnapParameters.Effort);
            _charts.Add(chartMoment);
            _charts.Add(chartTranch);
        }

        private void AddDisplacementChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            const string localization = "Resultats3DForm";

            var resultPoints = _phase.Resultats3D?.DeplacementsPlaques;
            var title = $"{Project.Localizer[$"{localization}.Control.ctlChartDeplacementPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Deplacement, UnitConverter.ActiveUnitSystem)}]";
            const string label = "U";
            const string unitLabel = "mm";
            var boundMin = bounds.Umin;
            var boundMax = bounds.Umax;

            // Each displacement node is plotted as its Un value against its Z coordinate, clamped
            // by the phase's Umin and Umax bounds.
            var selectValue = new System.Func<KReaBusinessLibrary.Resultats.Resultats3D.DeplacementsNoeudPlaque, double>(p => p.Un.ValueForChartControl);
            var serialize = new System.Func<KReaBusinessLibrary.Resultats.Resultats3D.DeplacementsNoeudPlaque, double>(p => p.Z.ValueForChartControl);

            var deplacementsPlaques = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService.GetDeplacementPlaque(_resultKey, _phaseId);
          
            AddChart(deplacementsPlaques, serialize, selectValue, boundMin, boundMax, label, unitLabel, title);
        }

        private void AddMomentChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            const string localization = "Resultats3DForm";

            // This single flag picks the plotted component (Myy or Nxx) together with its label,
            // unit, title and bounds, so all five always match each other.
            var isMoment = _sectionalResultSnapshot.SectionalResultsSnapParameters.Moment == KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumMomentEffortDeVoute.Moment;
            var selectValue = new System.Func<Point, double>(isMoment ? (System.Func<Point, double>)(m => m.Myy.ValueForChartControl) : m => m.Nxx.ValueForChartControl);
            var unitLabel = isMoment
                ? MainForm.ActiveProject.GetUnitLabel(EnumDataType.Moment, true)
                : MainForm.ActiveProject.GetUnitLabel(EnumDataType.EffortInterst, true);
            var label = isMoment ? "MYY" : "NXX";
            var title = isMoment
                ? $"{Project.Localizer[$"{localization}.Control.ctlChartMomentPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)}]"
                : $"{Project.Localizer[$"{localization}.Control.ctlChartEffortNormalHorizontalPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)}]";
            var boundMin = isMoment ? bounds.MyyMin : bounds.NxxMin;
            var boundMax = isMoment ? bounds.MyyMax : bounds.NxxMax;
            // Plate effort points for the snapshot's section and phase; AddTranchantChart fetches
            // the same set again to plot a different component.
            var effortsPointsPlaques = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService.GetEffortsPointsPlaques(_resultKey, _phaseId);
            AddChart(effortsPointsPlaques, p => p.Z.ValueForChartControl, selectValue, boundMin, boundMax, label, unitLabel, title);
        }

        private void AddTranchantChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            const string localization = "Resultats3DForm";

            // Works like the moment chart: Sy with the shear title and bounds, or otherwise Nyy
            // with the vertical normal effort title and bounds.
            var isTranchant = _sectionalResultSnapshot.SectionalResultsSnapParameters.Effort == KReaBusinessLibrary.Resultats.LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant;
            var title = isTranchant
                ? $"{Project.Localizer[$"{localization}.Control.ctlChartEffortTranchantPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)}]"
                : $"{Project.Localizer[$"{localization}.Control.ctlChartEffortNormalVerticalPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)}]";
            var label = isTranchant ? "SY" : "NYY";
            var selectValue = new System.Func<Point, double>(isTranchant ? (System.Func<Point, double>)(p => p.Sy.ValueForChartControl) : p => p.Nyy.ValueForChartControl);
            const string unitLabel = "kN/m";
            var boundMin = isTranchant ? bounds.SyMin : bounds.NyyMin;
            var boundMax = isTranchant ? bounds.SyMax : bounds.NyyMax;

            var effortsPointsPlaques = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService.GetEffortsPointsPlaques(_resultKey, _phaseId);
           
            AddChart(effortsPointsPlaques, p => p.Z.ValueForChartControl, selectValue, boundMin, boundMax, label, unitLabel, title);
        }

        private void AddPressionEauChart(CoordinatesKey coordinate, ChartBounds bounds)
        {
            var chart = new KReaChart { Width = ConfigPrinting.GraphResWidth, Height = ConfigPrinting.GraphResHeight, BackColor = Color.White };
            var soilWatersPressure = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService.GetRessortsPression(_resultKey, _phaseId);

            const string localization = "Resultats3DForm";

            // Curve drawing is left to ChartHelper, which receives the screen index and the
            // snapshot's earth and water pressure and soil limit pressure options; only the title
            // is set here.
            ChartHelper.DrawSoilWaterPressures(chart, soilWatersPressure, _ecran, _sectionalResultSnapshot.SectionalResultsSnapParameters.PressionTerreEau, _sectionalResultSnapshot.SectionalResultsSnapParameters.PressionsLimitesSols);

            chart.SetTitle($"{Project.Localizer[$"{localization}.Control.ctlChartPressionsTerreEauPhase"]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pression, UnitConverter.ActiveUnitSystem)}]");

            _charts.Add(chart);
        }

        protected override void DoEndPrint()
        {
           
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // The snapshot's own string form is printed as the cartouche comment.
            var comment = _sectionalResultSnapshot.ToString();

            PrintCartouche(e, comment , false , false);
            // Resetting DrawArea to the cartouche area before the columns, and again before the
            // graphs, discards any change the column and legend printing made, so the graphs start
            // from the same origin.
            DrawArea = CartoucheDrawAera;
            PrintColumns(e, PrintingConstants.CHART_COLUMNS);
            PrintChartLegend(e, false);
            DrawArea = CartoucheDrawAera;
            PrintGraphs(e);
            // After the graphs, the remaining area starts one chart height lower. For example,
            // with Y 100, height 900 and a chart height of 300, it becomes Y 400 and height 600.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
            
        }

        /// <summary>
        /// A single-column strip at the bottom of DrawArea, tall enough for the footer plus the
        /// grouped-legend offset. With Bottom 1000, heights 80 and 20, it gets Y 900 and height
        /// 100.
        /// </summary>
        protected Rectangle GetFooterRectangle()
        {
            Rectangle rectCible = new Rectangle
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight - ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Height = ConfigPrinting.GraphFooterResHeight + ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Width = DrawArea.Width / PrintingConstants.CHART_COLUMNS
            };

            return rectCible;
        }


        /// <summary>
        /// Rectangle is a struct, so the caller's copy stays unchanged; the shifted copy, one
        /// column width to the right, is returned.
        /// </summary>
        protected Rectangle MoveToNextCol(Rectangle rectCible)
        {
            rectCible.X += DrawArea.Width / PrintingConstants.CHART_COLUMNS;
            return rectCible;
        }

        private void PrintGraphs(IPrintPageEventArgs e)
        {
            int startOffsetX = DrawArea.X;
            foreach (var chart in _charts)
            {
                // For example, with a width of 800 and four columns, each cell is 200 wide and
                // charts are placed at X, X+200, X+400 and so on.
                int chartWidth = DrawArea.Width / PrintingConstants.CHART_COLUMNS;
                try
                {
                    // The chart control is given twice the cell's width and height before it is
                    // drawn into the one-cell target rectangle.
                    chart.Width = 2 * chartWidth;
                    chart.Height = 2*ConfigPrinting.GraphResHeight;
                    Rectangle rectCible = new Rectangle(startOffsetX,DrawArea.Y,chartWidth,ConfigPrinting.GraphResHeight);
                    ToolsPrinting.DrawChart(e, chart, rectCible, Borders.All, null);
                }
                catch (System.Exception exception)
                {
                    ExceptionManager.ManageException(exception);
                }

                // The offset moves on even when drawing throws, so a failed chart leaves its own
                // cell empty instead of shifting the charts after it.
                startOffsetX += chartWidth;
            }
        }

        /// <summary>
        /// Shared by the wall charts: getZ gives each point's Z and selectValue the plotted
        /// component, and boundMin and boundMax are passed to ChartHelper with them.
        /// </summary>
        private void AddChart<T>(IEnumerable<T> values, System.Func<T, double> getZ, System.Func<T, double> selectValue,
            double boundMin, double boundMax,
            string label = "", string unitLabel = "", string title = "")
        {
            var chart = new KReaChart { Width = ConfigPrinting.GraphResWidth, Height = ConfigPrinting.GraphResHeight, BackColor = Color.White };

            // The values are copied into a list once, and the lambdas wrap the delegates to match
            // Draw2DSeries' parameters.
            ChartHelper.Draw2DSeries(chart, values.ToList(), p => getZ(p), p => selectValue(p), null, label, null, unitLabel, boundMin, boundMax);
            // If Draw2DSeries already created a title, its text is replaced; otherwise one is
            // added, so the chart ends with the given title in Titles[0].
            if (chart.Chart.Titles.Count == 0)
                chart.Chart.Titles.Add(new ChartTitle { Text = title });
            else chart.Chart.Titles[0].Text = title;
            _charts.Add(chart);
        }
    }
}
