using KRea.ChartTools;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace KRea.PrintingLibrary.Base
{
    internal class PdfGraphics: IGraphics
    {
        private readonly XGraphics _xGraphics;
        private const double ScaleFactor = 0.75;

        public PdfGraphics(XGraphics xGraphics)
        {
            _xGraphics = xGraphics;
        }

        /// <summary>
        /// The image is re-encoded to PNG in memory and the XImage is disposed once it has been
        /// drawn.
        /// </summary>
        public void DrawImage(Image image, RectangleF rectDestination, RectangleF rectImgVersionScr, GraphicsUnit unit)
        {
            using(var xImage = XImage.FromStream(() =>
            {
                MemoryStream stream = new();
                image.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                return stream;
            }))
            {
                _xGraphics.DrawImage(xImage, rectDestination.ToXRect(), rectImgVersionScr.ToXRect(), unit.ToXGraphicsUnit());
            }
        }

        public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
        {
            var xPen = new XPen(pen.Color.ToXColor(), pen.Width.ToXWidth());
            _xGraphics.DrawLine(xPen, x1.ToXUnit(), y1.ToXUnit(), x2.ToXUnit(), y2.ToXUnit());
        }

        public void DrawLines(Pen typBordures, Point[] points)
        {
            var xPen = new XPen(typBordures.Color.ToXColor(), typBordures.Width.ToXWidth());
            var points2 = points.Select(p => p.ToXPoint()).ToArray();
            _xGraphics.DrawLines(xPen, points2);
        }

        public void DrawRectangle(Pen pen, Rectangle rect)
        {
            var xPen = new XPen(pen.Color.ToXColor(), pen.Width.ToXWidth());
            _xGraphics.DrawRectangle(xPen, rect.ToXRect());
        }

        /// <summary>
        /// Only SolidBrush is supported; any other brush type throws NotImplementedException.
        /// </summary>
        public void FillRectangle(Brush brush, Rectangle rect)
        {
            // Si c’est un SolidBrush, on récupère la couleur
            if (brush is SolidBrush sBrush)
            {
                var xBrush = new XSolidBrush(sBrush.Color.ToXColor());
                _xGraphics.DrawRectangle(xBrush, rect.ToXRect());
            }
            else
            {
                throw new NotImplementedException("Seuls les SolidBrush sont gérés pour le PDF pour l'instant.");
            }
        }

        public void DrawString(string text, Font font, Brush brush, Rectangle rectangle, StringFormat stringFormat)
        {
            // Line breaks are reduced to a single "\n" and tabs become four spaces. Grid headers
            // built with "\r\n" therefore reach the PDF renderer with one break each.
            if (text != null)
            {
                text = text.Replace("\r\n", "\n");
                text = text.Replace("\r", string.Empty);
                text = text.Replace("\t", "    ");
            }

            XFont xFont = null;
            // The font size is divided by the scale, e.g. a 9 pt font is requested at 12.
            double fontSize = font.Size / ScaleFactor;
            // If XFont cannot be built from the font name, the text is drawn in Segoe UI at the
            // same size and style.
            try
            {
                xFont = new XFont(font.Name, fontSize, font.Style.ToXFontStyle());
            }
            catch
            {
                xFont = new XFont("Segoe UI", fontSize, font.Style.ToXFontStyle());
            }

            // Brushes that are not SolidBrush render in black instead of throwing.
            XBrush xBrush = XBrushes.Black;
            if (brush is SolidBrush solidBrush)
            {
                xBrush = new XSolidBrush(solidBrush.Color.ToXColor());
            }

            XStringFormat xFormat = stringFormat != null
                ? stringFormat.ToXStringFormat()
                : new XStringFormat();

            _xGraphics.DrawString(text, xFont, xBrush, rectangle.ToXRect(), xFormat);
        }

        public SizeF MeasureString(string text, Font font)
        {
            var xFont = new XFont(font.Name, font.Size * ScaleFactor, font.Style.ToXFontStyle());
            XSize size = _xGraphics.MeasureString(text, xFont);
            return size.ToGdiSizeF();
        }

        /// <summary>
        /// The width argument has no effect: text is always measured as by the two-argument
        /// overload.
        /// </summary>
        public SizeF MeasureString(string text, Font font, int width)
        {
            return MeasureString(text, font);
        }

        public void DrawChart(KReaChart chart, RectangleF rectDestination)
        {
            // The chart is exported as PDF and placed as an XPdfForm. The stream position must be
            // reset to 0 before reading, or the form reads from the end.
            using (var stream = new MemoryStream()) 
            {
                chart.Chart.ExportToPdf(stream);
                stream.Position = 0;
                using (XPdfForm image = XPdfForm.FromStream(stream))
                {
                    XRect destRect = new XRect(rectDestination.X, rectDestination.Y, rectDestination.Width, rectDestination.Height);
                    _xGraphics.DrawImage(image, destRect);
                }
            }
        }

        public GraphicsState Save()
        {
            throw new NotImplementedException();
        }

        public void Restore(GraphicsState state)
        {
            throw new NotImplementedException();
        }

        public void TranslateTransform(float dx, float dy)
        {
            throw new NotImplementedException();
        }

        public void RotateTransform(float angle)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The int.MaxValue width and height make the layout box effectively unbounded, so the text
        /// is placed from (x, y) without clipping.
        /// </summary>
        public void DrawString(string s, Font font, Brush brush, float x, float y)
        {
            DrawString(s, font, brush, new Rectangle((int)x, (int)y, int.MaxValue, int.MaxValue), StringFormat.GenericDefault);
        }

        /// <summary>
        /// Coordinates are truncated toward zero, e.g. 1.9 becomes 1.
        /// </summary>
        public void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
        {
            DrawLine(pen, (int)x1, (int)y1, (int)x2, (int)y2);
        }

        public void FillPolygon(Brush brush, params PointF[] points)
        {
           throw new NotImplementedException();
        }

        public void DrawPolygon(Pen pen, params PointF[] points)
        {
            throw new NotImplementedException();
        }

        public void DrawString(string s, Font font, System.Drawing.Brush brush, RectangleF layoutRectangle)
        {
           throw new NotImplementedException();
        }

        public void FillRectangle(System.Drawing.Brush brush, RectangleF rect)
        {
            throw new NotImplementedException();
        }
    }
}
