using KRea.ChartTools;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace KRea.PrintingLibrary.Base;

/// <summary>
/// The drawing surface of a printed page: the GDI+ Graphics of the printer or clipboard page
/// (PrinterGraphics) or a PdfSharpCore page (PdfGraphics), so one page code draws on both.
/// </summary>
public interface IGraphics
{
  void DrawImage(Image image, RectangleF rectDestination, RectangleF rectImgVersionScr, GraphicsUnit unit);
  void DrawLines(Pen typBordures, Point[] points);
  void DrawRectangle(Pen pen, Rectangle rect);
  void DrawString(string text, Font font, Brush brush, Rectangle rectangle, StringFormat stringFormat);
  void FillRectangle(Brush brush, Rectangle rect);
  SizeF MeasureString(string text, Font font);
  SizeF MeasureString(string text, Font font, int width);
  void DrawLine(Pen pen, int x1, int y1, int x2, int y2);
  void DrawChart(KReaChart chart, RectangleF rectDestination);
  GraphicsState Save();
  void Restore(GraphicsState state);
  void TranslateTransform(float dx, float dy);
  void RotateTransform(float angle);
  void DrawString(string s, Font font, Brush brush, float x, float y);
  void DrawLine(Pen pen, float x1, float y1, float x2, float y2);
  void FillPolygon(Brush brush, params PointF[] points);
  void DrawPolygon(Pen pen, params PointF[] points);
  void DrawString(string s, Font font, Brush brush, RectangleF layoutRectangle);
  void FillRectangle(Brush brush, RectangleF rect);
}
