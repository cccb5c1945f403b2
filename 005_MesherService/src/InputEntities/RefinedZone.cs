namespace MesherService.InputEntities
{
    /// <summary>
    /// A stretch of the outline, from StartPoint to EndPoint, meshed with a step of MaxXYStep / Ratio;
    /// ZBase and ZTop are kept as wall levels.
    /// </summary>
    public class RefinedZone
    {
        public Vec2 StartPoint { get; set; }
        public Vec2 EndPoint { get; set; }
        public double Ratio { get; set; }
        public double ZBase { get; set; }
        public double ZTop { get; set; }
    }
}
