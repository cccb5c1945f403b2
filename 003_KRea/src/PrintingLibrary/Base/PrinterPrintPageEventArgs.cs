using System.Drawing;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary.Base;

/// <summary>
/// A wrapper for PrintPageEventArgs. Gives access to:
/// - cancel
/// - hasMorePages
/// - MarginBounds
/// - PageBounds
/// - PageSettings
/// - Graphics object that merges all the print controls
/// </summary>
public class PrinterPrintPageEventArgs : IPrintPageEventArgs
{
  #region Private Fields
  private readonly PrintPageEventArgs _e;
  private readonly PrinterGraphics _currentGraphics;
  #endregion

  #region Cstr
  /// <summary>
  /// Bounds and settings are copied once here and never read again from the event.
  /// </summary>
  public PrinterPrintPageEventArgs(PrintPageEventArgs e)
  {
    this._e = e;
    this._currentGraphics = new PrinterGraphics(e.Graphics);
    // Cancel reads and writes the wrapped event directly.
    this.Cancel = e.Cancel;
    this.HasMorePages = e.HasMorePages;
    this.MarginBounds = e.MarginBounds;
    this.PageBounds = e.PageBounds;
    this.PageSettings = e.PageSettings;
  }
  #endregion

  #region IPrintPageEventArgs Implementation
  public bool Cancel { get => _e.Cancel; set => _e.Cancel = value; }

  /// <summary>
  /// Reads and writes the wrapped event directly, so setting it here is what makes the print job
  /// ask for another page.
  /// </summary>
  public bool HasMorePages { get => _e.HasMorePages; set => _e.HasMorePages = value; }

  public Rectangle MarginBounds { get; }

  public Rectangle PageBounds { get; }

  public PageSettings PageSettings { get; }

  public IGraphics Graphics => _currentGraphics;

  #endregion
}
