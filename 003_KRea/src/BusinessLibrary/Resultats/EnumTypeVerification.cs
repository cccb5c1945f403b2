namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Which results a phase carries: serviceability (ELS) or ultimate (ELU) limit state.
    /// </summary>
    public enum EnumTypeVerification
    {
        ELS,
        ELU
    }
}
