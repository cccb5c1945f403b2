using System.Drawing;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary.Base;

/// <summary>
/// What a page's code receives to draw one page, whether it goes to the printer, the clipboard
/// (PrinterPrintPageEventArgs) or a PDF file (PdfPrintPageEventsArgs).
/// </summary>
public interface IPrintPageEventArgs
{
  bool Cancel { get; set; }

  /// <summary>
  /// Set to true by the page code to ask for another page.
  /// </summary>
  bool HasMorePages { get; set; }

  Rectangle MarginBounds { get; }

  Rectangle PageBounds { get; }

  /// <summary>
  /// The printer's page settings; a PDF page gives settings of its own.
  /// </summary>
  PageSettings PageSettings { get; }

  IGraphics Graphics { get; }
}
