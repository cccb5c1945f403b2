namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Explicit values keep stored data stable if members are reordered.
    /// </summary>
    public enum EnumTypeAncrageLiaison
    {
        Tirant = 0,
        Buton = 1
    }
}
