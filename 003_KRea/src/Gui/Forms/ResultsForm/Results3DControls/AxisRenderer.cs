/*
 * Draws 2D chart axes onto an IGraphics: a left axis and a bottom axis, tick marks, optional grid
 * lines, numeric labels and optional titles, all styled by an AxisConfiguration. drawingRect is
 * the screen area and bounds is the data range. Tick values are converted to screen positions
 * through Helpers.ConvertXToScreen and Helpers.ConvertYToScreen. The tick spacing comes from
 * IsoValuesHelper.CalculateNiceStep, using the data range and TargetGraduations.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using KRea.DrawingLibrary.Drawing2D;
using KRea.PrintingLibrary.Base;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class AxisRenderer
    {
        private AxisConfiguration Config {get;set;}

        /// <summary>
        /// A null configuration is replaced with a default AxisConfiguration, so Config is never
        /// null.
        /// </summary>
        public AxisRenderer(AxisConfiguration config = null)
        {
            SetConfiguration(config);
        }

        public void SetConfiguration(AxisConfiguration config)
        {
            Config = config ?? new AxisConfiguration();
        }

        public void DrawAxes(IGraphics g, RectangleF drawingRect, RectangleF bounds, bool invertYAxis)
        {
            // A zero-width or zero-height data range draws nothing at all, including the axis
            // lines. This also keeps a zero range out of the step calculation.
            if (bounds.Width == 0 || bounds.Height == 0) return;
            // Pens, fonts and the brush are created from Config on each call and disposed when
            // drawing ends.
            using (Pen axisPen = new Pen(Config.AxisColor, Config.AxisThickness))
            using (Pen gridPen = new Pen(Config.GridColor, Config.GridThickness))
            using (Font font = new Font(Config.FontFamily, Config.FontSize))
            using (Font titleFont = new Font(Config.FontFamily, Config.TitleFontSize, FontStyle.Bold))
            using (Brush textBrush = new SolidBrush(Config.TextColor))
            {
                g.DrawLine(axisPen, (int)drawingRect.Left, (int)drawingRect.Top,
                          (int)drawingRect.Left, (int)drawingRect.Bottom);
                g.DrawLine(axisPen, (int)drawingRect.Left, (int)drawingRect.Bottom,
                          (int)drawingRect.Right, (int)drawingRect.Bottom);

                DrawYAxisGraduations(g, axisPen, gridPen, font, textBrush, drawingRect, bounds, invertYAxis);
                DrawXAxisGraduations(g, axisPen, gridPen, font, textBrush, drawingRect, bounds);

                DrawAxisTitles(g, titleFont, textBrush, drawingRect);
            }
        }

        private void DrawAxisTitles(IGraphics g, Font titleFont, Brush textBrush, RectangleF drawingRect)
        {
            // Titre axe X (centré en bas)
            if (!string.IsNullOrEmpty(Config.XAxisTitle))
            {
                SizeF xTitleSize = g.MeasureString(Config.XAxisTitle, titleFont);
                float xPos = drawingRect.Left + (drawingRect.Width - xTitleSize.Width) / 2;
                // The X title sits below the tick labels. With the default TickLength of 5 and
                // FontSize of 8, it is placed 5 + 8 + 15 = 28 below the bottom of drawingRect.
                float yPos = drawingRect.Bottom + Config.TickLength + Config.FontSize + 15;

                g.DrawString(Config.XAxisTitle, titleFont, textBrush, xPos, yPos);
            }

            // Titre axe Y (vertical à gauche)
            if (!string.IsNullOrEmpty(Config.YAxisTitle))
            {
                SizeF yTitleSize = g.MeasureString(Config.YAxisTitle, titleFont);
                // With defaults, the Y title sits 5 + 8 × 6 + 15 = 68 left of the axis. yPos is
                // offset by half of (height + title width). After the -90° rotation the text runs
                // upward from that point, so it is centred vertically.
                float xPos = drawingRect.Left - Config.TickLength - (Config.FontSize * 6) - 15; // Largeur estimée des nombres
                float yPos = drawingRect.Top + (drawingRect.Height + yTitleSize.Width) / 2;

                // Dessiner le texte vertical
                var state = g.Save();
                // Save and Restore keep the translation and rotation from affecting anything drawn
                // afterwards.
                g.TranslateTransform(xPos, yPos);
                g.RotateTransform(-90);
                g.DrawString(Config.YAxisTitle, titleFont, textBrush, 0, 0);
                g.Restore(state);
            }
        }

        private void DrawYAxisGraduations(IGraphics g, Pen axisPen, Pen gridPen, Font font, Brush textBrush,
                                 RectangleF drawingRect, RectangleF bounds, bool invertYAxis)
        {
            double rangeY = bounds.Height;
            double step = IsoValuesHelper.CalculateNiceStep(rangeY, Config.TargetGraduations);

            // The first tick is the smallest multiple of step that is at least bounds.Y. For
            // example, Y = -3.2 with step 2 gives ceil(-1.6) × 2 = -2. The loop then runs up to
            // bounds.Y + bounds.Height.
            double startY = Math.Ceiling(bounds.Y / step) * step;

            for (double val = startY; val <= bounds.Y + bounds.Height; val += step)
            {
                float yPos = Helpers.ConvertYToScreen(val, drawingRect, bounds, invertYAxis);

                // Ticks that map outside the drawing rectangle are skipped, not clamped.
                if (yPos < drawingRect.Top || yPos > drawingRect.Bottom)
                    continue;

                g.DrawLine(axisPen, drawingRect.Left - Config.TickLength, yPos,
                          drawingRect.Left, yPos);

                if (Config.ShowGrid)
                    g.DrawLine(gridPen, drawingRect.Left, yPos, drawingRect.Right, yPos);

                string valueText = val.ToString(Config.NumberFormat);
                SizeF textSize = g.MeasureString(valueText, font);
                // Labels are right-aligned 5 px left of the tick and centred vertically on it.
                g.DrawString(valueText, font, textBrush,
                            drawingRect.Left - Config.TickLength - 5 - textSize.Width,
                            yPos - textSize.Height / 2);
            }
        }
        private void DrawXAxisGraduations(IGraphics g, Pen axisPen, Pen gridPen, Font font, Brush textBrush,
                                         RectangleF drawingRect, RectangleF bounds)
        {
            double rangeX = bounds.Width;
            double step = IsoValuesHelper.CalculateNiceStep(rangeX, Config.TargetGraduations);

            // The X ticks follow the same rule as Y, and their labels are centred under each tick,
            // 5 px below it.
            double startX = Math.Ceiling(bounds.X / step) * step;
            for (double val = startX; val <= bounds.X + bounds.Width; val += step)
            {
                float xPos = Helpers.ConvertXToScreen(val, drawingRect, bounds);

                if (xPos < drawingRect.Left || xPos > drawingRect.Right)
                    continue;

                g.DrawLine(axisPen, xPos, drawingRect.Bottom, xPos,
                          drawingRect.Bottom + Config.TickLength);

                if (Config.ShowGrid)
                    g.DrawLine(gridPen, xPos, drawingRect.Top, xPos, drawingRect.Bottom);

                string valueText = val.ToString(Config.NumberFormat);
                SizeF textSize = g.MeasureString(valueText, font);
                g.DrawString(valueText, font, textBrush,
                            xPos - textSize.Width / 2,
                            drawingRect.Bottom + Config.TickLength + 5);
            }
        }
    }
}
