/*
 * Draws an ActionButon3D as one line between its two global nodes, with its name labelled at the
 * midpoint, and combines both into one chart. It turns gold when it is the context's selected
 * action and widens from 10 to 14 when it is the project's current action.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;
using System.Collections.Generic;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class Buton3DRenderer : IAction3DRenderer<ActionButon3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionButon3D action)
        {
            var a = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud1);
            var b = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud2);
            var lineWidth = Constants.GetLineWidth(action, ctx);
            var chart = new List<GenericChart>
            {
                DrawHelpers3D.DrawLine(a, b, Constants.GetAnchorColor(action, ctx), action.DisplayName, lineWidth),
                DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(a, b),action.DisplayName, Constants.DIST_LABEL)
            };

            return GenericChart.combine(chart);
        }
    }
}
