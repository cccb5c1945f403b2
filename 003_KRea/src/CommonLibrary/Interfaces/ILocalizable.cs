namespace KReaBusinessLibrary.Localization
{
    /// <summary>
    /// Interface for localizable objects
    /// </summary>
    public interface ILocalizable
    {
        // Localization status

        bool IsLocalized { get; set; }

    }
}
