/*
 * Draws a point force as an arrow tied to its node, located in global coordinates. A deactivating
 * action is placed at the node of the action it deactivates, while its direction, colour and name
 * still come from the action itself. It returns null when either end of the arrow can't be
 * computed, and DrawModel drops those nulls.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class ForcePonctuelle3DRenderer : IAction3DRenderer<ActionForcePonctuelle3D>
{
    public GenericChart Render(Drawing3DContext ctx, ActionForcePonctuelle3D action)
    {
        var renderAction = action;

        // A deactivation with no original action keeps its own node.
        if (action.TypeActivation == EnumActiverDesactiver.Desactiver && action.ActionOriginelle != null)
        {
            renderAction = (ActionForcePonctuelle3D)action.ActionOriginelle;
        }

        renderAction!.Noeud.EnsureGlobalCoordinates();

        var origin = DrawHelpers3D.GetPoint3DFromGlobalCoords(renderAction.Noeud);

        if(origin == null)
            return null;
        
        var destination = DrawHelpers3D.GetExtremityForce(origin, action);

        if(destination == null)
            return null;

        // The project's current action is drawn three times thicker (12 against 4); this reads
        // Project.ActiveProject, not ctx.
        var width = action == Project.ActiveProject?.CurrentAction ? 12 : 4;

        // The computed extremity is passed as the first point and the node as the second.
        return DrawHelpers3D.DrawArrow(destination, origin, Constants.GetLoadsColor(action, ctx),
            action.DisplayName, null, null, lineWidth: width);
    }
}
