/*
 * Holds the colour arrays that each kind of chart line draws from, all given to the constructor
 * and kept as the same array references. Only ChartLineDecomposeeColor has a setter and can be
 * replaced afterwards.
 */
using System.Drawing;

namespace KRea.ChartTools;

internal class ChartGraphicConfig
{
    public Color[] ChartLineDefaultColor { get; }
    public Color[] ChartLineDecomposeeColor { get; set; }
    public Color[] ChartLineValeurCalculColor { get; }
    public Color[] ChartLineGroupColor { get; }

    public ChartGraphicConfig(Color[] chartLineDefaultColor, Color[] chartLineDecomposeeColor,
        Color[] chartLineValeurCalculColor, Color[] chartLineGroupColor)
    {
        ChartLineDefaultColor = chartLineDefaultColor;
        ChartLineDecomposeeColor = chartLineDecomposeeColor;
        ChartLineValeurCalculColor = chartLineValeurCalculColor;
        ChartLineGroupColor = chartLineGroupColor;
    }
}
