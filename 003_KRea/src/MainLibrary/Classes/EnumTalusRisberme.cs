namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Explicit values keep stored data stable if members are reordered.
    /// </summary>
    public enum EnumTalusRisberme
    {
        Talus = 0,
        Risberme = 1
    }
}
