using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using KRea.Gui;
using KRea.Gui.Forms;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.DrawingLibrary.Drawing2D
{
    /// <summary>
    /// Draws in model coordinates (drawing units, y upwards) on a Graphics: the area of the model is
    /// mapped onto the client rectangle less its margins. ScaleX/ScaleY/UnscaleY convert lengths
    /// between model units and pixels.
    /// </summary>
    internal class GraphicController
    {
        /// <summary>
        /// Size of an arrow's head, in pixels.
        /// </summary>
        private const float TailleTeteFleche = 8f;

        private readonly Graphics _graphics;
        private readonly Rectangle _clientRectangle;
        private readonly Area _area;
        private readonly int _marginXGauche;
        private readonly Font _font;
        private readonly float _scaleX;
        private readonly float _scaleY;

        internal GraphicController(Graphics graphics, Rectangle clientRectangle, Area area, int marginY, int marginXGauche, int marginXDroit, Font font)
        {
            _graphics = graphics;
            _clientRectangle = clientRectangle;
            _area = area;
            MarginY = marginY;
            _marginXGauche = marginXGauche;
            _font = font ?? SystemFonts.DefaultFont;

            // A degenerate area or client keeps a scale of 1 pixel per unit.
            float largeurPixels = clientRectangle.Width - marginXGauche - marginXDroit;
            float hauteurPixels = clientRectangle.Height - 2 * marginY;
            _scaleX = area.Width > 0 && largeurPixels > 0 ? largeurPixels / area.Width : 1f;
            _scaleY = area.Height > 0 && hauteurPixels > 0 ? hauteurPixels / area.Height : 1f;

            _graphics.SmoothingMode = SmoothingMode.AntiAlias;
        }

        /// <summary>
        /// The margin above and below the drawn area, in pixels.
        /// </summary>
        internal int MarginY { get; }

        /// <summary>
        /// A horizontal length of the model, in pixels.
        /// </summary>
        internal int ScaleX(float length)
        {
            return (int)System.Math.Round(length * _scaleX);
        }

        /// <summary>
        /// A vertical length of the model, in pixels.
        /// </summary>
        internal int ScaleY(float length)
        {
            return (int)System.Math.Round(length * _scaleY);
        }

        /// <summary>
        /// A vertical length in pixels, in model units.
        /// </summary>
        internal float UnscaleY(float pixels)
        {
            return pixels / _scaleY;
        }

        /// <summary>
        /// The screen point of a model point.
        /// </summary>
        internal PointF GetPoint(PointF point)
        {
            return new PointF(
                _clientRectangle.X + _marginXGauche + (point.X - _area.OffsetX) * _scaleX,
                _clientRectangle.Y + MarginY + (_area.OffsetY + _area.Height - point.Y) * _scaleY);
        }

        /// <summary>
        /// The model point under a screen point; PointF.Empty outside the drawn area.
        /// </summary>
        internal PointF ScreenToAreaPoint(Point screenPoint)
        {
            float x = _area.OffsetX + (screenPoint.X - _clientRectangle.X - _marginXGauche) / _scaleX;
            float y = _area.OffsetY + _area.Height - (screenPoint.Y - _clientRectangle.Y - MarginY) / _scaleY;
            if (x < _area.OffsetX || x > _area.OffsetX + _area.Width || y < _area.OffsetY || y > _area.OffsetY + _area.Height)
                return PointF.Empty;
            return new PointF(x, y);
        }

        internal void DrawLine(Pen pen, PointF point1, PointF point2)
        {
            _graphics.DrawLine(pen, GetPoint(point1), GetPoint(point2));
        }

        /// <summary>
        /// A line from <paramref name="from"/> with its head at <paramref name="to"/>.
        /// </summary>
        internal void DrawArrow(Pen pen, PointF from, PointF to)
        {
            PointF start = GetPoint(from);
            PointF end = GetPoint(to);
            _graphics.DrawLine(pen, start, end);
            DrawArrowHead(pen, start, end);
        }

        /// <summary>
        /// A closed figure through the model points, in screen coordinates.
        /// </summary>
        internal GraphicsPath CreateGraphicsPath(IEnumerable<PointF> points)
        {
            var screenPoints = new List<PointF>();
            foreach (PointF point in points)
                screenPoints.Add(GetPoint(point));

            var path = new GraphicsPath();
            if (screenPoints.Count >= 3)
                path.AddPolygon(screenPoints.ToArray());
            else if (screenPoints.Count == 2)
                path.AddLine(screenPoints[0], screenPoints[1]);
            return path;
        }

        internal void DrawPath(GraphicsPath path, Pen pen)
        {
            if (path.PointCount > 0)
                _graphics.DrawPath(pen, path);
        }

        internal void FillPath(GraphicsPath path, Brush brush)
        {
            if (path.PointCount > 0)
                _graphics.FillPath(brush, path);
        }

        /// <summary>
        /// The symbol of a moment on the wall: an arc around the level, <paramref name="largeur"/>
        /// (model units) wide and <paramref name="hauteurPixels"/> high, with its head at the end the
        /// moment turns to (clockwise when positive).
        /// </summary>
        internal void DrawMoment(Pen pen, float niveau, int hauteurPixels, float largeur, bool isMomentPositif)
        {
            PointF centre = GetPoint(new PointF(0, niveau));
            float demiLargeur = System.Math.Max(4f, largeur * _scaleX / 2);
            float demiHauteur = System.Math.Max(4f, hauteurPixels);
            var rectangle = new RectangleF(centre.X - demiLargeur, centre.Y - demiHauteur, 2 * demiLargeur, 2 * demiHauteur);

            // The arc runs over the top of the wall from the left side to the right one.
            const float debut = 200f, balayage = 140f;
            _graphics.DrawArc(pen, rectangle, debut, balayage);

            double angleTete = (isMomentPositif ? debut + balayage : debut) * System.Math.PI / 180;
            double angleAvant = (isMomentPositif ? debut + balayage - 10 : debut + 10) * System.Math.PI / 180;
            PointF tete = new PointF(centre.X + (float)(demiLargeur * System.Math.Cos(angleTete)), centre.Y + (float)(demiHauteur * System.Math.Sin(angleTete)));
            PointF avant = new PointF(centre.X + (float)(demiLargeur * System.Math.Cos(angleAvant)), centre.Y + (float)(demiHauteur * System.Math.Sin(angleAvant)));
            DrawArrowHead(pen, avant, tete);
        }

        /// <summary>
        /// The symbol of a fixed support at a level: a bar <paramref name="largeur"/> (model units)
        /// wide across the wall, hatched below.
        /// </summary>
        internal void DrawEncastrement(Pen pen, float niveau, float largeur)
        {
            PointF gauche = GetPoint(new PointF(-largeur / 2, niveau));
            PointF droite = GetPoint(new PointF(largeur / 2, niveau));
            _graphics.DrawLine(pen, gauche, droite);

            const float pasHachures = 5f;
            for (float x = gauche.X; x <= droite.X; x += pasHachures)
                _graphics.DrawLine(pen, x, gauche.Y, x - pasHachures, gauche.Y + pasHachures);
        }

        /// <summary>
        /// At the top-left corner of the drawing, the arrow that tells how levels are read:
        /// upwards for elevations, downwards for depths.
        /// </summary>
        internal void DrawFlecheCoteProfondeur(Pen pen, PointF coin, bool isMinimized)
        {
            float reduction = isMinimized ? 0.5f : 1f;
            float largeur = Painter.FlecheCoteProfondeurWidth * reduction;
            float hauteur = Painter.FlecheCoteProfondeurHeight * reduction;
            PointF ecran = GetPoint(coin);
            float x = System.Math.Max(_clientRectangle.X + Painter.FlecheCoteProfondeurMargin * reduction, ecran.X - Painter.FlecheCoteProfondeurMargin - largeur / 2);
            float haut = System.Math.Max(_clientRectangle.Y + Painter.FlecheCoteProfondeurMargin * reduction, ecran.Y);
            float bas = haut + hauteur;

            bool profondeurs = MainForm.ActiveProject != null
                && MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs;
            PointF depart = new PointF(x, profondeurs ? haut : bas);
            PointF arrivee = new PointF(x, profondeurs ? bas : haut);
            _graphics.DrawLine(pen, depart, arrivee);
            DrawArrowHead(pen, depart, arrivee);
            _graphics.DrawLine(pen, x - largeur / 4, depart.Y, x + largeur / 4, depart.Y);
        }

        /// <summary>
        /// A soil layer changed at the phase: the rectangle xa..xd, top..bot (model units) tinted
        /// with the colour of <paramref name="brush"/> at the opacity <paramref name="alpha"/> (0-255).
        /// </summary>
        internal void DrawModificationCouchesSols(Brush brush, int alpha, float xa, float xd, float top, float bot)
        {
            Color couleur = brush is SolidBrush solidBrush ? solidBrush.Color : Color.Red;
            PointF hautGauche = GetPoint(new PointF(System.Math.Min(xa, xd), System.Math.Max(top, bot)));
            PointF basDroit = GetPoint(new PointF(System.Math.Max(xa, xd), System.Math.Min(top, bot)));
            var rectangle = RectangleF.FromLTRB(hautGauche.X, hautGauche.Y, basDroit.X, basDroit.Y);
            using (var teinte = new SolidBrush(Color.FromArgb(alpha, couleur)))
            using (var contour = new Pen(couleur))
            {
                _graphics.FillRectangle(teinte, rectangle);
                _graphics.DrawRectangle(contour, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
            }
        }

        internal void DrawLabels(List<LabelToDraw> labels)
        {
            if (labels == null) return;
            foreach (LabelToDraw label in labels)
                DrawLabel(label);
        }

        /// <summary>
        /// A text aligned on its model point as the label says, turned by its angle
        /// (counter-clockwise, in degrees).
        /// </summary>
        internal void DrawLabel(LabelToDraw label)
        {
            if (label == null || string.IsNullOrEmpty(label.Text)) return;

            PointF position = GetPoint(label.Position);
            using (var format = new StringFormat { Alignment = label.HorizontalAlignment, LineAlignment = label.VerticalAlignment })
            using (var brush = new SolidBrush(label.Color))
            {
                GraphicsState state = _graphics.Save();
                _graphics.TranslateTransform(position.X, position.Y);
                if (label.Angle != 0)
                    _graphics.RotateTransform(-label.Angle);
                _graphics.DrawString(label.Text, _font, brush, PointF.Empty, format);
                _graphics.Restore(state);
            }
        }

        /// <summary>
        /// The watermark of the licence state over the whole drawing.
        /// </summary>
        internal void DrawFiligrane()
        {
            _graphics.DrawFilligrane(_clientRectangle.Width, _clientRectangle.Height);
        }

        private void DrawArrowHead(Pen pen, PointF start, PointF end)
        {
            float dx = end.X - start.X;
            float dy = end.Y - start.Y;
            float longueur = (float)System.Math.Sqrt(dx * dx + dy * dy);
            if (longueur < 0.01f) return;

            float ux = dx / longueur, uy = dy / longueur;
            float taille = System.Math.Min(TailleTeteFleche, longueur);
            const float demiAngle = (float)(System.Math.PI / 6);
            float cos = (float)System.Math.Cos(demiAngle), sin = (float)System.Math.Sin(demiAngle);
            PointF p1 = new PointF(end.X - taille * (ux * cos - uy * sin), end.Y - taille * (uy * cos + ux * sin));
            PointF p2 = new PointF(end.X - taille * (ux * cos + uy * sin), end.Y - taille * (uy * cos - ux * sin));
            using (var brush = new SolidBrush(pen.Color))
                _graphics.FillPolygon(brush, new[] { end, p1, p2 });
        }
    }
}
