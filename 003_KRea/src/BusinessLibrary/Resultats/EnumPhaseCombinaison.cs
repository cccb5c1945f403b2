namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Whether results are shown for the phases themselves or for the load combinations of a phase.
    /// </summary>
    public enum EnumPhaseCombinaison
    {
        Phase,
        Combinaisons
    }
}
