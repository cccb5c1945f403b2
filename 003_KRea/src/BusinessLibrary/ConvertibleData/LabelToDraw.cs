using System.Drawing;
using KReaBusinessLibrary.Actions;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KReaBusinessLibrary.ConvertibleData;

/// <summary>
/// A text queued while a drawing is built and drawn last, over the figures: usually the value of a level, a
/// force or a stiffness shown beside the figure of its action or soil.
/// </summary>
public class LabelToDraw
{
    /// <param name="text">The text, e.g. a value with its unit.</param>
    /// <param name="position">Point of the drawing (model coordinates) the text is aligned on.</param>
    /// <param name="horizontalAlignment">Where the point is across the text: Near = its left end.</param>
    /// <param name="verticalAlignment">Where the point is down the text: Near = its top.</param>
    public LabelToDraw(string text, PointF position, Color color, StringAlignment horizontalAlignment, StringAlignment verticalAlignment)
    {
        Text = text;
        Position = position;
        Color = color;
        Emplacement = EnumEmplacementToDraw.Middle;
        HorizontalAlignment = horizontalAlignment;
        VerticalAlignment = verticalAlignment;
    }

    /// <param name="emplacement">Where the user placed the labels of this kind (DrawingSettings).</param>
    /// <param name="action">The action whose value the text gives.</param>
    public LabelToDraw(string text, PointF position, Color color, EnumEmplacementToDraw emplacement, KReaAction action,
        StringAlignment horizontalAlignment, StringAlignment verticalAlignment)
        : this(text, position, color, horizontalAlignment, verticalAlignment)
    {
        Emplacement = emplacement;
        Action = action;
    }

    /// <param name="angle">Rotation of the text in degrees (e.g. along an inclined tie).</param>
    public LabelToDraw(string text, PointF position, Color color, EnumEmplacementToDraw emplacement, float angle,
        StringAlignment horizontalAlignment, StringAlignment verticalAlignment)
        : this(text, position, color, horizontalAlignment, verticalAlignment)
    {
        Emplacement = emplacement;
        Angle = angle;
    }

    public LabelToDraw(string text, PointF position, Color color, EnumEmplacementToDraw emplacement, KReaAction action, float angle,
        StringAlignment horizontalAlignment, StringAlignment verticalAlignment)
        : this(text, position, color, emplacement, action, horizontalAlignment, verticalAlignment)
    {
        Angle = angle;
    }

    /// <param name="entityToDraw">The kind of figure the text belongs to when it is no action (e.g. a soil).</param>
    public LabelToDraw(string text, PointF position, Color color, EnumEmplacementToDraw emplacement, float angle,
        StringAlignment horizontalAlignment, StringAlignment verticalAlignment, EnumEntityToDraw entityToDraw)
        : this(text, position, color, emplacement, angle, horizontalAlignment, verticalAlignment)
    {
        EntityToDraw = entityToDraw;
    }

    public string Text { get; set; }

    public PointF Position { get; set; }

    public Color Color { get; set; }

    public EnumEmplacementToDraw Emplacement { get; set; }

    /// <summary>
    /// The action whose value is shown; null for a soil or a general label.
    /// </summary>
    public KReaAction Action { get; set; }

    /// <summary>
    /// Rotation in degrees, counter-clockwise.
    /// </summary>
    public float Angle { get; set; }

    public StringAlignment HorizontalAlignment { get; set; }

    public StringAlignment VerticalAlignment { get; set; }

    /// <summary>
    /// Kind of figure of a label that has no action; null otherwise.
    /// </summary>
    public EnumEntityToDraw? EntityToDraw { get; set; }
}
