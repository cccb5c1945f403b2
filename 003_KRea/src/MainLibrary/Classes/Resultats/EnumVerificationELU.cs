namespace KRea.MainLibrary.Classes.Resultats
{
    /// <summary>
    /// Ultimate limit state checks; values follow member order from zero.
    /// </summary>
    public enum EnumVerificationELU
    {
        DefautButee,
        BilanVertical,
        BilanMiverix
    }
}
