/*
 * Draws an ActionMoment as a symbol at its application level through the graphic controller, then
 * queues labels for that level and for the moment value on either side of the wall axis. The
 * symbol's width is a fixed fraction of the drawing width and its bar thickness is a fixed
 * constant. The sign of the moment value is passed on as a flag. Label placements come from
 * ctx.ParametresMoment, and the labels are appended to the context's label list for later drawing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using KRea.DrawingLibrary.Drawing2D;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Parametrage;
using KReaBusinessLibrary.Serialization;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    internal class MomentRenderer
    {
        private readonly Drawing2DContext ctx;
        /// <summary>
        /// Passed to DrawMoment as the bar thickness, whatever the moment's magnitude.
        /// </summary>
        private const int LargeurBarreMoment = 6;
        /// <summary>
        /// Symbol width as a fraction of the drawing width: a width of 100 gives 3.
        /// </summary>
        private const float CoefLargeurMoment = 0.03f;

        public MomentRenderer(Drawing2DContext drawing2DContext)
        {
            ctx = drawing2DContext;
        }


        #region DessinMoment

        /// <summary>
        /// Dessine l'action Moment passée en paramétre
        /// </summary>
        /// <param name="action"></param>
        internal void DrawMoment(ActionMoment action)
        {
            // si (null ou 0) pour la valeur du moment, on ne fait rien
            if (!DataHelper.IsNullOrVoid(action.NiveauApplication) && !DataHelper.IsNullOrVoid(action.ValeurMoment) && action.ValeurMoment.Value != 0)
            {
                // calcul du niveau du moment
                float niveauAppliDrawn = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                // This point is reached only when the level and the value are both set and the
                // value is non-zero. A zero moment therefore draws neither the symbol nor its
                // labels.
                int epaisseurDrawn = LargeurBarreMoment;
                float startX = 0;
                // The same pen strokes the symbol and supplies the label colour.
                Pen pd = LineStyles.MomentDrawLine.Pen;

                // affichage du graphique
                ctx._GraphicController.DrawMoment(pd, niveauAppliDrawn, epaisseurDrawn, CoefLargeurMoment * ctx.LargeurZoneDessin, (action.ValeurMoment.Value > 0));


                // dessin des labels
                // parcourir les paramétres
                foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> p in ctx.ParametresMoment)
                {
                    // décodage des clés
                    DrawingSettings.EnumDataToDraw key = p.Key;
                    DrawingSettings.EnumEmplacementToDraw emplacement = p.Value;

                    StringAlignment AlignStrHorz = StringAlignment.Center;
                    StringAlignment AlignStrVert = StringAlignment.Far;


                    // Labels sit at twice ProduitInertieSectionMaxValue on either side of the
                    // axis, aligned away from it; a value of 2 gives x = -4 for Gauche and 4 for
                    // Droite. Milieu and any other placement are skipped.
                    switch (emplacement)
                    {
                        case DrawingSettings.EnumEmplacementToDraw.Gauche:
                            startX = -ctx.ProduitInertieSectionMaxValue * 2;
                            AlignStrHorz = StringAlignment.Far;
                            break;

                        case DrawingSettings.EnumEmplacementToDraw.Droite:
                            startX = 0 + ctx.ProduitInertieSectionMaxValue * 2;
                            AlignStrHorz = StringAlignment.Near;
                            break;

                        default:
                            continue;

                    }

                    // Both labels use the application level as their y.
                    PointF textPoint = new PointF(startX, niveauAppliDrawn);

                    // NiveauMoment shows the level and ValeurMoment shows the value; other keys
                    // add nothing.
                    switch (key)
                    {
                        case DrawingSettings.EnumDataToDraw.NiveauMoment:
                            ctx._LabelsToDraw.Add(new LabelToDraw(action.NiveauApplication.DisplayValueAndUnit, textPoint, pd.Color, emplacement, action as KReaAction, AlignStrHorz, AlignStrVert));
                            break;

                        case DrawingSettings.EnumDataToDraw.ValeurMoment:
                            ctx._LabelsToDraw.Add(new LabelToDraw(action.ValeurMoment.DisplayValueAndUnit, textPoint, pd.Color, emplacement, action as KReaAction, AlignStrHorz, AlignStrVert));
                            break;


                    }
                }
            }
        }
        #endregion



    }
}
