/*
 * Maps chart diagram coordinates to screen points and draws arrows with GDI+, where DrawArrowLine
 * strokes the segment and then calls DrawArrowHead to fill a triangular tip at its end.
 */
using System.Drawing;
using System;
using DevExpress.XtraCharts;

namespace KRea.ChartTools
{
    /// <summary>
    /// Fournit des méthodes utilitaires pour dessiner sur les diagrammes de graphique
    /// </summary>
    public static class ChartDrawingHelper
    {
        /// <summary>
        /// Convertit des coordonnées de diagramme en coordonnées d'écran
        /// </summary>
        public static System.Nullable<System.Drawing.PointF> DiagramToScreen(DevExpress.XtraCharts.XYDiagram diagram, double x, double y)
        {
            // Any exception, such as a diagram that is not an XYDiagram2D, yields null, so callers
            // must check HasValue.
            try
            {
                var diagram2D = (DevExpress.XtraCharts.XYDiagram2D)diagram;
                return (System.Drawing.PointF)diagram2D.DiagramToPoint(x, y).Point;
            }
            catch
            {
                return default;
            }
        }

        public static void DrawArrowLine(Graphics graphics, Pen pen, PointF start, PointF end, float arrowHeadSize = 10f)
        {
            graphics.DrawLine(pen, start, end);
            // The pen's brush fills the head so it matches the line colour.
            DrawArrowHead(graphics, pen.Brush, start, end, arrowHeadSize);
        }

        public static void DrawArrowHead(Graphics graphics, Brush brush, PointF start, PointF end, float size = 10f)
        {
            float deltaX = end.X - start.X;
            float deltaY = end.Y - start.Y;
            float length = (float)Math.Sqrt(deltaX * deltaX + deltaY * deltaY);

            // A near-zero length would divide by almost nothing below, so such a segment gets no
            // head.
            if (length < 0.01f) return;

            float unitX = deltaX / length;
            float unitY = deltaY / length;

            // The barbs sit π/6 on each side of the reversed direction; for start (0,0), end
            // (10,0) and size 10 they land near (1.34,-5) and (1.34,5).
            float cos20 = (float)Math.Cos((float)(Math.PI / 6));
            float sin20 = (float)Math.Sin((float)(Math.PI / 6));

            var point1 = new PointF(
                end.X - size * (unitX * cos20 - unitY * sin20),
                end.Y - size * (unitY * cos20 + unitX * sin20)
            );

            var point2 = new PointF(
                end.X - size * (unitX * cos20 + unitY * sin20),
                end.Y - size * (unitY * cos20 - unitX * sin20)
            );

            PointF[] arrowPoints = { end, point1, point2 };
            graphics.FillPolygon(brush, arrowPoints);
        }
    }
}
