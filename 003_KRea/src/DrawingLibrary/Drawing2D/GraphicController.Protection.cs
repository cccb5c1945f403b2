using System.Drawing;
using KRea.Gui;

namespace KRea.DrawingLibrary.Drawing2D
{
    internal partial class GraphicController
    {
        partial void DrawFiligrane(Graphics graphics, Rectangle clientRectangle)
        {
            graphics.DrawFilligrane(clientRectangle.Width, clientRectangle.Height);
        }
    }
}
