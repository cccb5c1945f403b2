/*
 * Draws a brace as a thick line from its wall node to its footing point, with a label at the
 * midpoint. It adds a square plate centred on the footing and perpendicular to the brace, built
 * from two triangles. Colour and width switch to the highlight style when the action is selected.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;
using Color = Plotly.NET.Color;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class Bracon3DRenderer : IAction3DRenderer<ActionBracon3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionBracon3D action)
        {
            var ecran = DrawHelpers3D.GetPoint3DFromGlobalCoords(action.Noeud);
            // Unlike the wall end, the footing point is built directly from the action's three
            // coordinate values.
            var semelle = new Point3D(action.SemelleX.ValueForChartControl, action.SemelleY.ValueForChartControl, action.SemelleZ.ValueForChartControl);
            var linewidth = Constants.GetLineWidth(action, ctx, 10, 14);
            var color = Constants.GetAnchorColor(action, ctx);
            var charts = new List<GenericChart>
            {
                DrawHelpers3D.DrawLine(ecran, semelle, color, action.DisplayName, linewidth),
                DrawHelpers3D.DrawLabel(DrawHelpers3D.GetCenter(ecran, semelle), action.DisplayName, Constants.DIST_LABEL),
            };

            var footingSurface = BuildFootingSurface(ecran, semelle, color, action.DisplayName);
            // The plate is null for a zero-length brace, and the line and label are then returned
            // alone.
            if (footingSurface != null)
            {
                charts.Add(footingSurface);
            }

            return GenericChart.combine(charts);
        }

        /// <summary>Builds a thin footing plate at the brace foot, perpendicular to the direction ECRAN → SEMELLE: parallelogram ABCD.</summary>
        private static GenericChart? BuildFootingSurface(Point3D ecran, Point3D semelle, Color color, string name)
        {
            var vx = semelle.X - ecran.X;
            var vy = semelle.Y - ecran.Y;
            var vz = semelle.Z - ecran.Z;
            var d = Math.Sqrt(vx * vx + vy * vy + vz * vz);
            // Below the tolerance, the brace direction cannot be normalised, so no plate is drawn.
            if (d < Constants.TOLERANCE)
            {
                return null;
            }

            var eux = vx / d;
            var euy = vy / d;
            var euz = vz / d;
            double transNx;
            double transNz;
            // The helper axis is crossed with the brace direction and must not be nearly parallel
            // to it. Z is used unless the brace is near-vertical (|euz| ≥ 0.9), and X is used
            // then, so the cross product never collapses towards zero.
            if (Math.Abs(euz) < 0.9)
            {
                transNx = 0;
                transNz = 1;
            }
            else
            {
                transNx = 1;
                transNz = 0;
            }

            // e = eu × (transNx, 0, transNz), expanded by hand and then normalised to unit length.
            var ex = euy * transNz;
            var ey = euz * transNx - eux * transNz;
            var ez = -euy * transNx;
            var en = Math.Sqrt(ex * ex + ey * ey + ez * ez);
            ex /= en;
            ey /= en;
            ez /= en;
            // f = eu × e is already unit length because eu and e are orthonormal, so (e, f) spans
            // the plane perpendicular to the brace.
            var fx = euy * ez - euz * ey;
            var fy = euz * ex - eux * ez;
            var fz = eux * ey - euy * ex;
            // Proportional to segment length so short brace→wall pieces do not hide behind the plate.
            const double slabHalf = 0.5;
            // The half-size grows with length but never falls below 0.5: a 20-unit brace gives
            // 1.4, and a 5-unit brace gives 0.35, which is raised to 0.5.
            var ht = Math.Max(0.5, 0.07 * d);

            // The corners are semelle ± ht(e ± f), so ABCD is a square of side 2·ht centred on the
            // footing point.
            var pA = new Point3D(semelle.X + ht * (ex + fx), semelle.Y + ht * (ey + fy), semelle.Z + ht * (ez + fz));
            var pB = new Point3D(semelle.X + ht * (ex - fx), semelle.Y + ht * (ey - fy), semelle.Z + ht * (ez - fz));
            var pC = new Point3D(semelle.X - ht * (ex + fx), semelle.Y - ht * (ey + fy), semelle.Z - ht * (ez + fz));
            var pD = new Point3D(semelle.X - ht * (ex - fx), semelle.Y - ht * (ey - fy), semelle.Z - ht * (ez - fz));
            // The square is split along diagonal AC into the triangles ABC and ACD.
            var parts = new List<GenericChart>
            {
                DrawHelpers3D.DrawTriangleSurface(pA, pB, pC, color, name, slabHalf),
                DrawHelpers3D.DrawTriangleSurface(pA, pC, pD, color, name, slabHalf),
            };
            return GenericChart.combine(parts);
        }
    }
}
