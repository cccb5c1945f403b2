/*
 * Builds the whole Plotly 3D scene for a project: translucent wall surfaces with labels, the soil
 * level on both sides of each wall for the selected phase, the global axes, and each 3D action up
 * to that phase drawn by its type's renderer. The Drawing3DContext built in the constructor holds
 * the selections that the setter methods change between DrawModel calls. If the project has no
 * sections, no context is made and DrawModel returns null. Dispose releases the context and the
 * chart list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Chart;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Stages;
using Plotly.NET;
using Plotly.NET.TraceObjects;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class Model3DRenderer : IDisposable
{
    /// <summary>
    /// Rebuilt from scratch on every DrawModel call.
    /// </summary>
    private List<GenericChart> charts;
    private Drawing3DContext ctx;
    
    public void SetSelectedAction(KReaAction action) => ctx.SelectedAction = action;
    public void SetSelectedPhaseIndex(int phaseIndex) => ctx.SelectedPhaseIndex = phaseIndex;
    public void SetSelectedActionGroupItemIndex(int itemIndex) => ctx.SelectedActionGroupItemIndex = itemIndex;
    
    public Model3DRenderer(Project project)
    {
        // A context needs the last section's base, so without sections the renderer stays without
        // one.
        if(project?.Structure3D?.Sections is null || project.Structure3D.Sections.Count == 0)
            return;
        
        ctx = new Drawing3DContext(project);
    }

    public GenericChart DrawModel()
    {
        if (ctx == null) return null;
        
        // Clamps a stale index to the last phase, e.g. index 7 with 5 phases becomes 4; with no
        // phases it becomes -1.
        if(ctx.SelectedPhaseIndex >= ctx.Project.DonneesProjet1.Phasage.Phases.Count)
            ctx.SelectedPhaseIndex = ctx.Project.DonneesProjet1.Phasage.Phases.Count - 1;

        charts = new List<GenericChart>();
        charts.AddRange(DrawStructure());
        charts.AddRange(DrawHelpers3D.DrawGlobalAxes(ctx));
        
        // A negative index draws only the structure and axes, with no soil and no actions.
        if(ctx.SelectedPhaseIndex >= 0)
        {
            var selectedPhase = ctx.Project.DonneesProjet1.Phasage.Phases[ctx.SelectedPhaseIndex];

            var actions3D = new List<EnumActions>();

            // Gathers every enum value flagged as a 3D action type.
            foreach (EnumActions kReaAction in Enum.GetValues(typeof(EnumActions)))
            {
                if (kReaAction.IsAction3D())
                {
                    actions3D.Add(kReaAction);
                }
            }
            
            var allParentPhases = ctx.Project.DonneesProjet1.Phasage.Phases[ctx.SelectedPhaseIndex].GetAllParentPhases(true);
            
            foreach (var actionType in actions3D)
            {
                // For each 3D type, collects the actions of that type from the phasing's initial
                // phase up to the selected phase.
                var actionsToDraw =
                    ActionHelper.GetActionsFromInitialPhaseToPhase(selectedPhase.ParentPhasage, actionType, selectedPhase, true);
                
                foreach (var action in actionsToDraw)
                {
                    // Actions with no renderer or failing CheckIntegrity are left out of the scene
                    // rather than stopping the draw.
                    var renderer = ActionRendererFactory.GetRenderer(action);

                    if (renderer == null)
                        continue;

                    if (!action.CheckIntegrity())
                        continue;
                    
                    charts.Add(renderer.Render(ctx, action));
                }
            }
        }
        
        // Renderers may return null, for example a force whose arrow ends can't be found, so nulls
        // are removed before combining.
        charts.RemoveAll(n => n == null);
        return GenericChart.combine(charts);
    }

    private List<GenericChart> DrawStructure()
    {
        var wallColor = Constants.WALL_COLOR;

        var wallsCharts = new List<GenericChart>();
        var labelCharts = new List<GenericChart>();
        

        var wallStructures = Structure3DHelper.GetStructureWalls(ctx.Project.Structure3D);
        // This uses the context's phase index clamped in DrawModel, as the actions do.
        var selectedPhase = ctx.SelectedPhaseIndex >= 0
            ? ctx.Project.DonneesProjet1.Phasage.Phases[ctx.SelectedPhaseIndex]
            : null;

        // Absolute gap between the head level and the last section's base, e.g. 0 and -20 give 20;
        // it only sizes the soil strips.
        var totalHeight = Math.Abs(
            ctx.Project.Structure3D.CoteTete.ValueForChartControl 
            - ctx.Project.Structure3D.Sections[^1].BaseSection.ValueForChartControl
        );

        foreach (var wallStructure in wallStructures)
        {
            Point3D p1, p2;
            
            //Trace les parois
            p1 = new Point3D(wallStructure.Node1.X.ValueForChartControl, wallStructure.Node1.Y.ValueForChartControl, ctx.Zmin); 
            p2 = new Point3D(wallStructure.Node2.X.ValueForChartControl, wallStructure.Node2.Y.ValueForChartControl, ctx.Zmax);

            wallsCharts.Add(DrawHelpers3D.DrawRectangleSurface(p1, p2, wallColor, wallStructure.LocalizedName, 0.5));
            
            //Trace les surfaces de terre
            if (selectedPhase != null)
                wallsCharts.AddRange(DrawSoilLevelAlongWall(wallStructure, selectedPhase, totalHeight));
            
            //Trace les labels
            labelCharts.Add(DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(p1, p2), wallStructure.LocalizedName, 0));
        }

        // Walls and soil come first and labels last in the returned list.
        return [.. wallsCharts, .. labelCharts];
    }

    private List<GenericChart> DrawSoilLevelAlongWall(WallStructure wall, Phase currentPhase, double wallHeight)
    {
        var wallChart = new List<GenericChart>();
        
        // The Gauche side uses the inside soil colour and the Droite side the outside colour.
        wallChart.AddRange(DrawSoilLevelAlongWallOnSide(wall, currentPhase, EnumCoteParoi.Gauche, wallHeight, Constants.INSIDE_SOIL_COLOR));
        wallChart.AddRange(DrawSoilLevelAlongWallOnSide(wall, currentPhase, EnumCoteParoi.Droite, wallHeight, Constants.OUTSIDE_SOIL_COLOR));

        return wallChart;
    }

    private List<GenericChart> DrawSoilLevelAlongWallOnSide(WallStructure wall, Phase currentPhase, EnumCoteParoi side, double wallHeight, Color color)
    {
        // Top soil level for this side, phase and wall.
        var soilLevel = ctx.Project.DonneesProjet1.GetNiveauSolToit(side, currentPhase, allowNoFactor: true, getTop: true, wallNumber: wall.Number);
        var wallChart = new List<GenericChart>();

        var point1 = new Point3D(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl, soilLevel.ValueForChartControl);
        var point2 = new Point3D(wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl, soilLevel.ValueForChartControl);

        var normal = DrawHelpers3D.GetWallNormal(ctx.Project.Structure3D, wall.Number, side);
        // The strip is a twentieth of the wall height wide but at least 1, e.g. a height of 20
        // gives 1 and 60 gives 3.
        var offset = Math.Max(1, wallHeight / 20.0);

        // Points 3 and 4 are pushed against the side's normal, and triangles 1-2-3 and 3-4-1
        // together fill the strip.
        var point3 = new Point3D(point2.X + offset * -normal.X, point2.Y + offset * -normal.Y, soilLevel.ValueForChartControl);
        var point4 = new Point3D(point1.X + offset * -normal.X, point1.Y + offset * -normal.Y, soilLevel.ValueForChartControl);
        
        wallChart.Add(DrawHelpers3D.DrawTriangleSurface(point1, point2, point3, color, "TN"));
        wallChart.Add(DrawHelpers3D.DrawTriangleSurface(point3, point4, point1, color, "TN"));
        
        return wallChart;
    }

    /// <summary>
    /// Safe to call twice or after a constructor that made no context, thanks to the
    /// null-conditional calls.
    /// </summary>
    public void Dispose()
    {
        ctx?.Dispose();
        ctx = null;
        charts?.Clear();
        charts = null;
    }
}
