/*
 * Tiles a rotated, semi-transparent text watermark over an area of the given width and height,
 * picking the text from the protection state: "Demonstration" when not logged in or in KReaLDK
 * mode with no current product, "Evaluation" when the current product is an evaluation one, and
 * nothing otherwise. Each tile saves the graphics state, swaps in a rotation about its own origin,
 * draws, then restores, so the caller's transform survives the call.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using KRea.Protection;

namespace KRea.Gui
{
    public static class GraphicsExtensions
    {
        /// <summary>
        /// Draws nothing when logged in with a non-evaluation product; shows "Demonstration" when
        /// not logged in, or in a legacy (KReaLDK) login with no product.
        /// </summary>
        public static void DrawFilligrane(this Graphics graphics, int width, int height)
        {
            string message = "Evaluation";

            if (!ProtectionHelper.Protection.IsLoggedInLT)
            {
                message = "Demonstration";
            }
            else
            {
                if (ProtectionHelper.Protection.ModeDeConnexion == Hasp4KRea.Connectors.ModeConnexion.KReaLDK && ProtectionHelper.Protection?.CurrentProduct == null)
                {
                    message = "Demonstration";
                }
                else if (ProtectionHelper.Protection?.CurrentProduct == null || ProtectionHelper.Protection.CurrentProduct.IsEvaluation == false)
                {
                    return;
                }
            }

            float angle = 45;

            const float fontSize = 20;

            Font font = new Font("Arial", fontSize, FontStyle.Regular);

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(90, 0, 0, 0)))
            {
                // Columns are 100 apart, starting left of the edge: width 300 gives x = -50, 50,
                // 150, 250; rows run 100 past the height so tilted text still reaches the bottom
                // edge.
                for (int x = -50; x < width; x += 100)
                {
                    for (int y = 0; y < height + 100; y += 150)
                    {
                        var point = new PointF(x, y);

                        GraphicsState state = graphics.Save();
                        // Clearing the transform keeps the rotation from stacking on whatever
                        // transform the caller had set.
                        graphics.ResetTransform();

                        Matrix m = new Matrix();
                        // With angle 45, 45 % 360 lies in (-90, 90), so the rotation is -45; other
                        // angles get 180 added so the text is never upside down.
                        if (angle % 360 < 90 && angle % 360 > -90)
                        {
                            m.RotateAt(-angle, point);
                        }
                        else
                        {
                            m.RotateAt(-angle + 180, point);
                        }

                        graphics.Transform = m;

                        graphics.DrawString(message, font, brush, x, y);

                        graphics.Restore(state);

                        m.Dispose();
                    }
                }
            }
        }
    }
}
