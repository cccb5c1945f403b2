/*
 * Implements IGraphics by drawing onto a PdfSharpCore XGraphics, converting each GDI+ argument
 * through the PdfConverterFromGdi extensions so coordinates are scaled into page points. Text in a
 * rectangle is broken into lines by Lines, the same breaking that MeasureString with a width uses,
 * so measured and drawn text agree. Images are re-encoded as PNG and charts exported as PDF and
 * placed as a form.
 */
using KRea.ChartTools;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using System;
using System.Collections.Generic;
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

        public PdfGraphics(XGraphics xGraphics)
        {
            _xGraphics = xGraphics;
        }

        public void DrawImage(Image image, RectangleF rectDestination, RectangleF rectImgVersionScr, GraphicsUnit unit)
        {
            using(var xImage = XImage.FromStream(() =>
            {
                MemoryStream stream = new();
                image.Save(stream, ImageFormat.Png);
                // Rewinds the stream after saving so the PNG is read from its first byte.
                stream.Position = 0;
                return stream;
            }))
            {
                // Both rectangles go through ToXRect, so the source rectangle is scaled like the
                // destination.
                _xGraphics.DrawImage(xImage, rectDestination.ToXRect(), rectImgVersionScr.ToXRect(), unit.ToXGraphicsUnit());
            }
        }

        public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
        {
            var xPen = new XPen(pen.Color.ToXColor(), pen.Width.ToXWidth());
            // Each int coordinate is scaled by 0.75, so (100, 200) lands at (75, 150).
            _xGraphics.DrawLine(xPen, x1.ToXUnit(), y1.ToXUnit(), x2.ToXUnit(), y2.ToXUnit());
        }

        public void DrawLines(Pen typBordures, Point[] points)
        {
            var xPen = new XPen(typBordures.Color.ToXColor(), typBordures.Width.ToXWidth());
            var xPoints = points.Select(p => p.ToXPoint()).ToArray();
            _xGraphics.DrawLines(xPen, xPoints);
        }

        public void DrawRectangle(Pen pen, Rectangle rect)
        {
            var xPen = new XPen(pen.Color.ToXColor(), pen.Width.ToXWidth());
            _xGraphics.DrawRectangle(xPen, rect.ToXRect());
        }

        public void FillRectangle(Brush brush, Rectangle rect)
        {
            // Si c’est un SolidBrush, on récupère la couleur
            if (brush is SolidBrush sBrush)
            {
                var xBrush = new XSolidBrush(sBrush.Color.ToXColor());
                // Drawing a rectangle with a brush fills it with no outline.
                _xGraphics.DrawRectangle(xBrush, rect.ToXRect());
            }
            else
            {
                throw new NotImplementedException("Seuls les SolidBrush sont gérés pour le PDF pour l'instant.");
            }
        }

        public void DrawString(string text, Font font, Brush brush, Rectangle rectangle, StringFormat stringFormat)
        {
            XFont xFont = null;
            // The font keeps its size in points, as the layout's other measures do once scaled to the page.
            double fontSize = font.Size;
            // If an XFont cannot be built from the GDI+ font name, a fixed family with the same
            // size and style is used instead.
            try
            {
                xFont = new XFont(font.Name, fontSize, font.Style.ToXFontStyle());
            }
            catch
            {
                xFont = new XFont("Segoe UI", fontSize, font.Style.ToXFontStyle());
            }

            // Any brush that is not a SolidBrush draws in black, since only a SolidBrush's colour
            // can be read.
            XBrush xBrush = XBrushes.Black;
            if (brush is SolidBrush solidBrush)
            {
                xBrush = new XSolidBrush(solidBrush.Color.ToXColor());
            }

            XStringFormat xFormat = stringFormat != null
                ? stringFormat.ToXStringFormat()
                : new XStringFormat();

            // PdfSharpCore draws one line: each line of the text is drawn under the one before, and, as GDI+ does,
            // within the rectangle only.
            XRect rect = rectangle.ToXRect();
            // Saving before clipping lets the Restore at the end remove the clip again.
            XGraphicsState state = _xGraphics.Save();
            _xGraphics.IntersectClip(rect);
            List<string> lines = Lines(text, xFont, rect.Width);
            double lineHeight = xFont.GetHeight();
            // Several lines are placed as one block: rect.Y moves to where the whole block sits
            // centred or at the bottom, then each line is drawn in a one-line-high rect aligned
            // Near. E.g. height 100, 3 lines of 20, Center: start 20 lower. A single line keeps
            // the full rect and the requested vertical alignment.
            if (lines.Count > 1)
            {
                rect.Y += xFormat.LineAlignment == XLineAlignment.Center ? (rect.Height - lines.Count * lineHeight) / 2 : xFormat.LineAlignment == XLineAlignment.Far ? rect.Height - lines.Count * lineHeight : 0;
                rect.Height = lineHeight;
                xFormat.LineAlignment = XLineAlignment.Near;
            }
            foreach (string line in lines)
            {
                _xGraphics.DrawString(line, xFont, xBrush, rect, xFormat);
                // Moves the next line one font height down.
                rect.Y += lineHeight;
            }
            _xGraphics.Restore(state);
        }

        /// <summary>
        /// Measures in points and divides back by 0.75 into the caller's units; no wrapping is
        /// applied.
        /// </summary>
        public SizeF MeasureString(string text, Font font)
        {
            var xFont = new XFont(font.Name, font.Size, font.Style.ToXFontStyle());
            XSize size = _xGraphics.MeasureString(text, xFont);
            return size.ToGdiSizeF();
        }

        /// <summary>
        /// The text in the lines DrawString breaks it into within the width.
        /// </summary>
        public SizeF MeasureString(string text, Font font, int width)
        {
            var xFont = new XFont(font.Name, font.Size, font.Style.ToXFontStyle());
            // The width is scaled to points, as DrawString's rect is, so both break the text at
            // the same places.
            List<string> lines = Lines(text, xFont, width.ToXUnit());
            // Width is the widest line, height the line count times the font height: 3 lines of 12
            // points give 36, reported as 48. Lines always returns at least one line, so Max has a
            // value to take.
            return new XSize(lines.Max(line => _xGraphics.MeasureString(line, xFont).Width), lines.Count * xFont.GetHeight()).ToGdiSizeF();
        }

        /// <summary>
        /// The lines GDI+ draws the text in within the width (in points): broken at its line breaks (a "\r\n" is one
        /// break), before a word that would go beyond the width and within a word wider than it; tabs become four spaces.
        /// </summary>
        private List<string> Lines(string text, XFont xFont, double width)
        {
            // Each paragraph yields at least one line, even an empty one, so blank lines keep
            // their height.
            var lines = new List<string>();
            // "\r\n" is folded into "\n" before lone "\r" are dropped, so the pair is not lost.
            foreach (string paragraph in (text ?? string.Empty).Replace("\r\n", "\n").Replace("\r", string.Empty).Replace("\t", "    ").Split('\n'))
            {
                string line = null;
                foreach (string word in paragraph.Split(' '))
                {
                    // The test includes the joining space; a word that would overflow closes the
                    // current line and starts the next.
                    if (line != null && _xGraphics.MeasureString(line + " " + word, xFont).Width > width)
                    {
                        lines.Add(line);
                        line = null;
                    }
                    line = line == null ? word : line + " " + word;
                    // A word wider than the line is broken where it reaches the edge.
                    while (line.Length > 1 && _xGraphics.MeasureString(line, xFont).Width > width)
                    {
                        // Walks the cut back from one short of the whole until the prefix fits,
                        // never below 1, so each pass moves at least one character on; "ABCDEFG"
                        // with four fitting gives "ABCD", leaving "EFG".
                        int cut = line.Length - 1;
                        while (cut > 1 && _xGraphics.MeasureString(line.Substring(0, cut), xFont).Width > width)
                            cut--;
                        lines.Add(line.Substring(0, cut));
                        line = line.Substring(cut);
                    }
                }
                // The remaining text, or an empty string, closes the paragraph.
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// The chart is exported as PDF into memory, rewound, and drawn as a form so it stays
        /// vector on the page.
        /// </summary>
        public void DrawChart(KReaChart chart, RectangleF rectDestination)
        {
            using (var stream = new MemoryStream()) 
            {
                chart.Chart.ExportToPdf(stream);
                stream.Position = 0;
                using (XPdfForm image = XPdfForm.FromStream(stream))
                {
                    // In page points, as every other drawing is.
                    XRect destRect = rectDestination.ToXRect();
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

        public void DrawString(string s, Font font, Brush brush, float x, float y)
        {
            // A rectangle as large as int allows keeps the text on one line per break with no
            // wrapping; x and y are truncated to int.
            DrawString(s, font, brush, new Rectangle((int)x, (int)y, int.MaxValue, int.MaxValue), StringFormat.GenericDefault);
        }

        public void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
        {
            // Coordinates are truncated, so 10.9 draws at 10 before scaling.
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
