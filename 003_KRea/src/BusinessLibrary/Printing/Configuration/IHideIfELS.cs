namespace KReaBusinessLibrary.Printing.Configuration
{
    /// <summary>
    /// A row of the print settings that is hidden when only the serviceability (ELS) results are
    /// printed.
    /// </summary>
    public interface IHideIfELS
    {
        bool HideIfELS { get; }
    }
}
