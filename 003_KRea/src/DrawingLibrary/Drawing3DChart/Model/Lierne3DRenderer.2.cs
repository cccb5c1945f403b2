/*
 * Draws a lierne action as one horizontal line along each wall of the project's 3D structure, all
 * at the action's application level. It combines them into one chart with a shared anchor colour
 * and name.
 */
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class Lierne3DRenderer : IAction3DRenderer<ActionLierne3D>
{
    public Plotly.NET.GenericChart Render(Drawing3DContext ctx, ActionLierne3D action)
    {
        // The structure is reached through the action's parent chain, not ctx.Project, so the
        // action must belong to a phase of a project.
        var structure3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D;
        var wallStructures = Structure3DHelper.GetStructureWalls(structure3D);

        var charts = new List<GenericChart>();
        var anchorColor = Constants.GetAnchorColor(action, ctx);

        // For a wall from (0,0) to (10,0) and an application level of -3, the line runs from
        // (0,0,-3) to (10,0,-3), width 10.
        foreach (var wallStructure in wallStructures)
        {
            var point1 = new Point3D(
                wallStructure.Node1.X.ValueForChartControl,
                wallStructure.Node1.Y.ValueForChartControl, 
                action.NiveauApplication.ValueForChartControl
            );
            
            var point2 = new Point3D(
                wallStructure.Node2.X.ValueForChartControl,
                wallStructure.Node2.Y.ValueForChartControl, 
                action.NiveauApplication.ValueForChartControl
            );
            
            charts.Add(DrawHelpers3D.DrawLine(point1, point2, anchorColor, action.DisplayName, 10));
        }
            
        return GenericChart.combine(charts);
    }
}
