namespace KReaBusinessLibrary.Printing
{
    /// <summary>
    /// Types of printing cell : on the left, right or both
    /// </summary>
    public enum TypCell
    {
        /// <summary>
        /// both
        /// </summary>
        unique,
        /// <summary>
        /// left
        /// </summary>
        gauche,
        /// <summary>
        /// right
        /// </summary>
        droite,
        // Other names: the halves of a double header, and single cells.
        Left = gauche,
        Right = droite,
        HeaderSalties = gauche,
        HeaderMiss = droite,
        LabelCell = unique,
        Data = unique,
        Default = unique,
        Header = unique,
        HeaderFirstGrid = unique,
        Normale = unique,
        Short = unique,
        MinColor = unique,
        MaxColor = unique
    }
}
