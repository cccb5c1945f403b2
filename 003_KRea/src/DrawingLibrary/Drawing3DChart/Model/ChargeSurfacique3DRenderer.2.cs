/*
 * Draws a ChargeSurfacique3D as one rectangle surface per targeted wall of the project's 3D
 * structure, each spanning the wall from its first node to its second node and from the low
 * trapezoid level to the high one. All rectangles share one colour and the localized action name,
 * and they are combined into a single chart.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;
using System.Collections.Generic;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class ChargeSurfacique3DRenderer : IAction3DRenderer<ChargeSurfacique3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ChargeSurfacique3D action)
        {
            var structure = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D;
            var walls = KReaBusinessLibrary.Helpers.Structure3DHelper.GetStructureWalls(structure);
            
            var yMax = action.NiveauHautTrapeze.ValueForChartControl;
            var yMin = action.NiveauBasTrapeze.ValueForChartControl;
            
            var charts = new List<GenericChart>();
            var chargeColor = Constants.GetLoadsColor(action, ctx);

            foreach (var wall in walls)
            {
                // On trace sur chaque mur concerné par le numéro d'écran (0 = tous les murs)
                if (action.NumeroEcran == 0 || wall.Number == action.NumeroEcran)
                {
                    // yMin and yMax are placed in the third coordinate, so the first corner is
                    // Node1 at the low level and the second corner is Node2 at the high level.
                    var a = new Point3D(wall.Node1.X.ValueForChartControl, wall.Node1.Y.ValueForChartControl, yMin);
                    var b = new Point3D(wall.Node2.X.ValueForChartControl, wall.Node2.Y.ValueForChartControl, yMax);
                    
                    charts.Add(DrawHelpers3D.DrawRectangleSurface(a, b, chargeColor, action.GetLocalizedActionName(), 0.5));
                }
            }

            // Returns null when no wall matched, for example NumeroEcran 3 on a structure whose
            // walls are numbered 1 and 2, so callers must accept a null chart.
            if (charts.Count == 0) return null;

            return GenericChart.combine(charts);
        }
    }
}
