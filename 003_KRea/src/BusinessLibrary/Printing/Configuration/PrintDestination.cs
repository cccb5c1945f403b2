namespace KReaBusinessLibrary.Printing.Configuration
{
    /// <summary>
    /// Where a report goes: the printer (through the preview), the clipboard, or a PDF file.
    /// </summary>
    public enum PrintDestination
    {
        Printer,
        Clipboard,
        Pdf,

        // The other names the print forms and managers give them.
        PDF = Pdf,
        Paper = Printer,
        Impriment = Printer,
        PressePapier = Clipboard
    }
}
