/*
 * Holds the four colour arrays used for chart lines, all supplied through the constructor.
 */
using System.Drawing;

namespace KRea.ChartTools
{
    internal class ChartGraphicConfig
    {
        public Color[] chartLineDefaultColor { get; }
        /// <summary>
        /// Only this array has a setter, so it alone can be swapped after construction; every array
        /// is kept by reference.
        /// </summary>
        public Color[] chartLineDecomposeeColor { get; set; }
        public Color[] chartLineValeurCalculColor { get; }
        public Color[] chartLineGroupColor { get; }

        public ChartGraphicConfig(Color[] chartLineDefaultColor,Color[] chartLineDecomposeeColor, Color[] chartLineValeurCalculColor, Color[] chartLineGroupColor)
        {
            this.chartLineDefaultColor = chartLineDefaultColor;
            this.chartLineDecomposeeColor = chartLineDecomposeeColor;
            this.chartLineValeurCalculColor = chartLineValeurCalculColor;
            this.chartLineGroupColor = chartLineGroupColor;
        }
    }
}
