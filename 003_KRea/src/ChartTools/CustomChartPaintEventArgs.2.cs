/*
 * Carries a drawing surface, an XY diagram and a clip rectangle together for custom chart
 * painting; all three are set once by the constructor and are read-only afterwards.
 */
using DevExpress.XtraCharts;
using System.Drawing;

namespace KRea.ChartTools
{
    public class CustomChartPaintEventArgs
    {
        public Graphics Graphics { get; }
        public XYDiagram Diagram { get; }
        public Rectangle ClipRectangle { get; }

        public CustomChartPaintEventArgs(Graphics graphics, XYDiagram diagram, Rectangle clipRectangle)
        {
            Graphics = graphics;
            Diagram = diagram;
            ClipRectangle = clipRectangle;
        }
    }
}
