/*
 * Draws a beam action as a line between the global coordinates of its two nodes, with a name label
 * at the midpoint. The line and the label are combined into one chart.
 */
using System.Collections.Generic;

using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;

using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class Poutre3DRenderer: IAction3DRenderer<ActionPoutre3D>
{
    public GenericChart Render(Drawing3DContext ctx, ActionPoutre3D action)
    {
        var p0 = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud1);
        var p1 = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud2);

        // 10 and 14 are the two candidate widths; GetLineWidth picks one from the action and the
        // context.
        var lineWidth = Constants.GetLineWidth(action, ctx, 10d, 14d);

        List<GenericChart> charts =
        [
            DrawHelpers3D.DrawLine(p0, p1, Constants.GetAnchorColor(action, ctx), action.DisplayName, lineWidth),
            DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(p0, p1), action.DisplayName, channeling: 0)
        ];

        return GenericChart.combine(charts);
    }
}
