using System.Drawing;

namespace KRea.DrawingLibrary.Drawing2D
{
    /// <summary>
    /// The part of the model (drawing units, y upwards) a drawing shows: its lower-left corner, its
    /// size, and the offsets that bring a model point to the corner.
    /// </summary>
    internal class Area
    {
        internal Area(PointF origin)
        {
            Origin = origin;
        }

        internal PointF Origin { get; }

        internal float Width { get; set; }

        internal float Height { get; set; }

        internal float OffsetX { get; set; }

        internal float OffsetY { get; set; }
    }
}
