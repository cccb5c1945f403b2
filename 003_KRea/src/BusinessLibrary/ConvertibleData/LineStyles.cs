/*
 * Holds one pen style per kind of figure of the 2D drawing. Each is built once, when the class is
 * first used, and then kept. A style is a colour and a width given to LineStyle; Dashed builds the
 * two dotted tie styles by changing the dash of a new style's pen. Because every drawing reads the
 * same instances, a caller that changed a pen's colour, width or dash would change it for every
 * later drawing too.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using KRea.DrawingLibrary;

namespace KReaBusinessLibrary.ConvertibleData;

/// <summary>
/// The pens of the 2D drawing of a project, one per kind of figure. They are shared by every drawing: the
/// callers use <c>LineStyles.X.Pen</c> and do not dispose it.
/// </summary>
internal static class LineStyles
{
    public static LineStyle SoilDrawLine { get; } = new LineStyle(Color.SaddleBrown, 1.0F);
    public static LineStyle RedefinitionCouchesSolsDrawLine { get; } = new LineStyle(Color.Peru, 1.0F);
    public static LineStyle RisbermeDrawLine { get; } = new LineStyle(Color.Sienna, 1.0F);
    public static LineStyle RemblaiementDrawLine { get; } = new LineStyle(Color.Chocolate, 1.0F);
    public static LineStyle ExcavationEauDrawLine { get; } = new LineStyle(Color.RoyalBlue, 1.0F);
    public static LineStyle ProjectSettingsDrawLine { get; } = new LineStyle(Color.Black, 1.0F);
    public static LineStyle PoseBlindageDrawLine { get; } = new LineStyle(Color.DimGray, 2.0F);
    /// <summary>
    /// The free and sealed lengths of a tie share a colour and differ only by width, 1 against 3;
    /// the dashed pair below keeps those same widths.
    /// </summary>
    public static LineStyle TirantLibreDrawLine { get; } = new LineStyle(Color.DarkGreen, 1.0F);
    public static LineStyle TirantScellementDrawLine { get; } = new LineStyle(Color.DarkGreen, 3.0F);
    public static LineStyle TirantLibreDrawLinePointille { get; } = Dashed(Color.DarkGreen, 1.0F);
    public static LineStyle TirantScellementDrawLinePointille { get; } = Dashed(Color.DarkGreen, 3.0F);
    public static LineStyle AncrageLiaisonDrawLine { get; } = new LineStyle(Color.Teal, 2.0F);
    public static LineStyle ButonDrawLine { get; } = new LineStyle(Color.Navy, 2.0F);
    public static LineStyle LierneDrawLine { get; } = new LineStyle(Color.SteelBlue, 2.0F);
    /// <summary>
    /// Despite its name this is a pen style like the others: a colour at width 1.
    /// </summary>
    public static LineStyle LierneBrush { get; } = new LineStyle(Color.LightSteelBlue, 1.0F);
    public static LineStyle EncastrementDrawLine { get; } = new LineStyle(Color.Purple, 2.0F);
    public static LineStyle SurchargeDrawLine { get; } = new LineStyle(Color.Red, 1.0F);
    public static LineStyle ChargeTrapezoidaleDrawLine { get; } = new LineStyle(Color.OrangeRed, 1.0F);
    public static LineStyle ForceLineaireDrawLine { get; } = new LineStyle(Color.Crimson, 2.0F);
    public static LineStyle MomentDrawLine { get; } = new LineStyle(Color.DarkMagenta, 2.0F);
    public static LineStyle SeismeDrawLine { get; } = new LineStyle(Color.DarkOrange, 1.0F);
    public static LineStyle PressionsImposeesPressionReposDrawLine { get; } = new LineStyle(Color.Goldenrod, 1.0F);
    public static LineStyle PressionsImposeesPousseeLimiteDrawLine { get; } = new LineStyle(Color.IndianRed, 1.0F);
    public static LineStyle PressionsImposeesButeeLimiteDrawLine { get; } = new LineStyle(Color.MediumSeaGreen, 1.0F);

    /// <summary>
    /// The dash is set here, before the style is returned and stored, so no caller ever sees the
    /// pen solid.
    /// </summary>
    private static LineStyle Dashed(Color color, float width)
    {
        LineStyle style = new LineStyle(color, width);
        style.Pen.DashStyle = DashStyle.Dash;
        return style;
    }
}
