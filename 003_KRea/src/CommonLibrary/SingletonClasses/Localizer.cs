using System.Resources;

namespace KRea.CommonLibrary.SingletonClasses
{
    /// <summary>
    /// Languages the program can be shown in.
    /// </summary>
    public enum EnumProgramLanguage
    {
        French,
        English
    }

    /// <summary>
    /// Groups under which localized texts are sorted.
    /// </summary>
    public enum LocalizedGroup
    {
        Enumerations,
        Messages,
        Erreurs,
        Controls,
        ToolTips
    }
}
