namespace KReaBusinessLibrary.Actions.Enums
{
    /// <summary>
    /// Axis along which a point's abscissa is measured (wall pair mode).
    /// </summary>
    public enum EnumCoupleEcran
    {
        X,
        Y,
        // The coordinates control's names: the point lies on the first wall of the pair (abscissa
        // along X) or on the second (along Y).
        ECRAN1 = X,
        ECRAN2 = Y
    }
}
