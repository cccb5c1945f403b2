namespace KRea.DrawingLibrary.Drawing3DChart
{
    /// <summary>
    /// Which plates a results plot shows: those of the walls (screens) or the others (the slabs and
    /// rafts on the soil).
    /// </summary>
    public enum EnumStructureFilter
    {
        Screen,
        Soil
    }
}
