namespace KRea.DrawingLibrary.Drawing3DChart
{
    /// <summary>
    /// The family of 3D results a results plot shows.
    /// </summary>
    public enum EnumResults3D
    {
        Deplacements,
        DeplacementsPoutres,
        EffortsPlaques,
        EffortsPoutres,
        EtatRessorts,
        SoilResults
    }
}
