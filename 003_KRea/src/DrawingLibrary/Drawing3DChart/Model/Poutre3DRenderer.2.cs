/*
 * Draws a beam action as a line between the global coordinates of its two nodes, with a label
 * showing its name at the midpoint. The line colour and width come from Constants based on the
 * action and the context, and both traces are combined into one chart.
 */
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class Poutre3DRenderer : IAction3DRenderer<ActionPoutre3D>
{
    public GenericChart Render(Drawing3DContext ctx, ActionPoutre3D action)
    {
        var origin = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud1);
        var destination = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud2);

        var width = Constants.GetLineWidth(action, ctx);

        // The label text matches the line's trace name, so both carry the action's display name.
        List<GenericChart> chart =
        [
            DrawHelpers3D.DrawLine(origin, destination, Constants.GetAnchorColor(action, ctx), action.DisplayName, width),
            DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(origin, destination), action.DisplayName, 0)
        ];

        return GenericChart.combine(chart);
    }
}
