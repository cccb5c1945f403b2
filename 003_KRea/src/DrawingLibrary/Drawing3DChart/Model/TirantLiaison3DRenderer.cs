/*
 * Builds the chart of a tie between two nodes. Both nodes first get their global coordinates from
 * the project, and only then are they read as 3D points. The points are joined by one line whose
 * colour and width come from the shared Constants helpers, and the action's display name is placed
 * at their centre. The line and the label are merged into one chart.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    /// <summary>
    /// Draws a tie between two walls as a straight line between its two nodes, labelled at the
    /// midpoint.
    /// </summary>
    public class TirantLiaison3DRenderer : IAction3DRenderer<ActionTirantLiaison3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionTirantLiaison3D action)
        {
            // Both nodes are prepared before either point is read, because the two reads below use
            // the global coordinates.
            action.Noeud1.EnsureGlobalCoordinates(ctx.Project);
            action.Noeud2.EnsureGlobalCoordinates(ctx.Project);
            var node1 = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud1);
            var node2 = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud2);
            var charts = new List<GenericChart>
            {
                DrawHelpers3D.DrawLine(node1, node2, Constants.GetAnchorColor(action, ctx), action.DisplayName, Constants.GetLineWidth(action, ctx)),
                DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(node1, node2), action.DisplayName, Constants.DIST_LABEL),
            };
            return GenericChart.combine(charts);
        }
    }
}
