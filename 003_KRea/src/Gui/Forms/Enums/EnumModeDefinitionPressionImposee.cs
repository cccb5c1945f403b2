namespace KRea.Gui.Forms.Enums
{
    /// <summary>
    /// How an imposed-pressure panel defines each pressure (at rest, active limit, passive limit):
    /// computed by the kernel, or imposed as a diagram the user enters.
    /// </summary>
    public enum EnumModeDefinitionPressionImposee
    {
        Automatique,
        Imposee
    }
}
