namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Values are set explicitly so stored numbers keep meaning if members are reordered.
    /// </summary>
    public enum EnumMethodeTalusRisberme
    {
        SurchargesEquivalentes = 0,
        MethodeSimplifiee = 1,
        CalculALaRupturePlan = 2,
        CalculALaRuptureArc = 3
    }
}
