using KRea.ChartTools;
using PdfSharpCore.Drawing;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace KRea.PrintingLibrary.Base;

/// <summary>
/// Implémentation de PdfSharpCore xGraphics pour corrections problèmes interopérabilité
/// </summary>
internal partial class PdfGraphics : IGraphics
{
  #region Private Fields

  /// <summary>
  /// Graphics of a single PDF page. Every GDI-style call below is converted onto it.
  /// </summary>
  private readonly XGraphics _xGraphics;
  // Facteur d'échelle pour passer des pixels GDI (approx 96 DPI) aux points PDF (72 DPI)
  private const double ScaleFactor = 0.75;
  #endregion

  public PdfGraphics(XGraphics xGraphics)
  {
    this._xGraphics = xGraphics;
  }

  #region Public Methods


  public void DrawImage(Image image, RectangleF rectDestination, RectangleF rectImgVersionScr, GraphicsUnit unit)
  {
    // PdfSharpCore.Drawing.XImage.FromImage(System.Drawing.Image) n'existe pas.
    // Il faut passer par un flux mémoire (PNG encodé) pour créer l'image PDF.
    using (var xImg = XImage.FromStream(() =>
      {
        // The factory builds the stream only when it is needed. The image is re-encoded as PNG,
        // and the position is reset to 0 so reading starts at the first byte.
        var ms = new MemoryStream();
        image.Save(ms, ImageFormat.Png);
        ms.Position = 0;
        return ms;
      }))

    {
      // Both the destination and the source rectangles are scaled by 0.75.
      _xGraphics.DrawImage(xImg, rectDestination.ToXRect(), rectImgVersionScr.ToXRect(), unit.ToXGraphicsUnit());
    }
  }



  public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
  {
    var xPen = new PdfSharpCore.Drawing.XPen(pen.Color.ToXColor(), pen.Width.ToXWidth());
    _xGraphics.DrawLine(xPen, x1.ToXUnit(), y1.ToXUnit(), x2.ToXUnit(), y2.ToXUnit());
  }

  public void DrawLines(Pen typBordures, System.Drawing.Point[] points)
  {
    var xPen = new PdfSharpCore.Drawing.XPen(typBordures.Color.ToXColor(), typBordures.Width.ToXWidth());
    // Points are scaled in the same way as rectangles, so lines line up with the table cells.
    var xPoints = points.Select(p => p.ToXPoint()).ToArray();
    _xGraphics.DrawLines(xPen, xPoints);
  }

  public void DrawRectangle(Pen pen, Rectangle rect)
  {
    var xPen = new PdfSharpCore.Drawing.XPen(pen.Color.ToXColor(), pen.Width.ToXWidth());
    _xGraphics.DrawRectangle(xPen, rect.ToXRect());
  }

  /// <summary>
  /// Only a SolidBrush is accepted. Any other brush throws NotImplementedException, so PDF callers
  /// must pass a solid colour.
  /// </summary>
  public void FillRectangle(Brush brush, Rectangle rect)
  {
    // 2. Vérifier si c'est un SolidBrush pour récupérer la couleur
    if (brush is System.Drawing.SolidBrush sBrush)
    {
      var xBrush = new PdfSharpCore.Drawing.XSolidBrush(sBrush.Color.ToXColor());
      _xGraphics.DrawRectangle(xBrush, rect.ToXRect());
    }
    else
    {
      // Gestion des autres types de pinceaux (Texture, Linear, etcs) non supportés par défaut ici
      throw new NotImplementedException("Seuls les SolidBrush sont gérés pour le PDF pour l'instant.");
    }
  }

  public void DrawString(string text, Font font, Brush brush, Rectangle rectangle, StringFormat stringFormat)
  {
    // 1. CONVERSION DES FINS DE LIGNE (CRITIQUE POUR PDFSHARP)
    // (Ceci nous a permis d'aller plus loin)
    if (text != null)
    {
      // "\r\n" becomes "\n" and a lone "\r" is removed, so "a\rb" prints as "ab". Each tab becomes
      // four spaces.
      text = text.Replace("\r\n", "\n");
      text = text.Replace("\r", string.Empty);
      text = text.Replace("\t", "    ");
    }

    // 2. GESTION DE LA POLICE (FALLBACK)
    XFont xFont = null;
    // The size is multiplied by 0.75, as in MeasureString, so a 12-point GDI font is requested at 9.
    double fontSize = font.Size * ScaleFactor;
    // If the named font cannot be created, Segoe UI is used with the same size and style.
    try
    {
      xFont = new XFont(font.Name, fontSize, font.Style.ToXFontStyle());
    }
    catch
    {
      // Fallback si la police n'existe pas sur ce poste
      xFont = new XFont("Segoe UI", fontSize, font.Style.ToXFontStyle());
    }

    // 3. GESTION DE LA COULEUR
    XBrush xBrush = XBrushes.Black;
    // A brush that is not solid leaves the text black, where FillRectangle would throw instead.
    if (brush is System.Drawing.SolidBrush sb)
    {
      xBrush = new PdfSharpCore.Drawing.XSolidBrush(sb.Color.ToXColor());
    }

    // 4. GESTION DU FORMAT
    XStringFormat pdfFormat = stringFormat != null ? stringFormat.ToXStringFormat() : new PdfSharpCore.Drawing.XStringFormat();

    // 5. DESSIN AVEC XRect
    _xGraphics.DrawString(text, xFont, xBrush, rectangle.ToXRect(), pdfFormat);
  }


  public SizeF MeasureString(string text, Font font)
  {
    // Here the size is multiplied by 0.75, so a 12-point font is measured at 9. ToGdiSizeF then
    // divides the result by 0.75 to give pixels.
    var xFont = new PdfSharpCore.Drawing.XFont(font.Name, font.Size * ScaleFactor, font.Style.ToXFontStyle());
    XSize size = _xGraphics.MeasureString(text, xFont);
    return size.ToGdiSizeF();
  }

  /// <summary>
  /// The width is ignored, and the size returned is always that of a single line.
  /// </summary>
  public SizeF MeasureString(string text, Font font, int width)
  {
    // PdfSharpCore 0.6.0 ne supporte pas le wrapping automatique dans MeasureString de la même façon.
    // Fallback : retourne la taille du texte sur une ligne
    return MeasureString(text, font);
  }


  public void DrawChart(KReaChart chart, RectangleF rectDestination)
  {
    using (var ms = new System.IO.MemoryStream())
    {
      // 1. Exporter en PDF temporaire
      chart.Chart.ExportToPdf(ms);
      // Rewinds the stream so XPdfForm reads the exported PDF from the start.
      ms.Position = 0;
      using (var xPdf = XPdfForm.FromStream(ms))
      // On considère le PDF comme une image vectorielle
      {
        // Convertir le RectangleF (Single) en XRect (Double)
        var xRect = rectDestination.ToXRect();
        // The chart is placed as a vector PDF form, in page points as every other drawing is.
        _xGraphics.DrawImage(xPdf, xRect);
      }
    }



  }


  /// <summary>
  /// A box of int.MaxValue width and height is effectively unbounded and is anchored at (x, y). The
  /// float position is truncated to whole units.
  /// </summary>
  public void DrawString(string s, Font font, Brush brush, float x, float y) => DrawString(s, font, brush, new Rectangle((int)x, (int)y, int.MaxValue, int.MaxValue), StringFormat.GenericDefault /* point d'ancrage par défaut en haut à gauche*/ );
  /// <summary>
  /// Fractional coordinates are truncated to integers before scaling.
  /// </summary>
  public void DrawLine(Pen pen, float x1, float y1, float x2, float y2) => DrawLine(pen, (int)x1, (int)y1, (int)x2, (int)y2);

  #endregion
}
