namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Ultimate limit state checks; values follow member order from zero.
    /// </summary>
    public enum EnumVerificationELU
    {
        DefautButee,
        BilanVertical,
        BilanMiverix,

        // The names the newer screens give them (STR: the check the screens open on, as the older
        // main form opened on DefautButee).
        Butee = DefautButee,
        STR = DefautButee,
        Vert = BilanVertical,
        Vertical = BilanVertical,
        Vertigineux = BilanVertical,
        Miverix = BilanMiverix
    }
}
