/*
 * Draws a strut as one line between its two nodes, with its name at the midpoint. The colour
 * follows the context's selected action, while the width follows the active project's current
 * action.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class Buton3DRenderer : IAction3DRenderer<ActionButon3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionButon3D action)
        {
            var node1 = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud1);
            var node2 = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud2);
            var linewidth = Constants.GetLineWidth(action, ctx, 10, 14);
            var charts = new List<GenericChart>
            {
                DrawHelpers3D.DrawLine(node1, node2, Constants.GetAnchorColor(action, ctx), action.DisplayName, linewidth),
                DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(node1, node2), action.DisplayName, Constants.DIST_LABEL),
            };
            return GenericChart.combine(charts);
        }
    }
}
