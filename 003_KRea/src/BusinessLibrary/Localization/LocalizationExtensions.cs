namespace KReaBusinessLibrary.Localization;

public static class LocalizationExtensions
{
    /// <summary>
    /// Text of an enum value: the key "EnumTypeName.Value" in <see cref="LocalizedGroup.Enums"/>, or the key itself
    /// where the table has none. Where several names share the value, the first one declared makes the key.
    /// </summary>
    public static string LocalizedString(this Enum value)
    {
        Type type = value.GetType();
        return Localizer.Instance[type.Name + "." + Tools.GetEnumDeclaredName(type, value), LocalizedGroup.Enums];
    }
}
