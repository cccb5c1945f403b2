namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Formats of the grids' exports (DataGridExporter): CSV (semicolon-separated) or Excel.
    /// </summary>
    public enum ExportFormat
    {
        Csv,
        Excel
    }
}
