/*
 * Holds the styling and layout settings that AxisRenderer reads each time it draws axes, such as
 * colours, line widths, font, tick length, grid visibility, the number format for labels and the
 * two axis titles.
 */
using System.Drawing;

namespace KRea.DrawingLibrary.Common.Drawing2D;

public class AxisConfiguration
{
    public Color AxisColor { get; set; } = Color.Black;
    public Color GridColor { get; set; } = Color.LightGray;
    public Color TextColor { get; set; } = Color.Black;
    public float AxisThickness { get; set; } = 1.5f;
    public float GridThickness { get; set; } = 0.5f;
    public string FontFamily { get; set; } = "Arial";
    public float FontSize { get; set; } = 8f;
    public float TitleFontSize { get; set; } = 10f;
    public int TargetGraduations { get; set; } = 8;
    public int TickLength { get; set; } = 5;
    public bool ShowGrid { get; set; } = true;
    /// <summary>
    /// Passed to double.ToString for every graduation label, so "F1" writes one decimal place, for
    /// example 2.5.
    /// </summary>
    public string NumberFormat { get; set; } = "F1";
    public string XAxisTitle { get; set; } = "";
    public string YAxisTitle { get; set; } = "";
}
