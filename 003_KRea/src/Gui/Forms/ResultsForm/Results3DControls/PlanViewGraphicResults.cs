/*
 * Draws a plan view of a 3D structure's results at one level. The walls are drawn as orange
 * segments, and then either the deformed wall nodes (for the four displacement sub-results) or the
 * liernes' beam-section values, offset along each section's normal, are added as a single blue
 * polyline. A min/max label sits beneath the chart. RefreshResults stores the phase, level, scale
 * factor and sub-result in fields, and RefreshPlot rebuilds every series from those fields; a
 * resize redraws from the same state. Bounds starts at the rectangular structure's extents and is
 * passed each plotted point through ExpandTo before OrthonormalizeGraph fits the axes.
 */
using KRea.ChartTools;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using Helpers = KReaBusinessLibrary.Helpers;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public partial class PlanViewGraphicResults : UserControl
    {
        public KReaChart Chart { get => chart; }

        /// <summary>
        /// Stays null until RefreshResults is first called; a resize before then draws only the
        /// walls, because both result drawers return early on a null phase.
        /// </summary>
        private Phase? _currentPhase;
        private double _currentNiveau;
        private EnumSubResults3D _currentSubResult;
        private Data? _currentFacteurEchelle;
        /// <summary>
        /// Cache of the ActionLierne3D actions active at _currentPhase, filled lazily by
        /// DrawLierneResults; null means it must be recomputed.
        /// </summary>
        private List<ActionLierne3D>? _currentPhaseLiernes;

        /// <summary>
        /// Sets up the chart once: zooming and scrolling on, crosshair off, tooltips on, and a
        /// tooltip controller with a beak, no initial delay and a 2-pixel relative offset.
        /// </summary>
        public PlanViewGraphicResults()
        {
            InitializeComponent();

            chart.EnableZoomingAndScrolling();
            chart.Chart.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            chart.Chart.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            chart.SetPopupAction(GuiTools.ChartPopupAction);

            var ctrl = new DevExpress.Utils.ToolTipController();
            chart.Chart.ToolTipController = ctrl;
            ctrl.ShowBeak = true;
            ctrl.InitialDelay = 0;

            var opts = new DevExpress.XtraCharts.ToolTipRelativePosition();
            chart.Chart.ToolTipOptions.ToolTipPosition = opts;
            opts.OffsetX = 2;
            opts.OffsetY = 2;
        }

        /// <summary>
        /// The lierne cache is cleared only when a different phase object arrives; a new level with
        /// the same phase keeps it, since DrawLierneResults filters the cached list by level each
        /// time.
        /// </summary>
        internal void RefreshResults(Phase phase, double niveau, Data facteurEchelle, EnumSubResults3D enumSubResults3D)
        {
            if (!ReferenceEquals(_currentPhase, phase))
                _currentPhaseLiernes = null;
            _currentPhase = phase;
            _currentNiveau = niveau;
            _currentFacteurEchelle = facteurEchelle;
            _currentSubResult = enumSubResults3D;
            // The plot is redrawn before the label is updated; both read only the fields set just
            // above.
            RefreshPlot();
            UpdateMinMaxLabel();
        }

        /// <summary>
        /// Clears the label when there is no phase or no Resultats3D, and when
        /// GetMinMaxForCurrentSubResult reports NaN for an empty set.
        /// </summary>
        private void UpdateMinMaxLabel()
        {
            if (_currentPhase?.Resultats3D == null)
            {
                lblMinMax.Text = string.Empty;
                return;
            }

            var (min, max) = GetMinMaxForCurrentSubResult();
            if (double.IsNaN(min) || double.IsNaN(max))
            {
                lblMinMax.Text = string.Empty;
                return;
            }

            lblMinMax.Text = $"Min = {min:F2}  –  Max= {max:F2}";
        }

        /// <summary>
        /// Requires _currentPhase and its Resultats3D to be non-null, which UpdateMinMaxLabel
        /// checks first. Returns NaN for both values when there is nothing to measure.
        /// </summary>
        private (double Min, double Max) GetMinMaxForCurrentSubResult()
        {
            var res = _currentPhase!.Resultats3D!;

            switch (_currentSubResult)
            {
                // The displacement cases take Un (or DeltaUn) over every plate node with no level
                // filter, and the X and Y variants share the same values.
                case EnumSubResults3D.DisplacementX:
                case EnumSubResults3D.DisplacementY:
                    if (!res.DeplacementsPlaques.Any())
                        return (double.NaN, double.NaN);
                    return (
                        res.DeplacementsPlaques.Min(p => p.Un.ValueForChartControl),
                        res.DeplacementsPlaques.Max(p => p.Un.ValueForChartControl)
                    );

                case EnumSubResults3D.DeltaDisplacementX:
                case EnumSubResults3D.DeltaDisplacementY:
                    if (!res.DeplacementsPlaques.Any())
                        return (double.NaN, double.NaN);
                    return (
                        res.DeplacementsPlaques.Min(p => p.DeltaUn.ValueForChartControl),
                        res.DeplacementsPlaques.Max(p => p.DeltaUn.ValueForChartControl)
                    );

                // Every other sub-result reads a beam-section value through the helper's getter,
                // counting only sections whose Z matches the current level.
                default:
                    var valueGetter = EffortsSectionPoutreHelper.GetValueValueGetter(_currentSubResult);
                    var vals = res.EffortsPoutres
                        .Where(p => p.Z.ValueForChartControl.IsAlmostEqualTo(_currentNiveau))
                        .Select(p => valueGetter(p).ValueForChartControl)
                        .ToList();
                    if (!vals.Any())
                        return (double.NaN, double.NaN);
                    return (vals.Min(), vals.Max());
            }
        }


        /// <summary>
        /// Series are cleared before the project check, so with no active project the chart is left
        /// empty.
        /// </summary>
        private void RefreshPlot()
        {

            chart.Chart.Series.Clear();

            double yDim, xDim;

            if (Project.ActiveProject == null)
                return;

            yDim = Project.ActiveProject.Structure3D.RectangularStructure.YLength.ValueForChartControl;
            xDim = Project.ActiveProject.Structure3D.RectangularStructure.XLength.ValueForChartControl;

            // The plan rectangle runs from 0 to xDim and 0 to yDim; the draw methods below may
            // widen it to include deformed points.
            Bounds bounds = new Bounds(0, xDim, 0, yDim);

            // Each wall becomes its own two-point orange series named after the wall.
            List<WallStructure> walls = Helpers.Structure3DHelper.GetStructureWalls(Project.ActiveProject.Structure3D);
            List<Series> structureSeries = new List<Series>();
            foreach (WallStructure wall in walls)
            {
                structureSeries.Add(DrawSegment(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl, wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl, wall.LocalizedName, Color.Orange));
            }

            chart.Chart.Series.AddRange(structureSeries.ToArray());

            // The four displacement sub-results plot deformed wall nodes; every other value plots
            // lierne beam sections.
            if (_currentSubResult == EnumSubResults3D.DisplacementX || _currentSubResult == EnumSubResults3D.DeltaDisplacementX || _currentSubResult == EnumSubResults3D.DisplacementY || _currentSubResult == EnumSubResults3D.DeltaDisplacementY)
            {
                DrawWallDisplacementResults(bounds);
            }
            else
            {
                DrawLierneResults(bounds);
            }

            // Called after all series exist so the fitted axes use the final bounds; the flag is
            // true when the project option is Profondeurs.
            chart.OrthonormalizeGraph(bounds, Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs, 0, 0);


            if (chart.Chart.Diagram is XYDiagram diagram)
            {
                string valueUnit = Project.ActiveProject.GetUnitLabel(EnumDataType.Longueur, false);

                diagram.AxisX.Title.Text = "X [" + valueUnit + "]";
                diagram.AxisX.Title.Alignment = StringAlignment.Center;
                diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

                diagram.AxisY.Title.Text = "Y [" + valueUnit + "]";
                diagram.AxisY.Title.Alignment = StringAlignment.Far;
                diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

                // Any secondary Y axes are removed and the primary Y axis labels are shown on the
                // near side, so the plan keeps a single Y axis.
                if (diagram.SecondaryAxesY.Count > 0)
                {
                    diagram.AxisY.Label.Visible = true;
                    diagram.SecondaryAxesY.Clear();
                    diagram.AxisY.Alignment = AxisAlignment.Near;
                }
            }

        }

        /// <summary>
        /// Walks DeplacementsPlaques in blocks of 9 entries, adding three nodes per block at the
        /// current level until the polyline returns to its first node.
        /// </summary>
        private void DrawWallDisplacementResults(Bounds bounds)
        {
            if (_currentPhase == null || _currentFacteurEchelle == null)
                return;

            chart.SetTitle(_currentSubResult.GetLocalizedStringWithUnit());
            Series displacementSeries = new Series(_currentSubResult.LocalizedString(), ViewType.ScatterLine);
            displacementSeries.View.Color = Color.Blue;
            displacementSeries.ShowInLegend = false;
            displacementSeries.ToolTipPointPattern = _currentSubResult.LocalizedString() + " = {Value}";

            DeplacementsNoeudPlaque? firstNode = null;

            int index = 0, distanceToTwoFirstPoints = 0, distanceToSecondPoint = 0, distanceToThirdPoint = 0;
            bool allNodes = false;
            // Ends either when the loop closes (allNodes) or when index passes the end of the
            // list.
            while (!allNodes && index < (_currentPhase.Resultats3D?.DeplacementsPlaques.Count ?? 0))
            {
                DeplacementsNoeudPlaque node = _currentPhase.Resultats3D.DeplacementsPlaques[index];

                // Before the first match, entries are scanned one by one; after it, whole 9-entry
                // blocks are skipped.
                if (node.Z.ValueForChartControl.IsAlmostEqualTo(_currentNiveau) == false) //must be the same floor
                {
                    if (firstNode != null)
                        index += 9;
                    else
                        index++;
                    continue;
                }

                // The first matching node's NumPoint fixes the three offsets inside a block, and
                // these offsets are reused for every later block. For example, NumPoint 1 at index
                // 18 adds entries 19, 22 and 18, then 28, 31 and 27 from the next block.
                if (firstNode == null)
                {
                    if (node.NumPoint == 1)
                    {
                        distanceToTwoFirstPoints = 1;
                        distanceToSecondPoint = 4;
                        distanceToThirdPoint = 0;
                    }
                    else if (node.NumPoint == 3)
                    {
                        distanceToTwoFirstPoints = 0;
                        distanceToSecondPoint = 4;
                        distanceToThirdPoint = 1;
                    }
                    else if (node.NumPoint == 6)
                    {
                        distanceToTwoFirstPoints = 0;
                        distanceToSecondPoint = 3;
                        distanceToThirdPoint = 2;
                    }
                    else
                    {
                        // Any first NumPoint other than 1, 3 or 6 stops drawing with an exception.
                        throw new Exception("Problème d'algo, ce n'est pas censé arriver...");
                    }
                    // firstNode is the first point added, and it is the reference used to detect
                    // that the polyline has closed.
                    firstNode = _currentPhase.Resultats3D!.DeplacementsPlaques[index + distanceToTwoFirstPoints];
                }

                AddDisplacementToSeries(bounds, _currentSubResult, displacementSeries, _currentPhase!.Resultats3D!.DeplacementsPlaques[index + distanceToTwoFirstPoints]);
                AddDisplacementToSeries(bounds, _currentSubResult, displacementSeries, _currentPhase.Resultats3D.DeplacementsPlaques[index + distanceToSecondPoint]);

                var lastPoint = _currentPhase!.Resultats3D!.DeplacementsPlaques[index + distanceToThirdPoint];
                AddDisplacementToSeries(bounds, _currentSubResult, displacementSeries, lastPoint);

                // Closure is detected when a block's third point lands on firstNode's X and Y.
                if (lastPoint.X.ValueForChartControl.IsAlmostEqualTo(firstNode.Value.X.ValueForChartControl) &&
                    lastPoint.Y.ValueForChartControl.IsAlmostEqualTo(firstNode.Value.Y.ValueForChartControl))
                {
                    allNodes = true;
                }

                if (firstNode == null)
                    index++;
                else
                    index += 9;
            }

            // Markers are enabled but drawn transparent and borderless at size 6, so only the line
            // shows.
            chart.Chart.Series.Add(displacementSeries);
            ((LineSeriesView)displacementSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            ((LineSeriesView)displacementSeries.View).LineMarkerOptions.Color = Color.Transparent;
            ((LineSeriesView)displacementSeries.View).LineMarkerOptions.BorderVisible = false;
            ((LineSeriesView)displacementSeries.View).LineMarkerOptions.Size = 6;
        }

        /// <summary>
        /// Plots a node at its position shifted by the scale factor times its in-plane
        /// displacement. For example, X=5, Y=3, Ux=0.01, Uy=0.02 and a factor of 100 give the point
        /// (6, 5). Sub-results other than these four add nothing.
        /// </summary>
        private void AddDisplacementToSeries(Bounds bounds, EnumSubResults3D selectedValue, Series series, DeplacementsNoeudPlaque line)
        {
            if (selectedValue == EnumSubResults3D.DisplacementX)
            {
                // For DisplacementX, the tooltip shows the 3D norm computed from Ux, Uy and Uz.
                var norm = Math.Sqrt(Math.Pow(line.Ux.ValueForChartControl, 2) + Math.Pow(line.Uy.ValueForChartControl, 2) + Math.Pow(line.Uz.ValueForChartControl, 2));
                var x = line.X.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.Ux.ValueForChartControl;
                var y = line.Y.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.Uy.ValueForChartControl;
                bounds.ExpandTo(x, y);
                series.Points.Add(new SeriesPoint(x, y) { Tag = new PointTooltipValue<string>(norm.ToString("F2")) });
            }
            else if (selectedValue == EnumSubResults3D.DeltaDisplacementX)
            {
                var norm = Math.Sqrt(Math.Pow(line.DeltaUx.ValueForChartControl, 2) + Math.Pow(line.DeltaUy.ValueForChartControl, 2) + Math.Pow(line.DeltaUz.ValueForChartControl, 2));
                var x = line.X.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.DeltaUx.ValueForChartControl;
                var y = line.Y.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.DeltaUy.ValueForChartControl;
                bounds.ExpandTo(x, y);
                series.Points.Add(new SeriesPoint(x, y) { Tag = new PointTooltipValue<string>(norm.ToString("F2")) });
            }
            else if (selectedValue == EnumSubResults3D.DisplacementY)
            {
                // For DisplacementY, the tooltip shows the stored Un instead of a computed norm;
                // the plotted position is the same as for DisplacementX.
                var normDef = line.Un.ValueForChartControl;
                var x = line.X.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.Ux.ValueForChartControl;
                var y = line.Y.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.Uy.ValueForChartControl;
                bounds.ExpandTo(x, y);
                series.Points.Add(new SeriesPoint(x, y) { Tag = new PointTooltipValue<string>(normDef.ToString("F2")) });
            }
            else if (selectedValue == EnumSubResults3D.DeltaDisplacementY)
            {
                var normDef = line.DeltaUn.ValueForChartControl;
                var x = line.X.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.DeltaUx.ValueForChartControl;
                var y = line.Y.ValueForChartControl + _currentFacteurEchelle!.ValueForChartControl * line.DeltaUy.ValueForChartControl;
                bounds.ExpandTo(x, y);
                series.Points.Add(new SeriesPoint(x, y) { Tag = new PointTooltipValue<string>(normDef.ToString("F2")) });
            }
        }

        /// <summary>
        /// Draws one polyline along the walls, with each lierne beam section at the current level
        /// pushed out from the wall along its normal by the scaled value. Mesh results, walls and
        /// precision come from the project that owns the phase.
        /// </summary>
        private void DrawLierneResults(Bounds bounds)
        {

            if (_currentPhase == null || _currentFacteurEchelle == null || _currentPhase.Resultats3D == null)
                return;

            var meshResults = _currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.MeshResults;
            var structureWalls = Helpers.Structure3DHelper.GetStructureWalls(_currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D);
            var precision = _currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.PrecisionGeometrie.Value;

            _currentPhaseLiernes ??= ActionHelper.GetActionsActivesAtPhase(_currentPhase.ParentPhasage, EnumActions.Lierne3D, _currentPhase).Cast<ActionLierne3D>().ToList();

            var liernesAtLevel = _currentPhaseLiernes.Where(l => l.NiveauApplication.ValueForChartControl.IsAlmostEqualTo(_currentNiveau))
                                                          .ToList();

            // With no liernes at this level, only the walls stay on the chart.
            if (liernesAtLevel.Any() == false)
                return;

            HashSet<int> lierneEdgeIndexes = new HashSet<int>();
            Dictionary<int, PopulatedMeshSegment> lierneEdges = new Dictionary<int, PopulatedMeshSegment>();

            // Collects the mesh edges of every lierne at this level, keyed by edge index;
            // Dictionary.Add throws if the same index comes from two liernes.
            foreach (var item in liernesAtLevel)
            {
                var edges = meshResults!.ActionGeometries.GetActionMeshEdges(item, meshResults);
                foreach (var edge in edges)
                {
                    lierneEdgeIndexes.Add(edge.Index);
                    lierneEdges.Add(edge.Index, edge);
                }
            }

            chart.SetTitle(_currentSubResult.LocalizedString());
            Series linesSeries = new Series(_currentSubResult.LocalizedString(), ViewType.ScatterLine);
            linesSeries.View.Color = Color.Blue;
            linesSeries.ShowInLegend = false;
            linesSeries.ToolTipPointPattern = _currentSubResult.LocalizedString() + " = {Value}";

            //dessiner le premier point de l'effort normal
            var seg = structureWalls[0].Node1;

            // The polyline starts at the first wall's Node1, so structureWalls needs at least one
            // wall.
            linesSeries.Points.Add(new SeriesPoint(seg.X.ValueForChartControl, seg.Y.ValueForChartControl) { Tag = new PointTooltipValue<string>("-") });


            // Wall numbers are used as 1-based positions in structureWalls, which is read at
            // currentWallNumber - 1.
            int currentWallNumber = 1;

            // Points are joined in the order of EffortsPoutres, so that order decides the shape of
            // the line.
            foreach (EffortsSectionPoutre line in _currentPhase.Resultats3D!.EffortsPoutres)
            {
                if (lierneEdgeIndexes.Contains(line.NumPoutre) == false)
                    continue;

                if (!line.Z.ValueForChartControl.IsAlmostEqualTo(_currentNiveau))//must be the same floor
                    continue;

                var wallNumber = GetWall(line, structureWalls, lierneEdges, precision);

                if (wallNumber == -1) //could not find wall
                    continue;

                // When the sections move on to another wall, the previous wall's Node2 is added to
                // end its stretch before continuing.
                if (wallNumber != currentWallNumber) //draw end of a poly for this dicontinued wall
                {
                    seg = structureWalls[currentWallNumber - 1].Node2;
                    linesSeries.Points.Add(new SeriesPoint(seg.X.ValueForChartControl, seg.Y.ValueForChartControl));
                    currentWallNumber = wallNumber;
                }

                var value = EffortsSectionPoutreHelper.GetValueValueGetter(_currentSubResult)(line);
                // The offset is the factor times the value along the normal. For example, X=2,
                // Y=0, Nx=0, Ny=1, value 50 and factor 0.01 give the point (2, 0.5).
                var valueToDisplay = line.X.ValueForChartControl + _currentFacteurEchelle.ValueForChartControl * line.Nx.ValueForChartControl * value.ValueForChartControl;
                var valueToDisplayY = line.Y.ValueForChartControl + _currentFacteurEchelle.ValueForChartControl * line.Ny.ValueForChartControl * value.ValueForChartControl;

                bounds.ExpandTo(valueToDisplay, valueToDisplayY);

                linesSeries.Points.Add(new SeriesPoint(valueToDisplay, valueToDisplayY) { Tag = new PointTooltipValue<string>(value.GetDisplayValueWithUnit()) });
            }

            //fin du dessin
            seg = structureWalls[currentWallNumber - 1].Node2;
            // Closes the polyline at Node2 of the last wall that received points.
            linesSeries.Points.Add(new SeriesPoint(seg.X.ValueForChartControl, seg.Y.ValueForChartControl));

            chart.Chart.Series.Add(linesSeries);
            ((LineSeriesView)linesSeries.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            ((LineSeriesView)linesSeries.View).LineMarkerOptions.Color = Color.Transparent;
            ((LineSeriesView)linesSeries.View).LineMarkerOptions.BorderVisible = false;
            ((LineSeriesView)linesSeries.View).LineMarkerOptions.Size = 6;
        }

        /// <summary>
        /// Returns the Number of the first wall in list order that has both edge endpoints within
        /// tolerance, or -1 when none does; only the distance part of the helper's result is used.
        /// </summary>
        private int GetWall(EffortsSectionPoutre line, List<WallStructure> walls, Dictionary<int, PopulatedMeshSegment> edgeDict, double tolerance)
        {
            // The indexer cannot miss here, because the caller skips any NumPoutre that is not in
            // lierneEdgeIndexes, and that set holds the same keys as this dictionary.
            var edge = edgeDict[line.NumPoutre];
            WallStructure? foundWall = null;
            foreach (WallStructure wall in walls)
            {
                double xa = wall.Node1.X.Value;
                double ya = wall.Node1.Y.Value;
                double xb = wall.Node2.X.Value;
                double yb = wall.Node2.Y.Value;

                // first node's distance to the wall
                (double dist1_m, double _, bool _) =
                    Helpers.GeometryHelper.CalculateDistanceAndAbscissaToWall(
                        edge.Point1.X, edge.Point1.Y, xa, ya, xb, yb);

                // second node's distance to the wall
                (double dist2_m, double _, bool _) =
                    Helpers.GeometryHelper.CalculateDistanceAndAbscissaToWall(
                        edge.Point2.X, edge.Point2.Y, xa, ya, xb, yb);

                if (dist1_m < tolerance && dist2_m < tolerance)
                {
                    foundWall = wall;
                    break;
                }
            }
            return foundWall == null ? -1 : foundWall.Number;
        }

        /// <summary>
        /// Builds a two-point line series that stays out of the legend and the crosshair.
        /// </summary>
        private static Series DrawSegment(double x1, double y1, double x2, double y2, string name, Color color)
        {
            Series series = new Series(name, ViewType.Line);
            series.View.Color = color;
            series.ShowInLegend = false;
            series.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series.Points.Add(new SeriesPoint(x1, y1));
            series.Points.Add(new SeriesPoint(x2, y2));
            return series;
        }

        /// <summary>
        /// Any resize rebuilds every series from the stored fields so the orthonormal fit matches
        /// the new size; the label is not recomputed.
        /// </summary>
        private void PlanViewGraphicResults_SizeChanged(object sender, EventArgs e)
        {
            RefreshPlot();
        }
    }
}
