namespace KReaBusinessLibrary.Resultats.Resultats3D
{
    /// <summary>
    /// What the sectional results of a 3D model show: a vertical section of a wall at a point, or
    /// the forces along a strut.
    /// </summary>
    public enum EnumWallStrutResultsType
    {
        Wall,
        Strut,
        Sectional = Strut
    }
}
