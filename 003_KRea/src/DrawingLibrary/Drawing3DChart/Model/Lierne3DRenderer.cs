/*
 * Draws the action as one line per wall of the project's 3D structure. Each line follows the
 * wall's X/Y footprint from Node1 to Node2 at the action's application level, and all lines share
 * one color, name and width of 10. The lines are then combined into one chart.
 */
using System.Collections.Generic;

using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;

using KReaBusinessLibrary.Meshers.Models;

using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class Lierne3DRenderer: IAction3DRenderer<ActionLierne3D>
{
    public GenericChart Render(Drawing3DContext ctx, ActionLierne3D action)
    {
        // The structure comes from the action's own project through its phase chain, not from
        // ctx.Project.
        var struct3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D;
        List<WallStructure> walls = struct3D.GetWalls();

        var charts = new List<GenericChart>(walls.Count);

        var color = Constants.GetAnchorColor(action, ctx);
        var name = action.DisplayName;

        foreach (WallStructure wall in walls)
        {
            // Only Z is taken from the action. For example, a wall from (0,0) to (10,0) with
            // application level -3 gives a line from (0,0,-3) to (10,0,-3).
            var p0 = new Point3D(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl, action.NiveauApplication.ValueForChartControl);
            var p1 = new Point3D(wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl, action.NiveauApplication.ValueForChartControl);
            charts.Add(DrawHelpers3D.DrawLine(p0, p1, color, name, 10d));
        }

        return GenericChart.combine(charts);
    }
}
