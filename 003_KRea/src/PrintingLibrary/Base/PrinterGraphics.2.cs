/*
 * Implements IGraphics by passing each call straight to a GDI+ Graphics, as printing uses, with no
 * unit conversion. DrawChart alone does its own work: it exports the chart as SVG, scales it to
 * fit the destination without distortion and renders it there, restoring the Graphics state
 * afterwards so later drawing is not shifted or scaled.
 */
using KRea.ChartTools;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace KRea.PrintingLibrary.Base
{
    internal class PrinterGraphics : IGraphics
    {
        /// <summary>
        /// Every call goes to this Graphics; the class never disposes it.
        /// </summary>
        private readonly Graphics _graphics;

        public PrinterGraphics(Graphics graphics)
        {
            _graphics = graphics;
        }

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
            // GDI+ wraps within width and returns the size of the wrapped block; PdfGraphics
            // reproduces this with its own line breaking.
            return _graphics.MeasureString(text, font, width);
        }

        public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
        {
            _graphics.DrawLine(pen, x1, y1, x2, y2);
        }

        public void DrawChart(KReaChart chart, RectangleF rectDestination)
        {
            using (var stream = new MemoryStream())
            {
                // SVG keeps the chart as vectors, which SvgBitmap renders at any scale.
                chart.Chart.ExportToSvg(stream);
                stream.Position = 0;
                DevExpress.Utils.Svg.SvgBitmap svgImage = DevExpress.Utils.Svg.SvgBitmap.FromStream(stream);
                // Saving first lets the finally block undo the translate and scale even if
                // rendering throws.
                GraphicsState state = _graphics.Save();
                try
                {
                    // 3. Calcul du scale en fonction des dimensions
                    float scaleX = rectDestination.Width / (float)svgImage.SvgImage.Width;
                    // Each ratio is how much the chart must grow or shrink to fill the destination
                    // on that axis.
                    float scaleY = rectDestination.Height / (float)svgImage.SvgImage.Height;

                    // The smaller ratio fits the whole chart and keeps its proportions: a 400x300
                    // chart into 200x200 gives min(0.5, 0.667) = 0.5, drawing 200x150.
                    float scale = Math.Min(scaleX, scaleY);
                    // Both axes take the same factor; the translate below is set before the scale,
                    // so the offset is in page units and the chart's corner lands at
                    // rectDestination's X and Y.
                    scaleX = scaleY = scale;

                    // 4. On déplace l'origine du dessin au coin (x, y) de rectDestination
                    _graphics.TranslateTransform(rectDestination.X, rectDestination.Y);

                    // 5. On applique le scale
                    _graphics.ScaleTransform(scaleX, scaleY);

                    // 6. Rendu du SVG sur notre Graphics
                    svgImage.RenderToGraphics(_graphics);

                }
                finally
                {
                    // Restaure notre graphics
                    _graphics.Restore(state);
                }
            }
        }

        /// <summary>
        /// The returned state belongs to the wrapped Graphics and must be passed back to Restore on
        /// this same object.
        /// </summary>
        public GraphicsState Save()
        {
            return _graphics.Save();
        }

        public void Restore(GraphicsState state)
        {
            _graphics.Restore(state);
        }

        public void TranslateTransform(float dx, float dy)
        {
            _graphics.TranslateTransform(dx, dy);
        }

        /// <summary>
        /// The angle is in degrees, as GDI+ takes it.
        /// </summary>
        public void RotateTransform(float angle)
        {
            _graphics.RotateTransform(angle);
        }

        public void DrawString(string s, Font font, Brush brush, float x, float y)
        {
            _graphics.DrawString(s, font, brush, x, y);
        }

        public void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
        {
            _graphics.DrawLine(pen, x1, y1, x2, y2);
        }

        public void FillPolygon(Brush brush, params PointF[] points)
        {
            _graphics.FillPolygon(brush, points);
        }

        public void DrawPolygon(Pen pen, params PointF[] points)
        {
            _graphics.DrawPolygon(pen, points);
        }

        public void DrawString(string s, Font font, Brush brush, RectangleF layoutRectangle)
        {
            _graphics.DrawString(s, font, brush, layoutRectangle);
        }

        public void FillRectangle(Brush brush, RectangleF rect)
        {
            _graphics.FillRectangle(brush, rect);
        }

    }

}
