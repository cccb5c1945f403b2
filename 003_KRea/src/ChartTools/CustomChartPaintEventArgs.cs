/*
 * Pairs DevExpress custom-paint arguments with an XYDiagram so that a handler receives both in one
 * object.
 */
using DevExpress.XtraCharts;

namespace KRea.ChartTools;

public class CustomChartPaintEventArgs(CustomPaintEventArgs paintEventArgs, XYDiagram diagram)
{
    public XYDiagram Diagram { get; } = diagram;
    public CustomPaintEventArgs PaintEventArgs { get; } = paintEventArgs;
}
