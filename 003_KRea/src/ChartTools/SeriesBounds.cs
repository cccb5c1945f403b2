namespace KRea.ChartTools
{
    /// <summary>
    /// The ranges of the series drawn on a chart: X holds the plotted values, Y the levels.
    /// </summary>
    public class SeriesBounds
    {
        public double Xmin { get; set; }

        public double Xmax { get; set; }

        public double Ymin { get; set; }

        public double Ymax { get; set; }
    }
}
