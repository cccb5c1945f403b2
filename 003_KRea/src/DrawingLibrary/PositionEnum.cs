namespace KRea.DrawingLibrary
{
    /// <summary>
    /// The side of the wall a pressure curve is drawn on (the values of the two sides of
    /// EnumCoteParoi).
    /// </summary>
    public enum PositionEnum
    {
        Gauche,
        Droite
    }
}
