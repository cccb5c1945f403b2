namespace KReaBusinessLibrary.Localization;

/// <summary>
/// A control whose text is given by a key shared by several screens instead of its own key.
/// </summary>
public interface ISharedLocalizable
{
    string SharedLocalizedString { get; set; }
}
