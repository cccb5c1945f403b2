/*
 * Draws a point force as an arrow that ends at the force's node. For a deactivating action that
 * has an original action, the original's node gives the position. Extremity, color, name and size
 * still come from the action passed in. Returns null when the point or the extremity cannot be
 * built, and DrawModel drops such results.
 */
using KRea.Gui.Forms;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class ForcePonctuelle3DRenderer: IAction3DRenderer<ActionForcePonctuelle3D>
{
    public GenericChart Render(Drawing3DContext ctx, ActionForcePonctuelle3D action)
    {
        var actionToRender = action;
        if (action.TypeActivation == EnumActiverDesactiver.Desactiver && action.ActionOriginelle != null)
        {
            actionToRender = (ActionForcePonctuelle3D)action.ActionOriginelle;
        }

        // Global coordinates are resolved through the project reached from the action's phase
        // chain before the point is read from the node.
        actionToRender.Noeud.EnsureGlobalCoordinates(action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);

        var p = DrawHelpers3D.GetPoint3DFromGlobalCoords(actionToRender.Noeud);
        if (p == null)
        {
            return null;
        }

        var extremity = DrawHelpers3D.GetExtremityForce(p, action);

        if (extremity == null)
        {
            return null;
        }

        // The active project's current action gets 12 and every other action gets 4; with no
        // active project, all actions get 4.
        double coef = action == MainForm.ActiveProject?.CurrentAction ? 12 : 4;

        return DrawHelpers3D.DrawArrow(extremity, p, Constants.GetLoadsColor(action, ctx),
            action.DisplayName, null, null, 12, coef);
    }
}
