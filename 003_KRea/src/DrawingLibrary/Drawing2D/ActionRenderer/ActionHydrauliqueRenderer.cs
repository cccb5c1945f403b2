/*
 * Draws the phase's water into the shared Drawing2DContext, using drawing coordinates in which the
 * wall is at x = 0. Each water table becomes a dashed line over its side of the drawing with a
 * triangular mark. Each hydraulic gradient becomes a pressure outline that starts and ends on the
 * wall. Lines go straight to the context's graphic controller, while text is only added to the
 * context's label list and is not drawn here. The project's drawing settings for each entity
 * decide which labels appear and where.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Serialization;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// The water of the selected phase: the water table on each side of the wall (a dashed line
    /// with its level mark) and the pore pressures of the hydraulic gradients.
    /// </summary>
    internal class ActionHydrauliqueRenderer
    {
        /// <summary>
        /// One dashed pen is shared by every render of this class.
        /// </summary>
        private static readonly LineStyle NappeDrawLine = NewDashed(Color.RoyalBlue, 1.0F);

        private readonly Drawing2DContext _ctx;

        public ActionHydrauliqueRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        /// <summary>
        /// The water tables found for the phase (Drawing2DContext.InitialiseNiveauxPhreatiques).
        /// </summary>
        internal void DrawNiveauPhreatique()
        {
            // The left table spans from the left edge to the wall and the right one from the wall
            // to the right edge. A side whose level is void is skipped.
            DrawNiveauPhreatique(_ctx._NiveauPhreatiqueGaucheToDraw, _ctx._xMin, 0);
            DrawNiveauPhreatique(_ctx._NiveauPhreatiqueDroiteToDraw, 0, _ctx._xMax);
        }

        private void DrawNiveauPhreatique(Data niveauNappe, float xDebut, float xFin)
        {
            if (DataHelper.IsNullOrVoid(niveauNappe))
                return;

            float niveau = (float)Helpers.GetValueForDrawing(niveauNappe);
            Pen pen = NappeDrawLine.Pen;
            _ctx._GraphicController.DrawLine(pen, new PointF(xDebut, niveau), new PointF(xFin, niveau));

            // The level mark: a small triangle pointing down onto the water table, mid-way.
            float xMilieu = (xDebut + xFin) / 2;
            // The mark's size follows the drawing area, not the level. With a height of 500 and a
            // width of 800, the triangle is 10 high and 16 wide, with its tip on the line.
            float hauteur = _ctx.HauteurZoneDessin * 0.02f;
            float demiLargeur = _ctx.LargeurZoneDessin * 0.01f;
            var triangle = new List<PointF> { new PointF(xMilieu, niveau), new PointF(xMilieu - demiLargeur, niveau + hauteur), new PointF(xMilieu + demiLargeur, niveau + hauteur) };
            using (GraphicsPath path = _ctx._GraphicController.CreateGraphicsPath(triangle))
            {
                _ctx._GraphicController.DrawPath(path, pen);
            }

            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> parametres = _ctx.CurrentProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Nappe);
            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> parametre in parametres)
            {
                // Only the level entry of the settings gives a label. Each placement listed adds
                // one, so several placements repeat the label.
                if (parametre.Key != EnumDataToDraw.Cote)
                    continue;
                PointF position;
                StringAlignment alignement;
                switch (parametre.Value)
                {
                    case EnumEmplacementToDraw.Gauche:
                        position = new PointF(xDebut, niveau);
                        alignement = StringAlignment.Near;
                        break;
                    case EnumEmplacementToDraw.Milieu:
                        // The middle label is moved to the height of the triangle's base, while
                        // the end labels stay on the line.
                        position = new PointF(xMilieu, niveau + hauteur);
                        alignement = StringAlignment.Center;
                        break;
                    case EnumEmplacementToDraw.Droite:
                        position = new PointF(xFin, niveau);
                        alignement = StringAlignment.Far;
                        break;
                    default:
                        continue;
                }
                _ctx._LabelsToDraw.Add(new LabelToDraw(niveauNappe.DisplayValueAndUnit, position, pen.Color, alignement, StringAlignment.Far));
            }
        }

        /// <summary>
        /// The pore pressures of a hydraulic gradient on its side of the wall, scaled on the largest
        /// horizontal pressure of the project like the imposed pressures.
        /// </summary>
        internal void DrawGradientHydraulique(DonneesProjet donneesProjet, ActionHydraulique action)
        {
            if (action == null || action.PointsHydrauliques == null || action.PointsHydrauliques.Count == 0)
                return;

            Project project = donneesProjet.ParentProject;
            // sens is -1 on the left and 1 on the right. xBord is 80% of the distance from the
            // wall to that side's edge, made positive by negating _xMin; with _xMin = -10 it is 8.
            float sens = action.CoteApplication == EnumCoteParoi.Gauche ? -1 : 1;
            float xBord = (sens < 0 ? -_ctx._xMin : _ctx._xMax) * 0.8f;
            // Without a project maximum, every pressure is drawn at x = 0, along the wall.
            double pressionMax = DataHelper.IsNullOrVoid(_ctx._NiveauPressionsHorizontalesMax) ? 0 : _ctx._NiveauPressionsHorizontalesMax.Value;

            var points = new List<PointF>();
            var labels = new List<(Data Niveau, PointF Position)>();
            // The outline opens at the wall at the first point's level, passes through each
            // pressure point, then returns to the wall at the last drawn level.
            float niveauPremier = (float)Helpers.GetValueForDrawing(action.PointsHydrauliques[0].Niveau);
            points.Add(new PointF(0, niveauPremier));
            foreach (PointHydraulique point in action.PointsHydrauliques)
            {
                if (DataHelper.IsNullOrVoid(point.Niveau))
                    continue;
                float niveau = (float)Helpers.GetValueForDrawing(point.Niveau);
                double pression = point.GetPressionFromProjectOption(project).Value;
                // Pressures are scaled against the project maximum. With pressionMax 100, xBord 8
                // and sens -1, a pressure of 50 lands at x = -4.
                float x = pressionMax > 0 ? sens * (float)(pression / pressionMax) * xBord : 0;
                points.Add(new PointF(x, niveau));
                labels.Add((point.Niveau, new PointF(x, niveau)));
            }
            // If every point was skipped, this repeats the opening point.
            points.Add(new PointF(0, points[points.Count - 1].Y));

            Pen pen = LineStyles.ExcavationEauDrawLine.Pen;
            using (GraphicsPath path = _ctx._GraphicController.CreateGraphicsPath(points))
            {
                _ctx._GraphicController.DrawPath(path, pen);
            }

            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> parametres = _ctx.CurrentProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.GradientHydraulique);
            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> parametre in parametres)
            {
                // Only the level entry gives labels, one per drawn gradient point for each
                // Interieur or Exterieur placement. Other placements are ignored.
                if (parametre.Key != EnumDataToDraw.CoteZpOuZaXpEtXa)
                    continue;
                bool interieur;
                switch (parametre.Value)
                {
                    case EnumEmplacementToDraw.Interieur:
                        interieur = true;
                        break;
                    case EnumEmplacementToDraw.Exterieur:
                        interieur = false;
                        break;
                    default:
                        continue;
                }
                // Inside: along the wall; outside: at the end of each pressure.
                foreach (var label in labels)
                {
                    PointF position = interieur ? new PointF(0, label.Position.Y) : label.Position;
                    // Traced through the condition: left and inside gives Near, left and outside
                    // gives Far, right and inside gives Far, and right and outside gives Near.
                    StringAlignment alignement = (sens < 0) == interieur ? StringAlignment.Near : StringAlignment.Far;
                    _ctx._LabelsToDraw.Add(new LabelToDraw(label.Niveau.DisplayValueAndUnit, position, pen.Color, parametre.Value, action, alignement, StringAlignment.Center));
                }
            }
        }

        /// <summary>
        /// The dashes are set on the style's pen once, when the static field is initialised.
        /// </summary>
        private static LineStyle NewDashed(Color color, float width)
        {
            var style = new LineStyle(color, width);
            style.Pen.DashStyle = DashStyle.Dash;
            return style;
        }
    }
}
