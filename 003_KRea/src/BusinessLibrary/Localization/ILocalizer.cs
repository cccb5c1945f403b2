namespace KReaBusinessLibrary.Localization;

/// <summary>
/// Gives the text of a localisation key in the language of the program (<see cref="Localizer"/>).
/// </summary>
public interface ILocalizer
{
    /// <summary>
    /// Text of <paramref name="code"/> in <paramref name="group"/>; the key itself where no text is found.
    /// </summary>
    string this[string code, LocalizedGroup group] { get; }

    /// <summary>
    /// Text of <paramref name="code"/> in whichever group holds it; the key itself where no text is found.
    /// </summary>
    string this[string code] { get; }
}
