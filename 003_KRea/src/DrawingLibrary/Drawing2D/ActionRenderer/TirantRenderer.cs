/*
 * Draws each queued anchor as two straight segments leaving the wall at its level and angle: a
 * free length from the wall and a sealing length around its end. It then adds level, prestress and
 * stiffness labels from the Forage display settings to ctx._LabelsToDraw. Horizontal distances are
 * scaled by a coefficient so that anchors fit within a share of the drawing width, while vertical
 * drops use unscaled lengths. Pens, bounds and the graphics controller come from the shared
 * Drawing2DContext, and the selected phase comes from ActiveProject.
 */
using System;
using System.Drawing;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using static KReaBusinessLibrary.Project;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// Rendu 3D des tirants
    /// </summary>
    internal class TirantRenderer
    {
        #region Constantes
        /// <summary>
        /// Share of the drawing width given to the horizontal extent of a reference-length anchor.
        /// </summary>
        private const float CoeffLargeurTirantMax = 0.4f;
        #endregion

        #region Attributs
        private readonly Drawing2DContext ctx;
        #endregion

        #region Constructeurs
        public TirantRenderer(Drawing2DContext drawing2DContext)
        {
            ctx = drawing2DContext;
        }
        #endregion

        #region Methodes internal

        /// <summary>
        /// Dessin des tirants
        /// </summary>
        internal void DrawTirants()
        {
            // Each queued anchor is drawn independently, in list order.
            for (int i = 0; i < ctx._ActionsTirantToDraw.Count; i++)
            {
                DrawTirant(ctx._ActionsTirantToDraw[i]);
            }
        }

        /// <summary>
        /// Méthode de dessin des tirants
        /// </summary>
        /// <param name="actionTirantToDraw"></param>
        internal void DrawTirant(ActionTirantToDraw actionTirantToDraw)
        {
            // Without a stiffness or an application level the anchor is skipped with no labels;
            // void lengths below are treated as 0 instead.
            if (DataHelper.IsNullOrVoid(actionTirantToDraw.Raideur) || DataHelper.IsNullOrVoid(actionTirantToDraw.NiveauApplication))
                return;

            var niveauAncrage = (float)Helpers.GetValueForDrawing(actionTirantToDraw.NiveauApplication);
            var longueurUtile = (float)(DataHelper.IsNullOrVoid(actionTirantToDraw.LongueurUtile) ? 0 : actionTirantToDraw.LongueurUtile.Value);
            var longueurScellement = (float)(DataHelper.IsNullOrVoid(actionTirantToDraw.LongueurScellement) ? 0 : actionTirantToDraw.LongueurScellement.Value);
            // The sealing length is centred on the end of the free length: a free length of 10 and
            // a sealing length of 4 give a sealing segment from 8 to 12.
            float longueur = (float)(longueurUtile + longueurScellement / 2);
            float longueurAvantLiaison = (float)(longueurUtile - longueurScellement / 2);
            // The angle is used as radians by Math.Sin and Math.Cos.
            float sinusAngle = (float)Math.Sin(actionTirantToDraw.Angle);
            float cosinusAngle = (float)Math.Cos(actionTirantToDraw.Angle);

            float coef = 1.0f;

            // With no usable lengths, a placeholder is drawn from half the vertical extent. A
            // range of 20 gives a length of 10, sealing from 8 and a free length of 9. With a
            // width of 100, coef is 100/10×0.4 = 4, so the full length spans 40 units at angle 0.
            if (longueur == 0)
            {   // ammo c'est le forage, pas le tirant
                longueur = Math.Abs((ctx._yMax - ctx._yMin) / 2);
                longueurAvantLiaison = longueur * 0.8f;
                longueurUtile = longueur * 0.9f;
                coef = (ctx.LargeurZoneDessin / longueur) * CoeffLargeurTirantMax;
            }
            else
            {
                // Otherwise an anchor as long as _LargeurTirantMax spans 40% of the drawing width,
                // and shorter anchors proportionally less.
                coef = ((float)ctx.LargeurZoneDessin / (float)ctx._LargeurTirantMax.Value) * CoeffLargeurTirantMax;
            }

            float X = 0;
            float Y = 0;
            float X2 = 0;
            float Y2 = 0;

            // Left-side anchors extend towards negative X; coef scales only X, so Y drops by the
            // raw length times the sine.
            X = (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ? -1 : 1) * longueurAvantLiaison * coef * cosinusAngle;
            X2 = (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ? -1 : 1) * longueur * coef * cosinusAngle;
            Y = niveauAncrage - longueurAvantLiaison * sinusAngle;
            Y2 = niveauAncrage - longueur * sinusAngle;

            var point = new PointF(X, Y);
            var point2 = new PointF(X2, Y2);
            Pen pen;
            Pen penLongue;
            // Dashed pens mark an anchor that is deactivated with zero prestress in the currently
            // selected phase.
            if (actionTirantToDraw.TypeActivation == EnumActiverDesactiver.Desactiver
                && actionTirantToDraw.Precontrainte.Value == 0
                && actionTirantToDraw.ParentPhase.IndexInOrderedPhaseList == ActiveProject.SelectedPhaseIndex)
            {
                pen = LineStyles.TirantScellementDrawLinePointille.Pen;
                penLongue = LineStyles.TirantLibreDrawLinePointille.Pen;
            }
            else
            {
                pen = LineStyles.TirantScellementDrawLine.Pen;
                penLongue = LineStyles.TirantLibreDrawLine.Pen;
            }

            // The sealing segment is drawn first, then the free segment from the wall axis at the
            // anchor level.
            ctx._GraphicController.DrawLine(pen, point, point2);

            X = 0;
            Y = niveauAncrage;
            X2 = (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ? -1 : 1) * longueurUtile * coef * cosinusAngle;
            Y2 = niveauAncrage - longueurUtile * sinusAngle;
            point = new PointF(X, Y);
            point2 = new PointF(X2, Y2);
            // pen now holds the solid free-length pen, and its colour is used for all labels below
            // even when dashed pens were chosen.
            pen = LineStyles.TirantLibreDrawLine.Pen;
            ctx._GraphicController.DrawLine(penLongue, point, point2);

            // Angle of the free segment in degrees, measured on screen-scaled coordinates so that
            // rotated labels follow the drawn line; screen offsets of 10 and 10 give 45°.
            var x1 = ctx._GraphicController.ScaleX(X2) - ctx._GraphicController.ScaleX(X);
            var y1 = ctx._GraphicController.ScaleY(Y2) - ctx._GraphicController.ScaleY(Y);
            var angle = Math.Atan2(y1, x1) * 180 / Math.PI;

            var displaySettings = ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Forage);
            foreach (var kpv in displaySettings)
            {
                var toDraw = kpv.Key;
                var location = kpv.Value;
                // By default the text is centred horizontally and aligned Far vertically; the
                // cases below override this.
                StringAlignment tsHor = StringAlignment.Center, tsVert = StringAlignment.Far;

                // X and Y are reused here for the label point, and each case sets both.
                switch (location)
                {
                    case DrawingSettings.EnumEmplacementToDraw.Gauche:
                        // Gauche means the left edge for a left-side anchor, or half of
                        // ProduitInertieSectionMaxValue left of the wall for a right-side one;
                        // Droite mirrors this.
                        if (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche)
                        {
                            X = ctx._xMin;
                            tsHor = StringAlignment.Far;
                            Y = niveauAncrage;
                        }
                        else
                        {
                            X = 0 - ctx.ProduitInertieSectionMaxValue / 2;
                            Y = niveauAncrage;
                            tsHor = StringAlignment.Near;
                        }
                        break;
                    // At Apexe the label sits at the anchor level, halfway along the scaled
                    // horizontal extent.
                    case DrawingSettings.EnumEmplacementToDraw.Apexe:
                        X = (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ? -1 : 1) * longueur * cosinusAngle * coef / 2;
                        Y = niveauAncrage;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.Droite:
                        if (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche)
                        {
                            X = 0 + ctx.ProduitInertieSectionMaxValue / 2;
                            tsHor = StringAlignment.Far;
                            Y = niveauAncrage;
                        }
                        else
                        {
                            X = ctx._xMax;
                            tsHor = StringAlignment.Near;
                            Y = niveauAncrage;
                        }
                        break;
                    // AutreDuMilieu and MilieuLongueur share the midpoint of the full length and
                    // differ only in vertical alignment, which places the text on opposite sides
                    // of it.
                    case DrawingSettings.EnumEmplacementToDraw.AutreDuMilieu:
                        X = (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ? -1 : 1) * longueur * cosinusAngle * coef / 2;
                        Y = niveauAncrage - longueur * sinusAngle / 2;
                        tsVert = StringAlignment.Near;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.MilieuLongueur:
                        X = (actionTirantToDraw.CoteApplication == KReaBusinessLibrary.Actions.EnumCoteParoi.Gauche ? -1 : 1) * longueur * cosinusAngle * coef / 2;
                        Y = niveauAncrage - longueur * sinusAngle / 2;
                        tsVert = StringAlignment.Far;
                        break;
                    default:
                        // Any other location gets no label for this entry.
                        continue;
                }

                point = new PointF(X, Y);

                switch (toDraw)
                {
                    case DrawingSettings.EnumDataToDraw.Niveau:
                        // The level label is not rotated, while the prestress and stiffness labels
                        // below take the segment angle.
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionTirantToDraw.NiveauApplication.DisplayValueAndUnit, point, pen.Color, location, actionTirantToDraw, tsHor, tsVert));
                        break;
                    case DrawingSettings.EnumDataToDraw.Precontrainte:
                        // Prestress appears only when it is non-zero and only in the selected
                        // phase.
                        if (actionTirantToDraw.Precontrainte.Value != 0 && actionTirantToDraw.ParentPhase.IndexInOrderedPhaseList == ActiveProject.SelectedPhaseIndex)
                            ctx._LabelsToDraw.Add(new LabelToDraw($"{actionTirantToDraw.Precontrainte.Name} = {actionTirantToDraw.Precontrainte.DisplayValueAndUnit}", point, pen.Color, location, actionTirantToDraw, (float)angle, tsHor, tsVert));
                        break;
                    case DrawingSettings.EnumDataToDraw.Raideur:
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionTirantToDraw.Raideur.DisplayValueAndUnit, point, pen.Color, location, actionTirantToDraw, (float)angle, tsHor, tsVert));
                        break;
                }
            }
        }
        #endregion
    }
}
