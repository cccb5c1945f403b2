using PdfSharpCore.Drawing;

// 1. Alias GDI pour éviter les collisions
using GdiFont = System.Drawing.Font;
using GdiPoint = System.Drawing.Point;
using GdiRect = System.Drawing.Rectangle;
using GdiRectF = System.Drawing.RectangleF;
using GdiSize = System.Drawing.Size;
using GdiSizeF = System.Drawing.SizeF;
using GdiStringFormat = System.Drawing.StringFormat;
using FontStyle = System.Drawing.FontStyle;
using XPoint = PdfSharpCore.Drawing.XPoint;
using XRect = PdfSharpCore.Drawing.XRect;
using XSize = PdfSharpCore.Drawing.XSize;
// Note : System.Drawing.GraphicsUnit reste utilisé tel quel (pas besoin d'alias spécifique pour l'%)
// PdfSharpCore.Drawing.XGraphicsUnit sera utilisé via son namespace

namespace KRea.PrintingLibrary.Base;
/// <summary>
/// Contient des méthodes d'extension nécessaires pour permettre à PdfSharpCore (0.6.0) de fonctionner comme un objet graphique System.Drawing.
/// </summary>
internal static class PdfConverterFromGdi
{
  // Facteur d'échelle standard pour PDF (conversion Pixels <-> Points typographiques)
  // System.Drawing : 1 unité = 1 pixel (ou 1/96 pouce).
  // PDF : 1 unité = 1 point (1/72 pouce).
  // Pour que les coordonnées calculées en "pixels" s'affichent pareil, on peut appliquer un facteur 0.75 si le rendu est trop grand.
  // Souvent, on utilise la densité d'écran. Pour un rendu fidèle : Unit = Pixel * (72 / 96) = 0.75.
  private const double ScaleFactor = 0.75;

  /// <summary>
  /// Alpha is copied too, so a transparent GDI colour stays transparent in the PDF.
  /// </summary>
  internal static XColor ToXColor(this System.Drawing.Color color)
  {
    return XColor.FromArgb(color.A, color.R, color.G, color.B);
  }

  internal static XRect ToXRect(this GdiRect r)
  {
    // Every coordinate is multiplied by 0.75 to turn 96-per-inch pixels into 72-per-inch points.
    // For example, a rectangle at (100, 200) sized 400 x 40 becomes (75, 150) sized 300 x 30.
    return new XRect(r.X * ScaleFactor, r.Y * ScaleFactor, r.Width * ScaleFactor, r.Height * ScaleFactor);
  }

  internal static XPoint ToXPoint(this GdiPoint p)
  {
    return new XPoint(p.X * ScaleFactor, p.Y * ScaleFactor);
  }

  /// <summary>
  /// For example, 40 pixels become 30 points.
  /// </summary>
  internal static double ToXUnit(this int val)
  {
    return val * ScaleFactor;
  }

  /// <summary>
  /// Pen widths are scaled as well, so a 2-pixel line prints 1.5 points wide.
  /// </summary>
  internal static float ToXWidth(this float val)
  {
    return (float)(val * ScaleFactor);
  }

  internal static XRect ToXRect(this GdiRectF r)
  {
    return new XRect(r.X * ScaleFactor, r.Y * ScaleFactor, r.Width * ScaleFactor, r.Height * ScaleFactor);
  }

  internal static PdfSharpCore.Drawing.XGraphicsUnit ToXGraphicsUnit(this System.Drawing.GraphicsUnit unit)
  {
    // Units with no PdfSharpCore equivalent, Pixel included, map to Point. The rectangles passed
    // along with the unit have already been scaled to points.
    return unit switch
    {
      System.Drawing.GraphicsUnit.Point => PdfSharpCore.Drawing.XGraphicsUnit.Point,
      System.Drawing.GraphicsUnit.Pixel => PdfSharpCore.Drawing.XGraphicsUnit.Point, // XGraphicsUnit n'a pas de Pixel natif, on prend Point par défaut ou Custom
      System.Drawing.GraphicsUnit.Millimeter => PdfSharpCore.Drawing.XGraphicsUnit.Millimeter,
      System.Drawing.GraphicsUnit.Document => PdfSharpCore.Drawing.XGraphicsUnit.Point,
      System.Drawing.GraphicsUnit.Display => PdfSharpCore.Drawing.XGraphicsUnit.Point,
      System.Drawing.GraphicsUnit.World => PdfSharpCore.Drawing.XGraphicsUnit.Point,
      System.Drawing.GraphicsUnit.Inch => PdfSharpCore.Drawing.XGraphicsUnit.Inch,
      _ => PdfSharpCore.Drawing.XGraphicsUnit.Point
    };
  }

  internal static XFontStyle ToXFontStyle(this FontStyle style)
  {
    // Each flag is tested on its own because a style can combine several, such as Bold with
    // Italic.
    XFontStyle xStyle = XFontStyle.Regular;
    // System.Drawing : 1=Bold, 2=Italic, 4=Underline, 8=Strikeout
    // PdfSharp : 1=Bold, 2=Italic, 4=Underline, 8=Strikeout

    if ((style & FontStyle.Bold) == FontStyle.Bold) xStyle |= XFontStyle.Bold;
    if ((style & FontStyle.Italic) == FontStyle.Italic) xStyle |= XFontStyle.Italic;
    if ((style & FontStyle.Underline) == FontStyle.Underline) xStyle |= XFontStyle.Underline;
    if ((style & FontStyle.Strikeout) == FontStyle.Strikeout) xStyle |= XFontStyle.Strikeout;

    return xStyle;
  }

  internal static XStringFormat ToXStringFormat(this GdiStringFormat format)
  {
    var xFormat = new XStringFormat();

    // A null format gives the default XStringFormat instead of throwing.
    if (format == null) return xFormat;

    // Mapping de l'alignement horizontal
    switch (format.Alignment)
    {
      // Alignment values other than Near, Center and Far keep the XStringFormat default.
      case System.Drawing.StringAlignment.Near: xFormat.Alignment = XStringAlignment.Near; break;
      case System.Drawing.StringAlignment.Center: xFormat.Alignment = XStringAlignment.Center; break;
      case System.Drawing.StringAlignment.Far: xFormat.Alignment = XStringAlignment.Far; break;
    }

    // Mapping de l'alignement vertical
    switch (format.LineAlignment)
    {
      case System.Drawing.StringAlignment.Near: xFormat.LineAlignment = XLineAlignment.Near; break;
      case System.Drawing.StringAlignment.Center: xFormat.LineAlignment = XLineAlignment.Center; break;
      case System.Drawing.StringAlignment.Far: xFormat.LineAlignment = XLineAlignment.Far; break;
    }

    return xFormat;
  }

  // Conversion inverse pour les méthodes Measure (nécessaire pour votre code métier)
  internal static GdiSizeF ToGdiSizeF(this XSize size)
  {
    // On divise par le facteur pour revenir à l'échelle originale (pixels)
    return new GdiSizeF((float)(size.Width / ScaleFactor), (float)(size.Height / ScaleFactor));
  }
}
