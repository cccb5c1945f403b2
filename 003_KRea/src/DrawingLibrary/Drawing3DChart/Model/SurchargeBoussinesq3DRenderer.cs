using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    /// <summary>
    /// Draws a Boussinesq surcharge as its rectangle (corners A and B in plan) at its level,
    /// labelled at the centre.
    /// </summary>
    public class SurchargeBoussinesq3DRenderer : IAction3DRenderer<ActionSurchargeBoussinesq3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionSurchargeBoussinesq3D action)
        {
            double level = action.NiveauApplication.ValueForChartControl;
            var cornerA = new Point3D(action.XA.ValueForChartControl, action.YA.ValueForChartControl, level);
            var cornerB = new Point3D(action.XB.ValueForChartControl, action.YB.ValueForChartControl, level);
            var charts = new List<GenericChart>
            {
                DrawHelpers3D.DrawRectangleSurface(cornerA, cornerB, Constants.GetLoadsColor(action, ctx), action.DisplayName),
                DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(cornerA, cornerB), action.DisplayName, Constants.DIST_LABEL),
            };
            return GenericChart.combine(charts);
        }
    }
}
