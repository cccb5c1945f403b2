/*
 * Lets any figure report its bounding box as a RectangleF.
 */
using System.Drawing;

namespace KRea.CommonLibrary.Interfaces
{
    public interface IFigure
    {
        RectangleF GetBounds();
    }
}
