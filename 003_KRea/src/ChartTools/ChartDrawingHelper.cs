/*
 * Maps XtraCharts diagram coordinates to screen points and draws arrows through a DevExpress
 * GraphicsCache. DiagramToScreen returns null instead of throwing, so callers must check it before
 * drawing. DrawArrowLine draws the shaft and then a filled triangular head at end, pointing along
 * start to end.
 */
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;

namespace KRea.ChartTools;

public static class ChartDrawingHelper 
{
    public static PointF? DiagramToScreen(XYDiagram diagram, double x, double y)
    {
        try
        {
            var point = diagram.DiagramToPoint(x, y);
            return (PointF)point.Point;
        }
        catch
        {
            return null;
        }
    }

    public static void DrawArrowLine(GraphicsCache graphics, Pen pen, PointF start, PointF end, float arrowHeadSize = 10f)
    {
        graphics.DrawLine(pen, start, end);
        DrawArrowHead(graphics, pen.Color,start, end, arrowHeadSize);
    }

    public static void DrawArrowHead(GraphicsCache graphics, Color color, PointF start, PointF end, float size = 10)
    {
        float dx = end.X - start.X;
        float dy = end.Y - start.Y;
        float length = (float)Math.Sqrt(dx * dx + dy * dy);
        
        // When start and end nearly coincide the direction is undefined, so no head is drawn,
        // though DrawArrowLine still draws the line.
        if (length < 0.01f)
            return;
            
        float unitX = dx / length;
        float unitY = dy / length;

        // Angle de 30 degrés
        float angle = (float)(Math.PI / 6);
        float cos = (float)Math.Cos(angle);
        float sin = (float)Math.Sin(angle);
            
        // Each back corner is the unit direction turned by ±30°, scaled by size and subtracted
        // from end. For a rightward line (unit 1,0) with size 10: p1 = (end.X-8.66, end.Y-5) and
        // p2 = (end.X-8.66, end.Y+5).
        PointF p1 = new PointF(
            end.X - size * (unitX * cos - unitY * sin),
            end.Y - size * (unitY * cos + unitX * sin)
        );
        
        PointF p2 = new PointF(
            end.X - size * (unitX * cos + unitY * sin),
            end.Y - size * (unitY * cos - unitX * sin)
        );

        PointF[] arrowHead = new[] { end, p1, p2 };
        graphics.FillPolygon(arrowHead, color);
    }
    
}
