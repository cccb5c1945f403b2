namespace KReaBusinessLibrary.Assistants.Tassement
{
    /// <summary>
    /// Les conditions d’appui sont spécifiées à l’identifiant s et leurs valeurs possibles sont décrites au tableau 2.2.
    /// </summary>
    public enum EnumConditionsAppuiTassement
    {
        /// <summary>
        /// Default support condition for new phase entries.
        /// </summary>
        EcranConsole = 0, // Pour écran encastré, écran à ancrages et écran en console.

        AppuyeEnTete = 1
    }
}
