using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using System.Drawing;

namespace KRea.DrawingLibrary.Drawing2D
{
    static class Helpers
    {
        /// <summary>
        /// Gets the numerical value of data for drawing purposes.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Value of data</returns>
        public static double GetValueForDrawing(Data data)
        {
            //Les profondeurs sortent faussée
            if (data.DataTypeName == EnumDataType.Distance)
            {
                if (Project.ActiveProject != null)
                    if (Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjetCotesProfondeurs.Profondeurs)
                        return -data.Value;
            }

            return data.Value;
        }

        /// <summary>
        /// Converts a world X coordinate to a screen X coordinate
        /// </summary>
        /// <param name="worldX">World coordinate</param>
        /// <param name="drawingRect">Drawing rectangle</param>
        /// <param name="bounds">Drawing bounds</param>
        /// <returns>Screen coordinate</returns>
        public static float ConvertXToScreen(double worldX, RectangleF drawingRect, RectangleF bounds)
        {
            // Linear map from the bounds to the rectangle: with bounds X = 0, width 10 and a
            // rectangle at X = 100, width 500, a world value of 2 gives 200. A bounds width of
            // zero divides by zero.
            return drawingRect.X + (float)((worldX - bounds.X) / bounds.Width * drawingRect.Width);
        }

        /// <summary>
        /// Converts a world Y coordinate to a screen Y coordinate
        /// </summary>
        /// <param name="worldY">World coordinate</param>
        /// <param name="drawingRect">Drawing rectangle</param>
        /// <param name="bounds">Drawing bounds</param>
        /// <param name="invertYAxis">Whether to invert the Y axis</param>
        /// <returns>Screen coordinate</returns>
        public static float ConvertYToScreen(double worldY, RectangleF drawingRect, RectangleF bounds, bool invertYAxis)
        {
            // Screen Y grows downward. When inverted, bounds.Y maps to the bottom edge of the
            // rectangle so larger world values appear higher on screen.
            if (invertYAxis)
            {
                return drawingRect.Y + drawingRect.Height - (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height);
            }
            else
            {
                return drawingRect.Y + (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height);
            }
        }
    }
}
