namespace KReaBusinessLibrary.ConvertibleData
{
    /// <summary>
    /// Every DataType holds at most one detail per member here.
    /// </summary>
    public enum EnumUnitSystem
    {
        MetricSystem1_KN,
        MetricSystem2_MN,
        MetricSystem3_t,
        Imperial,
        // Other names of these systems (SI and International stand for the base system, kN and m).
        MetricSystem1 = MetricSystem1_KN,
        Metrique_kN = MetricSystem1_KN,
        Metric_kN = MetricSystem1_KN,
        METRE2 = MetricSystem1_KN,
        SI = MetricSystem1_KN,
        UnitSIV4 = MetricSystem1_KN,
        International = MetricSystem1_KN,
        MetricSystem2 = MetricSystem2_MN,
        Metrique_MN = MetricSystem2_MN,
        METRE1 = MetricSystem2_MN,
        MetricSystem3 = MetricSystem3_t,
        ImperialSystem = Imperial
    }
}
