using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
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
/// - Graphics object merged to a PdfPage
/// </summary>
internal class PdfPrintPageEventsArgs : IPrintPageEventArgs
{
  #region Private Fields
  private readonly PdfGraphics _pdfGraphics;
  readonly Rectangle _pageBounds;
  readonly Rectangle _marginBounds;
  readonly PageSettings _pageSettings;
  #endregion

  #region Cstr
  /// <summary>
  /// Each instance adds one new A4 landscape page to the document, so one instance is needed per
  /// printed page.
  /// </summary>
  public PdfPrintPageEventsArgs(PdfDocument document)
  {
    var pg = document.AddPage();
    pg.Size = PdfSharpCore.PageSize.A4;
    pg.Orientation = PdfSharpCore.PageOrientation.Landscape;

    // Everything drawn through Graphics goes onto this page.
    XGraphics xg = XGraphics.FromPdfPage(pg);
    this._pdfGraphics = new PdfGraphics(xg); // <--- On utilise votre wrapper ici !

    // Configuration des dimensions (Exemple A4 Paysage)
    // Largeur A4 : 210mm ≈ 2480 px (à 300dpi) ou 8.27 pouces
    // Ici, nous utilisons des pixels "standards" pour l'écran/impression par défaut
    this._pageBounds = new Rectangle(0, 0, 1123, 794); // A4 @ 96 DPI
    // The margin area is inset by 40 on every side. With 1123 x 794 this gives a 1043 x 714 area
    // starting at (40, 40).
    int margin = 40;
    this._marginBounds = new Rectangle(_pageBounds.X + margin, _pageBounds.Y + margin, _pageBounds.Width - (margin * 2), _pageBounds.Height - (margin * 2));
    this._pageSettings = new PageSettings();
    // These margins are separate from MarginBounds and are not derived from it.
    _pageSettings.Margins = new Margins(100, 100, 100, 100);
    Cancel = false;
    // Starts as false. The drawing code sets it to true to ask for another page.
    HasMorePages = false;

  }
  #endregion

  #region Public Properties

  public bool Cancel
  {
    get; set;
  }

  public IGraphics Graphics
  {
    get => _pdfGraphics;
  }

  public bool HasMorePages
  {
    get; set;
  }

  public Rectangle MarginBounds
  {
    get => _marginBounds;
  }

  public Rectangle PageBounds
  {
    get => _pageBounds;
  }

  public PageSettings PageSettings
  {
    get => _pageSettings;
  }

  #endregion
}
