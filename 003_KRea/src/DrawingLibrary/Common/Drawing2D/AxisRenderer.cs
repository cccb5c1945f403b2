/*
 * Draws a chart frame onto an IGraphics surface: a left and a bottom axis line, ticks, optional
 * grid lines, numeric labels and optional axis titles. DrawAxes creates the pens, fonts and brush
 * once, hands them to the Y, X and title helpers in that order, and disposes them when it returns.
 * Data coordinates come from a bounds rectangle and are mapped to screen positions inside
 * drawingRect through the shared Helpers conversion methods. The step between graduations comes
 * from IsoValuesHelper.CalculateNiceStep, using TargetGraduations from the current configuration.
 */
using System;
using System.Drawing;
using KRea.PrintingLibrary.Base;

namespace KRea.DrawingLibrary.Common.Drawing2D;

/// <summary>
/// Composant réutilisable pour dessiner les axes et les graduations
/// </summary>
public class AxisRenderer(AxisConfiguration? config = null)
{
    /// <summary>
    /// Configuration actuelle des axes
    /// </summary>
    AxisConfiguration _config { get; set; } = config ?? new AxisConfiguration();
    
    /// <summary>
    /// Met à jour la configuration
    /// </summary>
    public void SetConfiguration(AxisConfiguration config)
    {
        // A null argument falls back to default settings, so _config is never null when drawing.
        _config = config ?? new AxisConfiguration();
    }

    /// <summary>
    /// Dessine les axes et les graduations
    /// </summary>
    public void DrawAxes(IGraphics g, RectangleF drawingRect, RectangleF bounds, bool invertYAxis)
    {
        // Nothing is drawn when the data range is empty in either direction, because there would
        // be no span to divide into graduations.
        if (bounds.Width == 0 || bounds.Height == 0)
            return;

        // Pinceaux et polices
        using var axisPen = new Pen(_config.AxisColor, _config.AxisThickness);
        // The using declarations dispose these GDI objects when DrawAxes returns, after all three
        // helpers have used them.
        using var gridPen = new Pen(_config.GridColor, _config.GridThickness);
        using var font    = new Font(_config.FontFamily, _config.FontSize);
        using var titleFont = new Font(_config.FontFamily, _config.TitleFontSize, FontStyle.Bold);
        using var textBrush = new SolidBrush(_config.TextColor);

        // Dessiner les axes
        g.DrawLine(axisPen, (int)drawingRect.Left, (int)drawingRect.Top, (int)drawingRect.Left, (int)drawingRect.Bottom);
        g.DrawLine(axisPen, (int)drawingRect.Left, (int)drawingRect.Bottom, (int)drawingRect.Right, (int)drawingRect.Bottom);

        // Dessiner les graduations Y
        DrawYAxisGraduations(g, axisPen, gridPen, font, textBrush, drawingRect, bounds, invertYAxis);

        // Dessiner les graduations X
        DrawXAxisGraduations(g, axisPen, gridPen, font, textBrush, drawingRect, bounds);

        // Titres des axes
        DrawAxisTitles(g, titleFont, textBrush, drawingRect);
    }

    /// <summary>
    /// Dessine les titres des axes
    /// </summary>
    private void DrawAxisTitles(IGraphics g, Font titleFont, Brush textBrush, RectangleF drawingRect)
    {
        // Titre de l'axe X
        if (!string.IsNullOrEmpty(_config.XAxisTitle))
        {
            var titleSize = g.MeasureString(_config.XAxisTitle, titleFont);
            var titlePosX = drawingRect.Left + (drawingRect.Width - titleSize.Width) / 2;
            // The title goes below the X labels. With the defaults it sits at Bottom + 5 + 8 + 15,
            // which is 28 pixels under the axis.
            var titlePosY = drawingRect.Bottom + _config.TickLength + _config.FontSize + 15;
            g.DrawString(_config.XAxisTitle, titleFont, textBrush, titlePosX, titlePosY);
        }

        // Titre de l'axe Y
        if (!string.IsNullOrEmpty(_config.YAxisTitle))
        {
            var titleSize = g.MeasureString(_config.YAxisTitle, titleFont);
            // About six characters' width (FontSize * 6) is kept free for the Y labels. With the
            // defaults the title origin is at Left - 5 - 48 - 15, which is Left - 68.
            var titlePosX = drawingRect.Left - _config.TickLength - _config.FontSize * 6 - 15;
            // After the -90 degree rotation the text runs upward from its origin. Adding the
            // measured text width to the height before halving therefore centres the title
            // vertically along the axis.
            var titlePosY = drawingRect.Top + (drawingRect.Height + titleSize.Width) / 2;
            // The graphics state is saved and restored so that the translation and rotation apply
            // to the Y title only.
            var state = g.Save();
            g.TranslateTransform(titlePosX, titlePosY);
            g.RotateTransform(-90);
            g.DrawString(_config.YAxisTitle, titleFont, textBrush, 0, 0);
            g.Restore(state);
        }
    }

    /// <summary>
    /// Dessine les graduations de l'axe Y
    /// </summary>
    private void DrawYAxisGraduations(IGraphics g, Pen axisPen, Pen gridPen, Font font, Brush textBrush,
        RectangleF drawingRect, RectangleF bounds, bool invertYAxis)
    {
        double totalRange = bounds.Height;
        double step       = IsoValuesHelper.CalculateNiceStep(totalRange, _config.TargetGraduations);

        // Starts at the first multiple of step at or above the lower bound. For example, Y = -3.7
        // with step 2 gives Ceiling(-1.85) = -1, so the first value is -2.
        double startValue = Math.Ceiling(bounds.Y / step) * step;
        double endValue   = bounds.Y + bounds.Height;

        // The upper bound is included, and the value is built by adding step repeatedly.
        for (var value = startValue; value <= endValue; value += step)
        {
            var y = KRea.DrawingLibrary.Drawing2D.Helpers.ConvertYToScreen(value, drawingRect, bounds, invertYAxis);

            // Any value whose screen position falls outside drawingRect is skipped. Because the
            // test is written in negated form, a NaN position is skipped as well.
            if (!(y >= drawingRect.Top) || !(y <= drawingRect.Bottom)) continue;
            
            // The tick extends TickLength pixels to the left of the Y axis.
            g.DrawLine(axisPen, drawingRect.Left - _config.TickLength, y, drawingRect.Left, y);

            if (_config.ShowGrid)
            {
                g.DrawLine(gridPen, drawingRect.Left, y, drawingRect.Right, y);
            }

            var label = value.ToString(_config.NumberFormat);
            var labelSize = g.MeasureString(label, font);
            // The label is right-aligned 5 pixels left of the tick and centred vertically on it.
            g.DrawString(label, font, textBrush,
                drawingRect.Left - _config.TickLength - 5 - labelSize.Width,
                y - labelSize.Height / 2);
        }
    }

    /// <summary>
    /// Dessine les graduations de l'axe X
    /// </summary>
    private void DrawXAxisGraduations(IGraphics g, Pen axisPen, Pen gridPen, Font font, Brush textBrush,
        RectangleF drawingRect, RectangleF bounds)
    {
        double totalRange = bounds.Width;
        double step       = IsoValuesHelper.CalculateNiceStep(totalRange, _config.TargetGraduations);

        // The same first-multiple rule as on the Y axis is applied to the X range.
        double startValue = Math.Ceiling(bounds.X / step) * step;
        double endValue   = bounds.X + bounds.Width;

        for (var value = startValue; value <= endValue; value += step)
        {
            var x = KRea.DrawingLibrary.Drawing2D.Helpers.ConvertXToScreen(value, drawingRect, bounds);

            // Positions outside the horizontal extent of drawingRect are skipped.
            if (!(x >= drawingRect.Left) || !(x <= drawingRect.Right)) continue;
            
            // The tick hangs TickLength pixels below the X axis.
            g.DrawLine(axisPen, x, drawingRect.Bottom, x, drawingRect.Bottom + _config.TickLength);

            if (_config.ShowGrid)
            {
                g.DrawLine(gridPen, x, drawingRect.Top, x, drawingRect.Bottom);
            }

            var label = value.ToString(_config.NumberFormat);
            var labelSize = g.MeasureString(label, font);
            // The label is centred under its tick, 5 pixels below the tick's end.
            g.DrawString(label, font, textBrush,
                x - labelSize.Width / 2,
                drawingRect.Bottom + _config.TickLength + 5);
        }
    }
}
