/*
 * Draws an ActionBracon3D as one line from its global node to the point given by SemelleX,
 * SemelleY and SemelleZ, with its name as a label at the midpoint. The colour follows the drawing
 * context's selected action, while the line width follows the active project's current action.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;
using System.Collections.Generic;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class Bracon3DRenderer : IAction3DRenderer<ActionBracon3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionBracon3D action)
        {
            var a = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud);
            var b = new Point3D(action.SemelleX.ValueForChartControl, action.SemelleY.ValueForChartControl, action.SemelleZ.ValueForChartControl);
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
