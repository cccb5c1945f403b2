namespace KRea.ChartTools
{
    /// <summary>
    /// Which wall the result charts show: the first, the second, or both together (grouped).
    /// </summary>
    public enum EnumEcranDessinMainForm
    {
        Ecran1,
        Ecran2,
        Groupes
    }
}
