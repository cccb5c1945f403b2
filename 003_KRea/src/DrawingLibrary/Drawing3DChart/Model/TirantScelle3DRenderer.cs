using KReaBusinessLibrary.Actions.Actions3D;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    /// <summary>
    /// Draws a sealed tie-back as a line from its node on the wall to its tail behind the wall
    /// (along its two inclinations), labelled at the node.
    /// </summary>
    public class TirantScelle3DRenderer : IAction3DRenderer<ActionTirantScelle3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionTirantScelle3D action)
        {
            action.Noeud.EnsureGlobalCoordinates(ctx.Project);
            var node = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud);
            var tail = DrawHelpers3D.GetExtremityTirantAncrage(node, action, ctx.Project.Structure3D);
            var charts = new List<GenericChart>
            {
                DrawHelpers3D.DrawLine(node, tail, Constants.GetAnchorColor(action, ctx), action.DisplayName, Constants.GetLineWidth(action, ctx)),
                DrawHelpers3D.DrawLabel(node, action.DisplayName, Constants.DIST_LABEL),
            };
            return GenericChart.combine(charts);
        }
    }
}
