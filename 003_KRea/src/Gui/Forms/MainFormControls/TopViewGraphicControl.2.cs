/*
 * Draws a top view of a 3D project on a chart: walls as grey lines, and optionally the beams,
 * struts and Boussinesq surcharges active in the current phase, plus an arrow across the selected
 * wall. RefreshTopView stores the project, structure, phase, result position and wall in fields,
 * then DrawTopView rebuilds every series from them. The same redraw runs on each resize. While
 * series are added, _chartColors gets one colour per line or series, in drawing order, and is
 * handed to SetLineColors at the end. Wall arrows are not series: they are kept in _wallArrows and
 * painted by the custom paint callback when the chart repaints.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraCharts;
using KRea;
using KRea.ChartTools;
using KRea.Customization;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.SurchargePoutre;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.Gui.Forms.MainFormControls
{
    public class TopViewGraphicControl : UserControl
    {
        /// <summary>
        /// State saved by RefreshTopView and read by DrawTopView, so a resize can redraw without
        /// the caller passing the data again.
        /// </summary>
        private Project _currentProject;
        private Phase _currentPhase;
        private KReaBusinessLibrary.Resultats.Services.CoordinatesKey? _resultPosition;
        private int? _currentWall;
        private Structure3D _structure3D;
        /// <summary>
        /// Rebuilt on each redraw with one entry per added line or series, so its order follows the
        /// order in which walls, labels, struts, beams and surcharges are drawn.
        /// </summary>
        private List<Color> _chartColors;
        /// <summary>
        /// Arrow geometry in diagram coordinates, filled while the walls are drawn and read later
        /// by the paint callback.
        /// </summary>
        private List<TopViewWallArrowData> _wallArrows;

        private readonly Color _loadcolor = Color.Red;
        private readonly Color _wallcolor = Color.Gray;
        /// <summary>
        /// Used for both beams and struts.
        /// </summary>
        private readonly Color _anchorcolor = Color.FromArgb(140, 70, 78);
        private readonly Color _arrowcolor = Color.Blue;

        private const int lineWidth = 4;

        private KReaChart chart;

        public KReaChart Chart { get => chart; }

        /// <summary>
        /// When true, axis titles, wall labels, the wall arrow and all phase actions are left out,
        /// and the chart margins are tighter.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Appearence")]
        [System.ComponentModel.Description("Define if the light mode is active (without Axis titles, wall names, etc...)")]
        public bool LightMode { get; set; } = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires the chart once: the popup action, no default titles, and the arrow painter that
        /// runs on every chart paint.
        /// </summary>
        public TopViewGraphicControl()
        {
            InitializeComponent();

            chart.SetPopupAction(GuiTools.ChartPopupAction);

            chart.Chart.Titles.Clear();

            // Set custom paint action for wall arrows
            chart.SetCustomPaintAction(DrawWallArrowsOnChart);
        }

        /// <summary>
        /// Converts each stored arrow from diagram to screen coordinates at paint time, so arrows
        /// follow zooming and scrolling without rebuilding the series. An arrow is skipped when
        /// either end has no screen position.
        /// </summary>
        private void DrawWallArrowsOnChart(CustomChartPaintEventArgs args)
        {
            if (_wallArrows == null || _wallArrows.Count == 0)
                return;

            using (Pen arrowBackPen = new Pen(_arrowcolor, 2))
            using (SolidBrush arrowFrontBrush = new SolidBrush(_arrowcolor))
            using (SolidBrush backgroundBrush = new SolidBrush(Color.FromArgb(200, Color.White)))
            {
                foreach (var arrow in _wallArrows)
                {
                    var start = ChartDrawingHelper.DiagramToScreen(args.Diagram, arrow.StartX, arrow.StartY);
                    var end = ChartDrawingHelper.DiagramToScreen(args.Diagram, arrow.EndX, arrow.EndY);

                    if (start.HasValue && end.HasValue)
                    {
                        // The last argument, 10, is passed as the arrowhead size to the drawing
                        // helper.
                        ChartDrawingHelper.DrawArrowLine(args.Graphics, arrowBackPen, start.Value, end.Value, 10);
                    }
                }
            }
        }

        /// <summary>
        /// Styles the crosshair, tooltips and axes, with labels at two decimals and axis titles
        /// carrying the length unit. It returns false when the chart has no diagram, and
        /// DrawTopView then skips colouring, zooming and scaling.
        /// </summary>
        bool InitChart(ChartControl chartControl, string unitLabel)
        {

            chartControl.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            chartControl.ToolTipOptions.ShowForSeries = true;

            chartControl.CrosshairOptions.ShowArgumentLine = true;
            chartControl.CrosshairOptions.ShowValueLine = true;
            chartControl.CrosshairOptions.LinesMode = CrosshairLinesMode.CursorCrossing;
            chartControl.CrosshairOptions.ShowValueLabels = true;
            chartControl.CrosshairOptions.ShowArgumentLabels = true;
            chartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            chartControl.CrosshairOptions.ShowCrosshairLabels = false;
            chartControl.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.Gray;
            chartControl.CrosshairOptions.ArgumentLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            chartControl.CrosshairOptions.ValueLineColor = System.Drawing.Color.Gray;
            chartControl.CrosshairOptions.ValueLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            chartControl.CrosshairOptions.HighlightPoints = false;

            XYDiagram xyd = (XYDiagram)chartControl.Diagram;

            if (xyd == null)
                return false;

            // The primary Y axis is hidden; the secondary Y axes carry the Y title and labels.
            xyd.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;

            if (xyd.SecondaryAxesY.Count > 0)
            {
                for (int i = 0; i < xyd.SecondaryAxesY.Count; i++)
                {
                    xyd.SecondaryAxesY[i].CrosshairAxisLabelOptions.Pattern = "{V:F2}";
                    xyd.SecondaryAxesY[i].Title.Text = "Y" + " [" + unitLabel + "]";
                    xyd.SecondaryAxesY[i].Label.TextPattern = "{V:F2}";
                    xyd.SecondaryAxesY[i].Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                    xyd.SecondaryAxesY[i].Title.Position = AxisTitlePosition.Outside;
                    xyd.SecondaryAxesY[i].Title.Alignment = System.Drawing.StringAlignment.Center;

                    if (LightMode)
                        xyd.SecondaryAxesY[i].Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }
            }

            xyd.AxisX.CrosshairAxisLabelOptions.Pattern = "{V:F2}";
            xyd.AxisX.Title.Text = "X" + " [" + unitLabel + "]";
            xyd.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyd.AxisX.Label.TextPattern = "{V:F2}";
            xyd.AxisX.Title.Position = AxisTitlePosition.Outside;
            xyd.AxisX.Title.Alignment = System.Drawing.StringAlignment.Center;

            if (LightMode)
                xyd.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;

            if (xyd.SecondaryAxesX.Count > 0)
            {
                for (int i = 0; i < xyd.SecondaryAxesX.Count; i++)
                {
                    xyd.SecondaryAxesX[i].CrosshairAxisLabelOptions.Pattern = "{V:F2}";
                    xyd.SecondaryAxesX[i].Title.Text = "X"; // dummy to add width to the axis
                    xyd.SecondaryAxesX[i].Label.TextPattern = "{V:F2}";

                    if (LightMode)
                        xyd.SecondaryAxesX[i].Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }
            }

            return true;
        }

        /// <summary>
        /// Always stores its arguments first, so a later resize redraws with the newest data.
        /// Projects that are not 3D, or a null project, only get a cleared chart and a localized
        /// "not available" title.
        /// </summary>
        public void RefreshTopView(Project project, Structure3D structure3D,  Phase phase, KReaBusinessLibrary.Resultats.Services.CoordinatesKey? resultPosition, int? currentWall = null)
        {
            _currentProject = project;
            _currentPhase = phase;
            _resultPosition = resultPosition;
            _currentWall = currentWall;
            _structure3D = structure3D;

            if (project == null || project.ProjectOptions?.TypeProjet != EnumTypeProjet.Projet3D)
            {
                chart.ClearLine();
                chart.SetTitle(Project.Localizer["TopViewGraphicControl.NotAvailableForProjectType", LocalizedGroup.MainFormUi]);
                return;
            }

            DrawTopView();
        }

        /// <summary>
        /// Clears the chart and rebuilds it from the stored fields. Walls are drawn first, then
        /// actions, then the axes are styled and the view is fitted to the collected bounds.
        /// </summary>
        void DrawTopView()
        {
            // A control with no width, for example while it is being laid out, is left untouched.
            if (Width <= 0)
                return;

            chart.ClearLine();

            // Both lists are replaced before the null check below, so an empty structure also
            // leaves no stale colours or arrows.
            _chartColors = new List<Color>();
            _wallArrows = new List<TopViewWallArrowData>();

            if (_structure3D == null)
                return;

            // Any exception while drawing is reported in the chart title, except in light mode,
            // where the chart is simply left as far as it got.
            try
            {
                Bounds bounds = new();

                DrawWalls(_structure3D, bounds);

                if (_currentPhase != null && !LightMode)
                {
                    DrawActiveActions(bounds);
                }

                chart.SetTitle(string.Empty);

                // Assumes _currentProject is set whenever _structure3D is, which RefreshTopView
                // does for 3D projects.
                if (InitChart(chart.Chart, _currentProject.GetUnitLabel(EnumDataType.Length)))
                {
                    chart.SetLineColors(_chartColors.ToArray());

                    chart.EnableZoomingAndScrolling(true);

                    // Light mode uses small top and bottom margins and smaller numbers for
                    // OrthonormalizeGraph than the normal view's 80 and 55.
                    if (LightMode)
                    {
                        ((XYDiagram2D)chart.Chart.Diagram).Margins.Top = 5;
                        ((XYDiagram2D)chart.Chart.Diagram).Margins.Bottom = 5;
                        chart.OrthonormalizeGraph(bounds, false, 50, 29);
                    }
                    else
                        chart.OrthonormalizeGraph(bounds, false, 80, 55);
                }
            }
            catch (Exception ex)
            {
                if (!LightMode)
                    chart.SetTitle(Project.Localizer["TopViewGraphicControl.DisplayError", LocalizedGroup.MainFormUi] + ": " + ex.Message);
            }

            // Forces a repaint, which also runs DrawWallArrowsOnChart with the newly built arrow
            // list.
            this.chart.Invalidate();
        }

        /// <summary>
        /// Adds one arrow across the wall, sized from the whole structure so it stays visible at
        /// any model scale. Example: nodes spanning 20 by 10 give modelSize 20, arrowLength 2 and
        /// offset 0.8. For a wall from (0,0) to (10,0), the direction is (1,0), the perpendicular
        /// is (0,1) and the midpoint is (5,0), so the arrow runs from (5,0.8) to (5,-1.2).
        /// </summary>
        private void AddArrowOnWall(WallStructure wall, Structure3D structure)
        {
            // Enumerable.Max and Min throw on an empty node list; DrawTopView's catch then shows
            // the error title.
            double xmax = structure.Nodes.Select(p => p.X.ValueForChartControl).Max();
            double xmin = structure.Nodes.Select(p => p.X.ValueForChartControl).Min();
            double ymax = structure.Nodes.Select(p => p.Y.ValueForChartControl).Max();
            double ymin = structure.Nodes.Select(p => p.Y.ValueForChartControl).Min();

            double xLength = xmax - xmin;
            double yLength = ymax - ymin;
            double modelSize = Math.Max(xLength, yLength);

            double node1X = wall.Node1.X.ValueForChartControl;
            double node1Y = wall.Node1.Y.ValueForChartControl;
            double node2X = wall.Node2.X.ValueForChartControl;
            double node2Y = wall.Node2.Y.ValueForChartControl;

            double midX = (node1X + node2X) / 2.0;
            double midY = (node1Y + node2Y) / 2.0;

            // Use result position if available
            if (_resultPosition.HasValue)
            {
                midX = _resultPosition.Value.X;
                midY = _resultPosition.Value.Y;
            }

            double dx = node2X - node1X;
            double dy = node2Y - node1Y;
            double wallLength = Math.Sqrt(dx * dx + dy * dy);

            // Walls shorter than 0.01 chart units get no arrow, which also avoids dividing by a
            // near-zero length below.
            if (wallLength < 0.01)
                return;

            // Unit direction along the wall
            double normalX = dx / wallLength;
            double normalY = dy / wallLength;

            // Left perpendicular: (-normalY, normalX)
            double perpX = -normalY;
            double perpY = normalX;

            double arrowLength = modelSize / 10.0;
            // 40% of the arrow lies on the left side of the wall and 60% on the right.
            double arrowOffset = arrowLength * 0.4;

            // Arrow crosses the wall from its left side to its right side
            double startX = midX + perpX * arrowOffset;
            double startY = midY + perpY * arrowOffset;
            double endX = midX - perpX * (arrowLength - arrowOffset);
            double endY = midY - perpY * (arrowLength - arrowOffset);

            _wallArrows.Add(new TopViewWallArrowData
            {
                MidX = midX,
                MidY = midY,
                StartX = startX,
                StartY = startY,
                EndX = endX,
                EndY = endY
            });
        }

        /// <summary>
        /// Draws one grey line and, outside light mode, one text label per wall, and expands the
        /// bounds with both end nodes. The arrow goes only on the wall whose number matches the
        /// explicit wall argument, or the project's current wall when none was given.
        /// </summary>
        void DrawWalls(Structure3D structure, Bounds bounds)
        {
            var walls = Structure3DHelper.GetStructureWalls(structure);
            int currentWallNumber = _currentWall ?? _currentProject.CurrentWall;

            foreach (var wall in walls)
            {
                if (wall.Number == currentWallNumber && !LightMode)
                {
                    AddArrowOnWall(wall, structure);
                }

                double x1 = wall.Node1.X.ValueForChartControl;
                double y1 = wall.Node1.Y.ValueForChartControl;
                double x2 = wall.Node2.X.ValueForChartControl;
                double y2 = wall.Node2.Y.ValueForChartControl;

                bounds.ExpandTo(x1, y1);
                bounds.ExpandTo(x2, y2);

                // Each pair lists Y before X, the same order used by the beam and strut lines.
                double[][] points = new double[][]
                {
                    new double[] { y1, x1 },
                    new double[] { y2, x2 }
                };

                string wallLabel = Project.Localizer["EnumScreenAction.Screen", LocalizedGroup.Enums];
                string wallLineLabel = $"{wallLabel} {wall.Number}";

                // The colour is appended right after the line so both lists stay in the same
                // order.
                chart.AddLine(EnumDataType.Length, EnumDataType.Length, wallLineLabel, points, DashStyle.Solid, lineWidth);
                _chartColors.Add(_wallcolor);

                if (!LightMode)
                    AddTextAtPoint(wallLineLabel, (x1 + x2) / 2, (y1 + y2) / 2);
            }
        }

        /// <summary>
        /// Draws struts, then beams, then surcharges. Nothing is drawn without a parent phasing,
        /// which GetActionsOfType needs. An exception in one group is swallowed and stops the
        /// groups after it, while walls already drawn stay.
        /// </summary>
        void DrawActiveActions(Bounds bounds)
        {
            if (_currentPhase?.ParentPhasage == null)
                return;

            try
            {
                DrawButons(bounds);
                DrawPoutres(bounds);
                DrawSurcharges(bounds);
            }
            catch { }
        }

        /// <summary>
        /// Collects beams and rigid piles active at the current phase, and draws only the entries
        /// that are ActionPoutre3D.
        /// </summary>
        void DrawPoutres(Bounds bounds)
        {
            var poutres = GetActionsOfType(EnumActions.Poutre3D);
            poutres.AddRange(GetActionsOfType(EnumActions.PieuRigide3D));

            foreach (var action in poutres)
            {
                if (action is ActionPoutre3D poutre)
                    DrawPoutre(poutre, bounds);
            }
        }

        /// <summary>
        /// Actions flagged with an error are not drawn and do not expand the bounds. The line runs
        /// between the two nodes' global X and Y coordinates.
        /// </summary>
        void DrawPoutre(ActionPoutre3D poutre, Bounds bounds)
        {
            if (poutre.HasError)
                return;

            double x1 = poutre.Noeud1.GlobalX.ValueForChartControl;
            double y1 = poutre.Noeud1.GlobalY.ValueForChartControl;
            double x2 = poutre.Noeud2.GlobalX.ValueForChartControl;
            double y2 = poutre.Noeud2.GlobalY.ValueForChartControl;

            bounds.ExpandTo(x1, y1);
            bounds.ExpandTo(x2, y2);

            double[][] points = new double[][]
            {
                new double[] { y1, x1 },
                new double[] { y2, x2 }
            };

            // Rigid piles drawn here also get the beam label.
            string poutreLabel = Project.Localizer["EnumActions.Poutre3D", LocalizedGroup.Enums];
            string poutreLineLabel = $"{poutreLabel} {poutre.NumeroAction}";

            chart.AddLine(EnumDataType.Length, EnumDataType.Length, poutreLineLabel, points, DashStyle.Solid, lineWidth);
            _chartColors.Add(_anchorcolor);
        }

        /// <summary>
        /// Collects struts and bracing jacks active at the current phase, and draws only the
        /// entries that are ActionButon3D.
        /// </summary>
        void DrawButons(Bounds bounds)
        {
            var butons = GetActionsOfType(EnumActions.Buton3D);
            butons.AddRange(GetActionsOfType(EnumActions.BracingJack3D));

            foreach (var action in butons)
            {
                if (action is ActionButon3D buton)
                    DrawButon(buton, bounds);
            }
        }

        /// <summary>
        /// Same drawing as a beam: lines with an error are skipped, and a valid one adds one
        /// anchor-coloured line between the nodes' global coordinates.
        /// </summary>
        void DrawButon(ActionButon3D buton, Bounds bounds)
        {
            if (buton.HasError)
                return;

            double x1 = buton.Noeud1.GlobalX.ValueForChartControl;
            double y1 = buton.Noeud1.GlobalY.ValueForChartControl;
            double x2 = buton.Noeud2.GlobalX.ValueForChartControl;
            double y2 = buton.Noeud2.GlobalY.ValueForChartControl;

            bounds.ExpandTo(x1, y1);
            bounds.ExpandTo(x2, y2);

            double[][] points = new double[][]
            {
                new double[] { y1, x1 },
                new double[] { y2, x2 }
            };

            string butonLabel = Project.Localizer["EnumActions.ActionButon3D", LocalizedGroup.Enums];
            string butonLineLabel = $"{butonLabel} {buton.NumeroAction}";

            chart.AddLine(EnumDataType.Length, EnumDataType.Length, butonLineLabel, points, DashStyle.Solid, lineWidth);
            _chartColors.Add(_anchorcolor);
        }

        /// <summary>
        /// foreach casts each returned action to ActionSurchargeBoussinesq3D, so every surcharge
        /// action must be of that type.
        /// </summary>
        void DrawSurcharges(Bounds bounds)
        {
            var surcharges = GetActionsOfType(EnumActions.Surcharge3D);

            foreach (ActionSurchargeBoussinesq3D boussinesq in surcharges)
            {
                DrawBoussinesqSurcharge(boussinesq, bounds);
            }
        }

        /// <summary>
        /// Draws the surcharge as a filled rectangle with corners A and B. A range-area series gets
        /// two points, at X = XA and X = XB, each spanning YA to YB. Unlike the line helpers, the
        /// point argument here is X and the values are Y.
        /// </summary>
        void DrawBoussinesqSurcharge(ActionSurchargeBoussinesq3D boussinesq, Bounds bounds)
        {
            double x1 = boussinesq.XA.ValueForChartControl;
            double y1 = boussinesq.YA.ValueForChartControl;
            double x2 = boussinesq.XB.ValueForChartControl;
            double y2 = boussinesq.YB.ValueForChartControl;

            bounds.ExpandTo(x1, y1);
            bounds.ExpandTo(x2, y2);

            string surchargeLabel = $"Boussinesq {boussinesq.NumeroAction}";
            var series = new Series() { Name = surchargeLabel };

            series.Points.Add(new SeriesPoint(x1, [y1, y2]));
            series.Points.Add(new SeriesPoint(x2, [y1, y2]));
            RangeAreaSeriesView rangeAreaView = new RangeAreaSeriesView();
            series.View = rangeAreaView;

            chart.Chart.Series.Add(series);
            _chartColors.Add(_loadcolor);
        }


        /// <summary>
        /// Puts a label on the chart as a one-point series whose marker is tiny and transparent, so
        /// only the label text shows.
        /// </summary>
        private void AddTextAtPoint(string text, double x, double y)
        {
            // Create a point series with a tiny transparent marker
            var point_series = new Series($"Text_{text}_{x}_{y}", ViewType.Point);
            point_series.ShowInLegend = false;

            // Configure the series
            point_series.ArgumentScaleType = ScaleType.Numerical;
            point_series.ValueScaleType = ScaleType.Numerical;
            point_series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

            // Configure the point series view
            PointSeriesView pointView = (PointSeriesView)point_series.View;
            pointView.PointMarkerOptions.Kind = MarkerKind.Circle;
            pointView.PointMarkerOptions.Size = 1;
            pointView.Color = Color.Transparent;

            // Add a single point at the specified coordinates
            SeriesPoint point = new SeriesPoint(x, [y]);
            point.Tag = text;
            point_series.Points.Add(point);

            // Configure point labels
            point_series.Label.TextPattern = text;
            point_series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
            point_series.Label.Font = new System.Drawing.Font(Customizer.DefaultFont.FontFamily, Customizer.DefaultFont.Size, System.Drawing.FontStyle.Regular);
            point_series.Label.TextColor = Color.Black;
            point_series.Label.BackColor = Color.FromArgb(200, Color.Transparent);

            // Add the series to the chart
            chart.Chart.Series.Add(point_series);
            // A colour is added for this series too, so _chartColors keeps one entry per series.
            _chartColors.Add(_wallcolor);
        }

        /// <summary>
        /// Callers use AddRange on the result. Assumes _currentPhase and its ParentPhasage are set,
        /// which DrawActiveActions checks before calling.
        /// </summary>
        private List<KReaAction> GetActionsOfType(EnumActions actionType)
        {
            return ActionHelper.GetActionsActivesAtPhase(_currentPhase.ParentPhasage, actionType, _currentPhase, true);
        }

        /// <summary>
        /// Every size change rebuilds the whole view, so the scaling from OrthonormalizeGraph
        /// matches the new size.
        /// </summary>
        private void TopViewGraphicControl_SizeChanged(object sender, EventArgs e)
        {
            DrawTopView();
        }
        /// <summary>
        /// The chart fills the control and receives the mouse, so double-clicks are re-raised as
        /// the control's own event for handlers attached to it.
        /// </summary>
        private void chart_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Stored references and lists are released only inside the components check; base.Dispose
        /// then releases the control and its child controls, including the chart.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _structure3D = null;
                _currentProject = null;
                _currentPhase = null;
                _resultPosition = null;
                _currentWall = null;
                _chartColors?.Clear();
                _chartColors = null;
                _wallArrows?.Clear();
                _wallArrows = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the chart docked to fill the control and hooks the double-click and resize
        /// handlers that drive forwarding and redraws.
        /// </summary>
        private void InitializeComponent()
        {
            chart = new KReaChart();
            SuspendLayout();

            // chart
            chart.Dock = DockStyle.Fill;
            chart.IsPopupMenuActivated = true;
            chart.Location = new Point(0, 0);
            chart.MouseDoubleClick += chart_MouseDoubleClick;
            chart.Name = "chart";
            chart.Size = new Size(800, 600);
            chart.TabIndex = 0;

            // TopViewGraphicControl
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chart);
            Name = "TopViewGraphicControl";
            Size = new Size(800, 600);
            SizeChanged += TopViewGraphicControl_SizeChanged;
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Arrow endpoints and anchor point in diagram units, converted to screen pixels only when the
    /// chart is painted.
    /// </summary>
    internal class TopViewWallArrowData
    {
        public double MidX { get; set; }
        public double MidY { get; set; }
        public double StartX { get; set; }
        public double StartY { get; set; }
        public double EndX { get; set; }
        public double EndY { get; set; }
    }
}
