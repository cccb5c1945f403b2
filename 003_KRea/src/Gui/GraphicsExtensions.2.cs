using KRea.Protection.ProtectionHelper;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace KRea.Gui
{
    public static class GraphicsExtensions
    {
        public static void DrawFilligrane(this Graphics graphics, int width, int height)
        {
            string text = "Evaluation";
            // "Demonstration" is used when not logged in, or in UserMachine mode with no current
            // product. Otherwise, the watermark is drawn only for an evaluation product, and in
            // every other case the method returns without drawing.
            if (!Protection.ProtectionHelper.Protection.IsLoggedInLT)
            {
                text = "Demonstration";
            }
            else if (Protection.ProtectionHelper.Protection.ModeDeConnexion == Hasp4KRea.Connectors.ModeConnexion.UserMachine && Protection.ProtectionHelper.Protection?.CurrentProduct == null)
            {
                text = "Demonstration";
            }
            else
            {
                if (Protection.ProtectionHelper.Protection?.CurrentProduct == null)
                    return;
                if (Protection.ProtectionHelper.Protection?.CurrentProduct.IsEvaluation != true)
                    return;
            }
            int angle = 45;
            // Filigrane sur la surface 3D
            Font watermarkFont = new Font("Arial", 20); // Taille réduite pour le filigrane
            // Alpha 90 of 255 draws the black text at roughly 35 % opacity.
            using (SolidBrush watermarkBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(90, 0, 0, 0))) // Noir transparent
            {
                // Starting at x = -50 and running y past the height lets the rotated text also
                // cover the edges. For example, a width of 400 gives columns at -50, 50, 150, 250
                // and 350.
                for (int x = -50; x < width; x += 100) // Espacement horizontal plus petit
                {
                    for (int y = 0; y < height + 100; y += 150) // Espacement vertical plus petit
                    {
                        PointF rotationPoint = new PointF(x, y);

                        // Sauvegarde l'état graphique avant chaque transformation
                        GraphicsState gs = graphics.Save();

                        // Réinitialise la matrice de transformation
                        graphics.ResetTransform();

                        // Crée une nouvelle matrice pour chaque répétition
                        Matrix rotationMatrix = new Matrix();

                        // Applique une matrice de rotation individuelle pour chaque répétition
                        if (angle % 360 < 90 && angle % 360 > -90)
                            rotationMatrix.RotateAt(-angle, rotationPoint);
                        else
                            rotationMatrix.RotateAt(-angle + 180, rotationPoint);

                        // Applique la matrice de rotation au graphique
                        graphics.Transform = rotationMatrix;

                        graphics.DrawString(text, watermarkFont, watermarkBrush, x, y);

                        // Restaure l'état graphique
                        graphics.Restore(gs);

                        // Libère la matrice après chaque itération
                        rotationMatrix.Dispose();
                    }
                }
            }
        }
    }
}
