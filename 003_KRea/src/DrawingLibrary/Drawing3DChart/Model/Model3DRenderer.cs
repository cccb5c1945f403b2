/*
 * Builds a project's whole 3D scene as one combined chart: the walls with their soil levels and
 * labels, the global axes, and then every 3D action from the initial phase up to the selected
 * phase. A Drawing3DContext made in the constructor holds the bounds and the selection, and the
 * setters change it between DrawModel calls. Each DrawModel call rebuilds the chart list and
 * clamps the phase index first, so the structure and the actions use the same phase.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;

using Plotly.NET;

using System;
using System.Collections.Generic;
using System.Linq;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class Model3DRenderer : IDisposable
{
    private List<GenericChart> _charts;

    private Drawing3DContext _ctx;

    public void SetSelectedAction(KReaAction action) => _ctx.SelectedAction = action;
    public void SetSelectedPhaseIndex(int phaseIndex) => _ctx.SelectedPhaseIndex = phaseIndex;
    public void SetSelectedActionGroupItemIndex(int itemIndex) => _ctx.SelectedActionGroupItemIndex = itemIndex;

    public Model3DRenderer(Project project)
    {
        // Without sections no context is made, because Drawing3DContext calls Sections.Last();
        // DrawModel then returns null.
        if (project?.Structure3D?.Sections == null || project.Structure3D.Sections.Count == 0)
        {
            return;
        }

        _ctx = new Drawing3DContext(project);
    }

    public GenericChart DrawModel()
    {
        if (_ctx is null)
        {
            return null;
        }

        // A fresh list on each call keeps charts from an earlier draw out of the result.
        _charts = [];

        // Clamps to the last phase: an index of 5 with 3 phases becomes 2, and with 0 phases it
        // becomes -1.
        if (_ctx.SelectedPhaseIndex>= _ctx.Project.DonneesProjet1.Phasage.Phases.Count)
        {
            _ctx.SelectedPhaseIndex = _ctx.Project.DonneesProjet1.Phasage.Phases.Count - 1;
        }

        _charts.AddRange(DrawStructure());
        _charts.AddRange(DrawHelpers3D.DrawGlobalAxes(_ctx));

        // A negative index, from clamping or from a caller, draws only the structure and the axes.
        if (_ctx.SelectedPhaseIndex >= 0)
        {
            var selectedphase = _ctx.Project.DonneesProjet1.Phasage.Phases[_ctx.SelectedPhaseIndex];

            var actionTypes3D = new List<EnumActions>();

            // Action types are visited in enum order, which sets the order in which their charts
            // are added.
            foreach (var actionEnum in Enum.GetValues(typeof(EnumActions)))
            {
                if (((EnumActions)actionEnum).IsAction3D())
                {
                    actionTypes3D.Add((EnumActions)actionEnum);
                }
            }

            var parentPhases = _ctx.Project.DonneesProjet1.Phasage.Phases[_ctx.SelectedPhaseIndex].GetAllParentPhases(true);

            foreach (var actionType in actionTypes3D)
            {
                // For each 3D type, takes its actions from the initial phase through the selected
                // one.
                var actionsToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(actionType, selectedphase);

                foreach (var action in actionsToDraw)
                {
                    // Actions with no renderer, or that fail CheckIntegrity, are skipped without
                    // drawing.
                    var renderer = ActionRendererFactory.GetRenderer(action);
                    if (renderer is null)
                    {
                        continue;
                    }
                    if (!action.CheckIntegrity())
                    {
                        continue;
                    }

                    _charts.Add(renderer.Render(_ctx, action));
                }
            }
        }

        // Renderers may return null, for example a point force without a resolvable point, so
        // nulls are removed before combining.
        _charts.RemoveAll(m => m is null);

        return GenericChart.combine(_charts);
    }

    /// <summary>
    /// Returns every wall surface and soil strip first, then all wall labels.
    /// </summary>
    private List<GenericChart> DrawStructure()
    {
        var wallColor = Constants.WALL_COLOR;
        var wallLayers = new List<GenericChart>();
        var wallLabels = new List<GenericChart>();
        var walls = _ctx.Project.Structure3D.GetWalls();
        // Soil levels use the context's phase index clamped in DrawModel, as the actions do.
        var currentPhase = _ctx.SelectedPhaseIndex >= 0
            ? _ctx.Project.DonneesProjet1.Phasage.Phases[_ctx.SelectedPhaseIndex]
            : null;

        // Height of the structure, taken as an absolute value so the order of the levels does not
        // matter: a head at 0 and a base at -20 give 20.
        var delta = Math.Abs(_ctx.Project.Structure3D.CoteTete.ValueForChartControl
            - _ctx.Project.Structure3D.Sections.Last().BaseSection.ValueForChartControl);

        foreach (WallStructure wall in walls)
        {
            // Node1 at Zmin and Node2 at Zmax are opposite corners of the wall's rectangle.
            Point3D p0 = new Point3D(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl,
                _ctx.Zmin);
            Point3D p1 = new Point3D(wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl,
                _ctx.Zmax);

            wallLayers.Add(DrawHelpers3D.DrawRectangleSurface(p0, p1, wallColor, wall.LocalizedName, 0.5));
            if (currentPhase != null)
            {
                wallLayers.AddRange(DrawSoilLevelAlongWall(wall, currentPhase, delta));
            }

            var center = DrawHelpers3D.GetCenter(p0, p1);
            wallLabels.Add(DrawHelpers3D.DrawLabel(center, wall.LocalizedName, channeling: 0));
        }

        return [.. wallLayers, .. wallLabels];
    }

    /// <summary>
    /// Gauche is drawn with the inside soil color and Droite with the outside soil color.
    /// </summary>
    private List<GenericChart> DrawSoilLevelAlongWall(WallStructure wall, Phase currentPhase, double wallHeight)
    {
        var charts = new List<GenericChart>();

        charts.AddRange(DrawSoilLevelAlongWallOnSide(wall, currentPhase, EnumCoteParoi.Gauche, wallHeight, Constants.INSIDE_SOIL_COLOR));
        charts.AddRange(DrawSoilLevelAlongWallOnSide(wall, currentPhase, EnumCoteParoi.Droite, wallHeight, Constants.OUTSIDE_SOIL_COLOR));

        return charts;
    }
    /// <summary>
    /// Draws the soil surface on one side as a horizontal quad at the soil level. The quad runs
    /// along the wall and reaches a width delta against the side's normal. It is split into two
    /// triangles, p0-p1-p2 and p2-p3-p0. The width is height/20 with a floor of 1: a height of 60
    /// gives 3, and a height of 10 gives 1.
    /// </summary>
    private List<GenericChart> DrawSoilLevelAlongWallOnSide(WallStructure wall, Phase currentPhase, EnumCoteParoi side, double wallHeight, Plotly.NET.Color color)
    {
        var soilLevel = _ctx.Project.DonneesProjet1.GetNiveauSolToit(side, currentPhase, true, true, false, wall.Number);
        var layers = new List<GenericChart>();

        var p0 = new Point3D(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl, soilLevel.ValueForChartControl);
        var p1 = new Point3D(wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl, soilLevel.ValueForChartControl);
        var normal = DrawHelpers3D.GetWallNormal(_ctx.Project.Structure3D, wall.Number, side);
        var delta = Math.Max(1d, wallHeight / 20);

        var p2 = new Point3D(p1.X + delta * -normal.X, p1.Y + delta * -normal.Y, soilLevel.ValueForChartControl);
        var p3 = new Point3D(p0.X + delta * -normal.X, p0.Y + delta * -normal.Y, soilLevel.ValueForChartControl);
        layers.Add(DrawHelpers3D.DrawTriangleSurface(p0, p1, p2, color, "TN", 1d));
        layers.Add(DrawHelpers3D.DrawTriangleSurface(p2, p3, p0, color, "TN", 1d));

        return layers;
    }

    /// <summary>
    /// The null-conditional calls let Dispose run more than once, or when the constructor made no
    /// context; DrawModel then returns null.
    /// </summary>
    public void Dispose()
    {
        _ctx?.Dispose();
        _ctx = null;

        _charts?.Clear();
        _charts = null;
    }
}
