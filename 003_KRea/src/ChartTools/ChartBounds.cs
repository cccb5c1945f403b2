namespace KRea.ChartTools
{
    /// <summary>
    /// The horizontal ranges of the 3D wall charts (in chart units): displacement U, moment Myy,
    /// shear Sy and the normal forces Nxx and Nyy.
    /// </summary>
    public class ChartBounds
    {
        public double Umin { get; set; }

        public double Umax { get; set; }

        public double MyyMin { get; set; }

        public double MyyMax { get; set; }

        public double SyMin { get; set; }

        public double SyMax { get; set; }

        public double NxxMin { get; set; }

        public double NxxMax { get; set; }

        public double NyyMin { get; set; }

        public double NyyMax { get; set; }
    }
}
