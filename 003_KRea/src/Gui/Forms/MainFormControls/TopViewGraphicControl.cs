/*
 * Draws a plan view of a 3D structure on a KReaChart: walls as gray line series, active supports
 * as colored lines, Boussinesq surcharges as red range areas, and names as text labels.
 * RefreshTopView stores the project, phase, structure and display options in fields, and
 * DrawTopView then clears the chart and rebuilds every series from those fields; a resize reruns
 * DrawTopView with the same fields. Each series added appends one color to _chartColors, and the
 * list goes to SetLineColors once drawing ends, so colors stay in the order the series were added.
 * The current-wall arrow is only computed during drawing, in diagram units, into _wallArrows; the
 * custom paint callback converts it to screen points and draws it on each paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats.Services;

namespace KRea.Gui.Forms.MainFormControls;

/// <summary>
/// User control holding one KReaChart that fills it, redrawn from the fields set by RefreshTopView.
/// </summary>
public class TopViewGraphicControl : UserControl
{
    // Properties
    public KReaChart Chart => chart;

    /// <summary>
    /// When true, the view skips the current-wall arrow, wall and support names, axis titles, all
    /// phase actions and the error title, and uses smaller chart margins.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Appearence")]
    [System.ComponentModel.Description("Define if the light mode is active (without Axis titles, wall names, etc...)")]
    public bool LightMode { get; set; } = false;

    private System.ComponentModel.IContainer components = null;

    private KReaChart chart;
    /// <summary>
    /// The fields from here down are written only by RefreshTopView and read on every redraw,
    /// including the redraw on resize.
    /// </summary>
    private Project _currentProject;
    private Phase _currentPhase;
    /// <summary>
    /// When set, this position replaces the wall midpoint as the anchor point of the current-wall
    /// arrow.
    /// </summary>
    private CoordinatesKey? _resultPosition;
    /// <summary>
    /// When non-null, this overrides the project's CurrentWall when choosing which wall gets the
    /// arrow.
    /// </summary>
    private int? _currentWall;
    private bool _showWallArrow = true;
    private Structure3D _structure3D;

    /// <summary>
    /// One color per series added during a draw, in the same order as the series.
    /// </summary>
    private List<Color> _chartColors;
    /// <summary>
    /// Rebuilt on each draw and read by DrawWallArrowsOnChart on every paint.
    /// </summary>
    private List<TopViewWallArrowData> _wallArrows; // Storage for wall arrows

    private readonly Color _loadcolor = Color.Red;
    private readonly Color _wallcolor = Color.Gray;
    /// <summary>
    /// Shared color for every support type (butons, tie rods, beams, braces).
    /// </summary>
    private readonly Color _anchorcolor = Color.FromArgb(140, 70, 78);
    private readonly Color _arrowcolor = Color.Blue; // Arrow color
    /// <summary>
    /// Width of wall and support lines; the arrow pen uses half of it, 4 / 2f = 2.
    /// </summary>
    private const int lineWidth = 4;

    public TopViewGraphicControl()
    {
        // Must run first because it creates the chart that the next calls configure.
        InitializeComponent();

        chart.SetPopupAction(GuiTools.ChartPopupAction);
        chart.Chart.Titles.Clear();
        // Register custom paint event
        chart.SetCustomPaintAction(DrawWallArrowsOnChart);
    }

    /// <summary>
    /// Draws the stored wall arrows on the chart
    /// </summary>
    private void DrawWallArrowsOnChart(CustomChartPaintEventArgs args)
    {
        // A paint can arrive before the first draw or after Dispose has nulled the list, so both
        // cases just return.
        if (_wallArrows == null || _wallArrows.Count == 0)
            return;

        // Get DevExpress paint event args
        if (args.PaintEventArgs is not DXCustomPaintEventArgs dxArgs)
            return;

        // The pen and brush are disposed at the end of each paint because a new set is made every
        // time.
        using var arrowPen = new Pen(_arrowcolor, lineWidth / 2f);
        using var arrowBrush = new SolidBrush(_arrowcolor);

        // Semi-transparent background for text readability
        using var backgroundBrush = new SolidBrush(Color.FromArgb(200, Color.White));

        // Arrows are kept in diagram coordinates and converted on each paint against the current
        // diagram; an arrow whose start or end fails to convert is skipped.
        foreach (var arrow in _wallArrows)
        {
            // Convert diagram coordinates to screen coordinates
            var startScreen = ChartDrawingHelper.DiagramToScreen(args.Diagram, arrow.StartX, arrow.StartY);
            var endScreen = ChartDrawingHelper.DiagramToScreen(args.Diagram, arrow.EndX, arrow.EndY);

            // Draw arrow
            if (startScreen.HasValue && endScreen.HasValue)
                ChartDrawingHelper.DrawArrowLine(dxArgs.Cache, arrowPen, startScreen.Value, endScreen.Value, arrowHeadSize: 10);
        }
    }

    /// <summary>
    /// Sets tooltips, crosshair, two-decimal axis labels and unit-bearing axis titles. Returns
    /// false when the diagram is not an XYDiagram, and DrawTopView then skips colors, zooming and
    /// orthonormalization.
    /// </summary>
    private bool InitChart(ChartControl chartControl, string unitLabel)
    {
        // ToolTips
        chartControl.ToolTipEnabled = DefaultBoolean.True;
        chartControl.ToolTipOptions.ShowForSeries = true; // Show tooltips for series points

        // Crosshair
        chartControl.CrosshairOptions.ShowArgumentLine = true; // Show vertical line
        chartControl.CrosshairOptions.ShowValueLine = true; // Show horizontal lines
        chartControl.CrosshairOptions.LinesMode = CrosshairLinesMode.ShowAll; // Show all crosshair lines
        chartControl.CrosshairOptions.ShowValueLabels = true; // Show labels on value axes
        chartControl.CrosshairOptions.ShowArgumentLabels = true; // Show labels on argument axis
        chartControl.Legend.Visibility = DefaultBoolean.False;
        // Crosshair lines and axis labels show, but the floating crosshair label box stays hidden.
        chartControl.CrosshairOptions.ShowCrosshairLabels = false; // Hide crosshair labels

        chartControl.CrosshairOptions.ArgumentLineColor = Color.Gray;
        chartControl.CrosshairOptions.ArgumentLineStyle.DashStyle = DashStyle.Dash;
        chartControl.CrosshairOptions.ValueLineColor = Color.Gray;
        chartControl.CrosshairOptions.ValueLineStyle.DashStyle = DashStyle.Dash;
        chartControl.CrosshairOptions.HighlightPoints = false;

        // Everything above applies to any diagram type; everything below needs an XY diagram.
        if (chartControl.Diagram is not XYDiagram xyDiagram) return false;

        // The primary Y axis is hidden, so the Y title and labels go on the secondary Y axes only.
        xyDiagram.AxisY.Visibility = DefaultBoolean.False;

        if (xyDiagram.SecondaryAxesY.Count > 0)
        {
            for (int i = 0; i < xyDiagram.SecondaryAxesY.Count; i++)
            {
                // "{V:F2}" prints two decimals, e.g. 3.14159 shows as 3.14.
                xyDiagram.SecondaryAxesY[i].CrosshairAxisLabelOptions.Pattern = "{V:F2}";
                xyDiagram.SecondaryAxesY[i].Title.Text = "Y [" + unitLabel + "]";
                xyDiagram.SecondaryAxesY[i].Label.TextPattern = "{V:F2}";
                xyDiagram.SecondaryAxesY[i].Title.Visibility = DefaultBoolean.True;
                xyDiagram.SecondaryAxesY[i].Title.Position = AxisTitlePosition.Near;
                xyDiagram.SecondaryAxesY[i].Title.Alignment = StringAlignment.Center;
                // In LightMode the title made visible just above is hidden again.
                if (LightMode) xyDiagram.SecondaryAxesY[i].Title.Visibility = DefaultBoolean.False;
            }
        }

        xyDiagram.AxisX.CrosshairAxisLabelOptions.Pattern = "{V:F2}";
        xyDiagram.AxisX.Title.Text = "X [" + unitLabel + "]";
        xyDiagram.AxisX.Title.Visibility = DefaultBoolean.True;
        xyDiagram.AxisX.Label.TextPattern = "{V:F2}";
        xyDiagram.AxisX.Title.Position = AxisTitlePosition.Near;
        xyDiagram.AxisX.Title.Alignment = StringAlignment.Center;
        if (LightMode) xyDiagram.AxisX.Title.Visibility = DefaultBoolean.False;

        if (xyDiagram.SecondaryAxesX.Count > 0)
        {
            for (int i = 0; i < xyDiagram.SecondaryAxesX.Count; i++)
            {
                xyDiagram.SecondaryAxesX[i].CrosshairAxisLabelOptions.Pattern = "{V:F2}";
                // Secondary X axes get a plain "X" title with no unit.
                xyDiagram.SecondaryAxesX[i].Title.Text = "X";
                xyDiagram.SecondaryAxesX[i].Label.TextPattern = "{V:F2}";
                if (LightMode) xyDiagram.SecondaryAxesX[i].Title.Visibility = DefaultBoolean.False;
            }
        }

        return true;
    }

    /// <summary>
    /// Entry point for callers: stores every argument, even when the project turns out not to be
    /// 3D, so a later resize sees the same state.
    /// </summary>
    public void RefreshTopView(Project project, Structure3D structure3D, Phase phase = null, CoordinatesKey? resultPosition = null,
        int? currentWall = null, bool showWallArrow = true)
    {
        _currentProject = project;
        _currentPhase = phase;
        _resultPosition = resultPosition;
        _currentWall = currentWall;
        _showWallArrow = showWallArrow;
        _structure3D = structure3D;

        // A null project or null options also fails this test, so the chart is cleared and shows
        // the localized not-available title.
        if (project?.ProjectOptions?.TypeProjet != EnumTypeProjet.Projet3D)
        {
            chart.ClearLine();
            chart.SetTitle(Project.Localizer["TopViewGraphicControl.NotAvailableForProjectType"]);
            return;
        }

        DrawTopView();
    }

    /// <summary>
    /// Rebuilds the whole chart from the stored fields: walls first, then phase actions, then axis
    /// setup, colors and scaling.
    /// </summary>
    private void DrawTopView()
    {
        // With no width, nothing is cleared or drawn and the previous series stay on screen.
        if (Width <= 0)
            return;

        // Series, colors and arrows are reset together so that the colors keep matching the series
        // by index.
        chart.ClearLine();
        _chartColors = new List<Color>();
        _wallArrows = new List<TopViewWallArrowData>(); // Initialize wall arrows list

        // A null structure leaves an empty chart, and the previous title is not cleared.
        if (_structure3D == null)
            return;

        try
        {
            // Collects the extents of every drawn point, which OrthonormalizeGraph uses to size
            // the axes.
            var bounds = new Bounds();

            // Draw walls and calculate bounds
            DrawWalls(_structure3D, bounds);

            // Get active actions for current phase
            if (_currentPhase != null && !LightMode)
                DrawActiveActions(bounds);

            // Clears any earlier not-available or error title.
            chart.SetTitle(string.Empty);

            // The short-metre unit label from the project goes into the X and Y axis titles.
            if (InitChart(chart.Chart, _currentProject.GetUnitLabel(EnumDataType.MetreDistanceCourte)))
            {
                // Colors are applied only after every series exists, so the list is complete.
                chart.SetLineColors(_chartColors.ToArray());

                chart.EnableZoomingAndScrolling();

                if (LightMode)
                {
                    ((XYDiagram2D)chart.Chart.Diagram).Margins.Top = 5;
                    ((XYDiagram2D)chart.Chart.Diagram).Margins.Bottom = 5;
                    // LightMode uses smaller margins (50 and 29 against 80 and 55), matching its
                    // hidden axis titles.
                    chart.OrthonormalizeGraph(bounds, leftMargin: 50, bottomMargin: 29);
                }
                else
                    chart.OrthonormalizeGraph(bounds, leftMargin: 80, bottomMargin: 55);
            }
        }
        catch (Exception ex)
        {
            // The exception message is appended to a localized title; in LightMode the error shows
            // nothing, and any series added before it stay.
            if (!LightMode) chart.SetTitle(Project.Localizer["TopViewGraphicControl.DisplayError", LocalizedGroup.Gui] + ": " + ex.Message);
        }

        // Forces a repaint, which also runs the custom paint step that draws the wall arrows.
        chart.Invalidate();
    }

    /// <summary>
    /// Adds one arrow that crosses the wall at right angles, scaled to the whole structure.
    /// Example: nodes spanning X 0..20 and Y 0..10 give maxWallSize 20, arrowLength 2 and offset
    /// 0.8; for a wall from (0,0) to (10,0) the midpoint is (5,0) and the perpendicular is (0,1),
    /// so the arrow runs from (5,0.8) to (5,-1.2).
    /// </summary>
    private void AddArrowOnWall(WallStructure wall, Structure3D structure)
    {
        // Find max wall size for scaling
        var maxX = structure.Nodes.Select(p => p.X.ValueForChartControl).Max();
        var minX = structure.Nodes.Select(p => p.X.ValueForChartControl).Min();
        var maxY = structure.Nodes.Select(p => p.Y.ValueForChartControl).Max();
        var minY = structure.Nodes.Select(p => p.Y.ValueForChartControl).Min();

        // The larger of the structure's two spans sets the arrow size, so the arrow keeps the same
        // proportion on small and large structures.
        var width = maxX - minX;
        var height = maxY - minY;
        var maxWallSize = Math.Max(width, height);

        // Get wall mid point
        var x1 = wall.Node1.X.ValueForChartControl;
        var y1 = wall.Node1.Y.ValueForChartControl;
        var x2 = wall.Node2.X.ValueForChartControl;
        var y2 = wall.Node2.Y.ValueForChartControl;

        var midX = (x1 + x2) / 2.0;
        var midY = (y1 + y2) / 2.0;

        // The result position moves the arrow, but its direction still comes from the wall's
        // nodes.
        if (_resultPosition != null)
        {
            midX = _resultPosition.Value.X;
            midY = _resultPosition.Value.Y;
        }

        // Calculate wall direction vector (normalized)
        var dx = x2 - x1;
        var dy = y2 - y1;
        var wallLength = Math.Sqrt(dx * dx + dy * dy);

        // Walls shorter than 0.01 chart units get no arrow, which also avoids dividing by a
        // near-zero length.
        if (wallLength < 0.01)
            return; // Wall too small

        // Normalize direction
        var dirX = dx / wallLength;
        var dirY = dy / wallLength;

        // Calculate perpendicular vector (rotate 90° counter-clockwise)
        var perpX = -dirY;
        var perpY = dirX;

        // Arrow offset: perpendicular distance from wall
        var arrowLength = maxWallSize / 10; // Arrow size proportional to structure
        var arrowOffset = arrowLength * 0.4; // Distance perpendicular to wall

        // Arrow start point (perpendicular from wall midpoint)
        var startX = midX + perpX * arrowOffset;
        var startY = midY + perpY * arrowOffset;

        // Arrow end point (on the other side of the wall)
        var endX = midX - perpX * (arrowLength - arrowOffset);
        var endY = midY - perpY * (arrowLength - arrowOffset);

        // Store arrow data (will be drawn during CustomPaint event)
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

    private void DrawWalls(Structure3D structure, Bounds bounds)
    {
        var walls = structure.GetWalls();
        // An explicit wall from RefreshTopView wins; otherwise the project's current wall is used.
        var currentWall = _currentWall ?? _currentProject.CurrentWall;

        foreach (var wall in walls)
        {
            // Only the wall whose number matches gets an arrow, and only when arrows are on and
            // LightMode is off.
            if (_showWallArrow && wall.Number == currentWall && !LightMode)
                AddArrowOnWall(wall, structure);

            // Wall coordinates
            var x1 = wall.Node1.X.ValueForChartControl;
            var y1 = wall.Node1.Y.ValueForChartControl;
            var x2 = wall.Node2.X.ValueForChartControl;
            var y2 = wall.Node2.Y.ValueForChartControl;

            // Expand bounds
            bounds.ExpandTo(x1, y1);
            bounds.ExpandTo(x2, y2);

            // Each point is written value-first as { y, x }, the layout every AddLine call here
            // uses.
            var lineValues = new[]
            {
                new[] { y1, x1 },
                new[] { y2, x2 }
            };

            // The localized word plus the wall number gives the series name and also the label
            // text.
            var screenStr = Project.Localizer["EnumScreenAction.Screen", LocalizedGroup.Enums];
            var name = $"{screenStr} {wall.Number}";
            chart.AddLine(EnumDataType.MetreDistanceCourte, EnumDataType.MetreDistanceCourte, name, lineValues,
                DashStyle.Solid, lineWidth);

            // One color per AddLine keeps _chartColors in step with the series.
            _chartColors.Add(_wallcolor);

            // The wall name sits at the wall's midpoint.
            if (!LightMode) AddTextAtPoint(name, (x1 + x2) / 2, (y1 + y2) / 2);
        }
    }

    /// <summary>
    /// Draws supports and surcharges active at the current phase; it needs a phase that has a
    /// ParentPhasage.
    /// </summary>
    private void DrawActiveActions(Bounds bounds)
    {
        if (_currentPhase?.ParentPhasage == null)
            return;

        // Any exception here stops the remaining action types silently; series added before it
        // stay on the chart.
        try
        {
            // Get all active supports for current phase
            DrawButons(bounds);
            DrawTirantsLiaison(bounds);
            DrawPoutres(bounds);
            DrawBracons(bounds);

            // Draw soil surcharges
            DrawSurcharges(bounds);
        }
        catch
        {
            // Ignore drawing errors for actions
        }
    }

    private void DrawPoutres(Bounds bounds)
    {
        // Both action types are merged, but only items that are ActionPoutre3D get drawn; others
        // are skipped.
        var actions = GetActionsOfType(EnumActions.Poutre3D);
        actions.AddRange(GetActionsOfType(EnumActions.ActionPoutreMur));

        foreach (var action in actions)
        {
            if (action is ActionPoutre3D anchor)
                DrawPoutre(anchor, bounds);
        }
    }

    private void DrawPoutre(ActionPoutre3D poutre, Bounds bounds)
    {
        // Actions with errors add no series and no color, so the color list stays aligned.
        if (poutre.HasError)
            return;

        // Anchor spans from Node1 to Node2
        var x1 = poutre.Noeud1.GlobalX.ValueForChartControl;
        var y1 = poutre.Noeud1.GlobalY.ValueForChartControl;
        var x2 = poutre.Noeud2.GlobalX.ValueForChartControl;
        var y2 = poutre.Noeud2.GlobalY.ValueForChartControl;

        // Expand bounds
        bounds.ExpandTo(x1, y1);
        bounds.ExpandTo(x2, y2);

        var lineValues = new[]
        {
            new[] { y1, x1 },
            new[] { y2, x2 }
        };

        var name = poutre.DisplayName;
        chart.AddLine(EnumDataType.MetreDistanceCourte, EnumDataType.MetreDistanceCourte, name, lineValues, DashStyle.Solid, lineWidth);
        _chartColors.Add(_anchorcolor);
        // The label is skipped in LightMode or when the display name is blank.
        AddAnchorLabel(name, x1, y1, x2, y2);
    }

    private void DrawBracons(Bounds bounds)
    {
        var actions = GetActionsOfType(EnumActions.Bracon3D);
        foreach (var action in actions)
        {
            if (action is ActionBracon3D anchor)
                DrawBracon(anchor, bounds);
        }
    }

    /// <summary>
    /// A brace is drawn from its node to its footing point (SemelleX, SemelleY) rather than between
    /// two nodes.
    /// </summary>
    private void DrawBracon(ActionBracon3D bracon, Bounds bounds)
    {
        if (bracon.HasError) return;

        // Anchor spans from Node1 to Node2
        var x1 = bracon.Noeud.GlobalX.ValueForChartControl;
        var y1 = bracon.Noeud.GlobalY.ValueForChartControl;
        var x2 = bracon.SemelleX.ValueForChartControl;
        var y2 = bracon.SemelleY.ValueForChartControl;

        // Expand bounds
        bounds.ExpandTo(x1, y1);
        bounds.ExpandTo(x2, y2);

        var lineValues = new[]
        {
            new[] { y1, x1 },
            new[] { y2, x2 }
        };

        var name = bracon.DisplayName;

        chart.AddLine(EnumDataType.MetreDistanceCourte, EnumDataType.MetreDistanceCourte, name, lineValues, DashStyle.Solid, lineWidth);
        _chartColors.Add(_anchorcolor);

        AddAnchorLabel(name, x1, y1, x2, y2);
    }

    private void DrawButons(Bounds bounds)
    {
        // Both buton action types are drawn the same way, as long as they are ActionButon3D.
        var actions = GetActionsOfType(EnumActions.Buton);
        actions.AddRange(GetActionsOfType(EnumActions.ActionButonSchneebeli));
        foreach (var action in actions)
        {
            if (action is ActionButon3D anchor)
                DrawButon(anchor, bounds);
        }
    }
    private void DrawButon(ActionButon3D buton, Bounds bounds)
    {
        if (buton.HasError) return;

        // Anchor spans from Node1 to Node2
        var x1 = buton.Noeud1.GlobalX.ValueForChartControl;
        var y1 = buton.Noeud1.GlobalY.ValueForChartControl;
        var x2 = buton.Noeud2.GlobalX.ValueForChartControl;
        var y2 = buton.Noeud2.GlobalY.ValueForChartControl;

        // Expand bounds
        bounds.ExpandTo(x1, y1);
        bounds.ExpandTo(x2, y2);

        var lineValues = new[]
        {
            new[] { y1, x1 },
            new[] { y2, x2 }
        };

        var name = buton.DisplayName;

        chart.AddLine(EnumDataType.MetreDistanceCourte, EnumDataType.MetreDistanceCourte, name, lineValues, DashStyle.Solid, lineWidth);
        _chartColors.Add(_anchorcolor);

        AddAnchorLabel(name, x1, y1, x2, y2);
    }

    private void DrawTirantsLiaison(Bounds bounds)
    {
        var actions = GetActionsOfType(EnumActions.ActionTirantLiaison);
        foreach (var action in actions)
        {
            // Only ActionTirantLiaison3D items are drawn; other types returned for this action are
            // skipped.
            if (action is ActionTirantLiaison3D anchor)
                DrawTirantLiaison(anchor, bounds);
        }
    }
    private void DrawTirantLiaison(ActionTirantLiaison3D tirant, Bounds bounds)
    {
        if (tirant.HasError) return;

        // Anchor spans from Node1 to Node2
        var x1 = tirant.Noeud1.GlobalX.ValueForChartControl;
        var y1 = tirant.Noeud1.GlobalY.ValueForChartControl;
        var x2 = tirant.Noeud2.GlobalX.ValueForChartControl;
        var y2 = tirant.Noeud2.GlobalY.ValueForChartControl;

        // Expand bounds
        bounds.ExpandTo(x1, y1);
        bounds.ExpandTo(x2, y2);

        var lineValues = new[]
        {
            new[] { y1, x1 },
            new[] { y2, x2 }
        };

        var name = tirant.DisplayName;

        chart.AddLine(EnumDataType.MetreDistanceCourte, EnumDataType.MetreDistanceCourte, name, lineValues, DashStyle.Solid, lineWidth);
        _chartColors.Add(_anchorcolor);

        AddAnchorLabel(name, x1, y1, x2, y2);
    }

    private void DrawSurcharges(Bounds bounds)
    {
        var actions = GetActionsOfType(EnumActions.SurchargeBoussinesq);

        // The foreach casts each item, so an action of another type throws InvalidCastException,
        // which DrawActiveActions catches.
        foreach (ActionSurchargeBoussinesq3D boussinesq in actions)
        {
            DrawBoussinesqSurcharge(boussinesq, bounds);
        }
    }

    /// <summary>
    /// Fills the rectangle between corners A and B. Example: XA=0, YA=1, XB=4, YB=3 gives points at
    /// x=0 and x=4, each spanning y 1 to 3. Unlike the supports, there is no HasError check and no
    /// label.
    /// </summary>
    private void DrawBoussinesqSurcharge(ActionSurchargeBoussinesq3D boussinesq, Bounds bounds)
    {
        // Get rectangle coordinates
        var x1 = boussinesq.XA.ValueForChartControl;
        var y1 = boussinesq.YA.ValueForChartControl;
        var x2 = boussinesq.XB.ValueForChartControl;
        var y2 = boussinesq.YB.ValueForChartControl;

        // Expand bounds
        bounds.ExpandTo(x1, y1);
        bounds.ExpandTo(x2, y2);

        // Draw as filled range area
        var name = $"Boussinesq {boussinesq.NumeroAction}";

        // Create a series for the rectangle
        var series = new Series
        {
            Name = name
        };

        // Add rectangle points
        series.Points.Add(new SeriesPoint(x1, y1, y2)); // Left side
        series.Points.Add(new SeriesPoint(x2, y1, y2)); // Right side

        var seriesView = new RangeAreaSeriesView
        {
        };
        series.View = seriesView;

        chart.Chart.Series.Add(series);
        // Red color for this range-area series.
        _chartColors.Add(_loadcolor);
    }

    private void AddAnchorLabel(string name, double x1, double y1, double x2, double y2)
    {
        // Add label at midpoint
        if (LightMode || string.IsNullOrWhiteSpace(name))
            return;

        AddTextAtPoint(name, (x1 + x2) / 2, (y1 + y2) / 2);
    }

    /// <summary>
    /// Adds a point series whose 1-pixel marker is transparent, so only its label shows. The series
    /// name includes the text and coordinates, so labels at different places get different names.
    /// </summary>
    private void AddTextAtPoint(string text, double x, double y)
    {
        // Create a transparent series with just the text label
        var series = new Series($"Text_{text}_{x}_{y}", ViewType.Point)
        {
            ShowInLegend = false,
            ArgumentScaleType = ScaleType.Numerical,
            ValueScaleType = ScaleType.Numerical,
            LabelsVisibility = DefaultBoolean.True
        };

        var stylePoint = (PointSeriesView)series.View;
        stylePoint.PointMarkerOptions.Kind = MarkerKind.Circle;
        stylePoint.PointMarkerOptions.Size = 1;
        stylePoint.Color = Color.Transparent;

        // Add a single point at the specified coordinates
        series.Points.Add(new SeriesPoint(x, y) { Tag = text });

        // Configure label
        series.Label.TextPattern = text;
        // Default overlap handling lets the chart move labels that collide.
        series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
        series.Label.Font = new Font(Customization.Customizer.DefaultFont.FontFamily, Customization.Customizer.DefaultFont.Size, FontStyle.Regular);
        series.Label.TextColor = Color.Black;
        // Alpha 200 applied to Transparent still yields a transparent label background.
        series.Label.BackColor = Color.FromArgb(200, Color.Transparent);

        chart.Chart.Series.Add(series);
        // The label series also takes a color entry, so the color list keeps one entry per series.
        _chartColors.Add(_wallcolor);
    }

    private List<KReaAction> GetActionsOfType(EnumActions actionType)
    {
        // includeDefault asks for default actions as well as those set for this phase.
        return ActionHelper.GetActionsActivesAtPhase(actionType, _currentPhase, includeDefault: true);
    }

    /// <summary>
    /// Resizing redraws only for a 3D project; before the first RefreshTopView the project is null
    /// and nothing happens.
    /// </summary>
    private void TopViewGraphicControl_SizeChanged(object sender, EventArgs e)
    {
        if (_currentProject?.ProjectOptions?.TypeProjet != EnumTypeProjet.Projet3D)
            return;

        DrawTopView();
    }

    private void Chart_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        // Raises the chart's double-click as this control's own event, so handlers on the control
        // receive it.
        OnMouseDoubleClick(e);
    }

    protected override void Dispose(bool disposing)
    {
        // References and lists are released only inside this components check; base.Dispose always
        // runs.
        if (disposing && components != null)
        {
            _structure3D = null;
            _currentProject = null;
            _currentPhase = null;
            _resultPosition = null;
            _currentWall = null;
            _chartColors?.Clear();
            _chartColors = null;
            _wallArrows?.Clear(); // Clear wall arrows
            _wallArrows = null;
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the chart and wires the chart double-click and the control's SizeChanged handlers.
    /// </summary>
    private void InitializeComponent()
    {
        chart = new KReaChart();
        SuspendLayout();
        // 
        // chart
        // 
        chart.Dock = DockStyle.Fill;
        chart.IsPopupMenuActivated = true;
        chart.Location = new Point(0, 0);
        chart.Name = "chart";
        chart.Size = new Size(800, 600);
        chart.TabIndex = 0;
        chart.MouseDoubleClick += Chart_MouseDoubleClick;

        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(chart);
        Name = "TopViewGraphicControl";
        Size = new Size(800, 600);
        SizeChanged += TopViewGraphicControl_SizeChanged;
        ResumeLayout(false);
    }
}

/// <summary>
/// Data structure for wall arrow visualization
/// </summary>
class TopViewWallArrowData
{
    public double MidX { get; set; }
    public double MidY { get; set; }
    /// <summary>
    /// Start and end points in diagram units, converted to screen points at paint time.
    /// </summary>
    public double StartX { get; set; }
    public double StartY { get; set; }
    public double EndX { get; set; }
    public double EndY { get; set; }
}
