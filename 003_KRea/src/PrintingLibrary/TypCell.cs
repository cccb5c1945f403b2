namespace KRea.PrintingLibrary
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
        droite
    }
}
