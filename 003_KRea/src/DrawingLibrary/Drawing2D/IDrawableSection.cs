using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary.Drawing2D
{
    /// <summary>
    /// A section of the wall as the drawing needs it: its bottom level and the value its drawn width
    /// follows (the section's bending stiffness).
    /// </summary>
    internal interface IDrawableSection
    {
        Data BottomForDrawing { get; }

        Data ValueForDrawing { get; }
    }
}
