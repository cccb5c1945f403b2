using KRea.ChartTools;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace KRea.PrintingLibrary.Base;
/// <summary>
/// Passes every call straight to a GDI+ Graphics in its own units, with none of the 0.75 scaling
/// used for PDF.
/// </summary>
internal class PrinterGraphics : IGraphics
{
  #region Private Fields

  private readonly Graphics _graphics;
  #endregion

  #region Public Constructors

  public PrinterGraphics(Graphics graphics)
  {
    this._graphics = graphics;
  }
  #endregion

  #region IGraphics Implementation
  public void DrawImage(Image image, RectangleF rectDestination, RectangleF rectImgVersionScr, GraphicsUnit unit)
  {
    _graphics.DrawImage(image, rectDestination, rectImgVersionScr, unit);
  }
  public void DrawLines(Pen typBordures, Point[] points)
  {
    _graphics.DrawLines(typBordures, points);
  }

  public void DrawRectangle(Pen pen, Rectangle rect)
  {
    _graphics.DrawRectangle(pen, rect);
  }

  public void DrawString(string text, Font font, Brush pensConfigPrinting, Rectangle rectangle, StringFormat stringFormat)
  {
    _graphics.DrawString(text, font, pensConfigPrinting, rectangle, stringFormat);
  }

  public void FillRectangle(Brush brush, Rectangle rect)
  {
    _graphics.FillRectangle(brush, rect);
  }
  public SizeF MeasureString(string text, Font font)
  {
    return _graphics.MeasureString(text, font);
  }
  public SizeF MeasureString(string text, Font font, int width)
  {
    return _graphics.MeasureString(text, font, width);
  }
  public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
  {
    _graphics.DrawLine(pen, x1, y1, x2, y2);
  }

  public void DrawChart(KReaChart chart, RectangleF rectDestination)
  {
    // The chart is exported as SVG and rendered as vectors, so it stays sharp at printer
    // resolution.
    using (var ms = new System.IO.MemoryStream())
    {
      chart.Chart.ExportToSvg(ms);
      // Rewinds the stream so the SVG loader reads from the start.
      ms.Position = 0;

      // Charger le SVG dans un conteneur transportable
      var svgBitmap = DevExpress.Utils.Svg.SvgBitmap.FromStream(ms);

      // Sauvegarder l'état pour ne pas affecter les prochains dessins
      var state = _graphics.Save();
      // The state saved above is restored in finally, so the translate and scale never carry over
      // into later drawing, even if rendering throws.
      try
      {
        // Calculer l'échelle pour faire rentrer le SVG dans le Rectangle de destination
        float scaleX = rectDestination.Width / (float)svgBitmap.SvgImage.Width;
        // Example: a 600 x 400 SVG in a 300 x 300 rectangle gives scaleX 0.5 and scaleY 0.75. The
        // smaller value, 0.5, is used for both, so the chart is 300 x 200 at the top-left of the
        // rectangle.
        float scaleY = rectDestination.Height / (float)svgBitmap.SvgImage.Height;
        // On garde les proportions (Fitting)
        float scale = Math.Min(scaleX, scaleY);
        // The translation is applied before the scale, so the offset stays in page units and is
        // not scaled itself.
        scaleX = scale;
        scaleY = scale;

        // Déplacer l'origine au point désiré
        _graphics.TranslateTransform(rectDestination.X, rectDestination.Y);
        // Appliquer le zoom/rétrécissement
        _graphics.ScaleTransform(scaleX, scaleY);

        // Dessiner le SVG sur le GDI+ Graphics (haute qualité vectorielle conservée)
        svgBitmap.RenderToGraphics(_graphics);
      }
      finally
      {
        _graphics.Restore(state);
      }
    }
  }

  // 2. Méthodes de Transformation (Obligatoires pour SaveGraphicsState dans PrintDataGrid)

  /// <summary>
  /// Save the current state of the Graphics.
  /// </summary>
  public GraphicsState Save() => _graphics.Save();

  /// <summary>
  /// Restore the Graphics to a previously saved state.
  /// </summary>
  public void Restore(GraphicsState state) => _graphics.Restore(state);

  /// <summary>
  /// Applies a translation (shift) transform to this Graphics. For GDI+ Graphics.TranslateTransform()
  /// </summary>
  public void TranslateTransform(float dx, float dy) => _graphics.TranslateTransform(dx, dy);

  /// <summary>
  /// Applies a rotation transform to this Graphics. For GDI+ Graphics.RotateTransform().
  /// </summary>
  public void RotateTransform(float angle) => _graphics.RotateTransform(angle);

  // 2. Méthodes de Dessin Standard supplémentaires
  public void DrawString(string s, Font font, Brush brush, float x, float y) => _graphics.DrawString(s, font, brush, x, y);

  public void DrawLine(Pen pen, float x1, float y1, float x2, float y2) => _graphics.DrawLine(pen, x1, y1, x2, y2);

  public void FillPolygon(Brush brush, params PointF[] points) => _graphics.FillPolygon(brush, points);

  public void DrawPolygon(Pen pen, params PointF[] points) => _graphics.DrawPolygon(pen, points);

  public void DrawString(string s, Font font, Brush brush, RectangleF layoutRectangle) => _graphics.DrawString(s, font, brush, layoutRectangle);

  public void FillRectangle(Brush brush, RectangleF rect) => _graphics.FillRectangle(brush, rect);

  #endregion
}
