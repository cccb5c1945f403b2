namespace KReaBusinessLibrary.Actions.Enums
{
    /// <summary>
    /// Axis along which a point's abscissa is measured (wall pair mode).
    /// </summary>
    public enum EnumCoupleEcran
    {
        X,
        Y
    }
}
