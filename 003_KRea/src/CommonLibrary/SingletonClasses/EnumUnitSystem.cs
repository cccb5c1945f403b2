namespace KRea.CommonLibrary.SingletonClasses
{
    /// <summary>
    /// Every DataType holds at most one detail per member here.
    /// </summary>
    public enum EnumUnitSystem
    {
        MetricSystem1_KN,
        MetricSystem2_MN,
        MetricSystem3_t,
        Imperial
    }
}
