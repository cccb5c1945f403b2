using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary;

public static class EnumExtensions
{
    /// <summary>
    /// Text of an enum value (<see cref="LocalizationExtensions.LocalizedString(Enum)"/>), for the callers that import
    /// KReaBusinessLibrary only; where both are imported this one is taken.
    /// </summary>
    public static string LocalizedString<T>(this T value) where T : struct, Enum
    {
        return LocalizationExtensions.LocalizedString(value);
    }
}
