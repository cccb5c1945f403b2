/*
 * Draws a surface load as one rectangle on each targeted wall, spanning the load's bottom and top
 * levels in height. Walls come from the owning project's 3D structure, reached through the parent
 * chain. A wall is targeted when the load covers all walls or lists that wall's number.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class ChargeSurfacique3DRenderer : IAction3DRenderer<ChargeSurfacique3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ChargeSurfacique3D action)
        {
            var structure3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D;
            var wallStructures = structure3D.GetWalls();
            var niveauHaut = action.NiveauHautTrapeze.ValueForChartControl;
            var niveauBas = action.NiveauBasTrapeze.ValueForChartControl;

            // Build a combined quadrilateral surface across all targeted walls
            var charts = new List<GenericChart>();
            var color = Constants.GetLoadsColor(action, ctx);

            foreach (var wall in wallStructures)
            {
                if (action.EstTousLesEcrans || action.NumerosEcrans.Contains(wall.Number))
                {
                    // The first corner sits at the lower level under the wall's first node. The
                    // opposite corner sits at the upper level above the second node.
                    var point1 = new Point3D(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl, niveauBas);
                    var point2 = new Point3D(wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl, niveauHaut);
                    charts.Add(DrawHelpers3D.DrawRectangleSurface(point1, point2, color, action.GetLocalizedActionName(), 0.5));
                }
            }

            // If no wall matches, null is returned instead of an empty chart, so callers must
            // handle it.
            if (charts.Count == 0)
            {
                return null;
            }

            return GenericChart.combine(charts);
        }
    }
}
