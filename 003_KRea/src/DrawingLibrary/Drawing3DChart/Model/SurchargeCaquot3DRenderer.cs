/*
 * Turns a Caquot surcharge into a chart. For each wall the action returns, it draws a line between
 * the wall's two nodes at the surcharge level and a label at the line's midpoint, then combines
 * everything into one chart.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    /// <summary>
    /// Draws a Caquot surcharge as a line along each wall it lies behind, at its level, labelled at
    /// the middle of each wall.
    /// </summary>
    public class SurchargeCaquot3DRenderer : IAction3DRenderer<ActionSurchargeCaquot3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionSurchargeCaquot3D action)
        {
            // Every wall uses this one level, so each drawn line is horizontal.
            double level = action.NiveauApplication.ValueForChartControl;
            var color = Constants.GetCaquotColor(action, ctx);
            var charts = new List<GenericChart>();
            foreach (WallStructure wall in action.GetStructureWalls())
            {
                var p0 = new Point3D(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl, level);
                var p1 = new Point3D(wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl, level);
                charts.Add(DrawHelpers3D.DrawLine(p0, p1, color, action.DisplayName, Constants.GetLineWidth(action, ctx)));
                charts.Add(DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(p0, p1), action.DisplayName, Constants.DIST_LABEL));
            }
            // When the action has no walls, the list passed to combine is empty.
            return GenericChart.combine(charts);
        }
    }
}
