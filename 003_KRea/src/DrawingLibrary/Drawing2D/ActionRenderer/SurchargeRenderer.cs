/*
 * Draws each surcharge action as a band resting on its application level. The band has a
 * horizontal line at the level plus the surcharge value, vertical arrows spaced across it between
 * that line and the level, and a centred text naming the load model. DrawAll walks the context's
 * list and calls DrawSurcharge for each action. Caquot-type and rectangular actions span from the
 * wall axis to the drawing edge on their side; the other types span their own width, starting at
 * their distance from the wall. Lines and arrows are drawn at once, and texts are queued in the
 * context's label list, with value placements taken from the ChargeSurcharge drawing settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using KRea.DrawingLibrary.Drawing2D;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using static KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Serialization;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    internal class SurchargeRenderer
    {
        private readonly Drawing2DContext _ctx;
        private readonly Font _font;
        /// <summary>
        /// Arrow density per unit of band width, applied before rounding and before the cap and
        /// even-count rules below.
        /// </summary>
        private float _TraitsVerticauxParMetre = 0.5f;

        public SurchargeRenderer(Drawing2DContext ctx, Font font)
        {
            // Both arguments are required; a null throws when the renderer is built rather than
            // when it draws.
            _ctx = ctx ?? throw new ArgumentNullException(nameof(ctx));
            _font = font ?? throw new ArgumentNullException(nameof(font));
        }

        /// <summary>
        /// Dessine toutes les actions "ActionSurcharge" de la phase courante dans la liste des actions
        /// </summary>
        public void DrawAll()
        {
            // A null list means there is nothing to draw; an empty list loops zero times.
            if (_ctx._ActionsSurchargeToDraw == null)
                return;

            foreach (ActionSurchargeToDraw action in _ctx._ActionsSurchargeToDraw)
                DrawSurcharge(action);
        }

        /// <summary>
        /// Dessine une action  'ActionSurcharge'
        /// </summary>
        private void DrawSurcharge(ActionSurchargeToDraw actionSurchargeToDraw)
        {
            // A missing or zero value skips the action, since the band would have no height.
            if (DataHelper.IsNullOrVoid(actionSurchargeToDraw.ValeurSurcharge)
                || actionSurchargeToDraw.ValeurSurcharge.Value == 0)
                return;

            string descriptionSurcharge;
            // Picks the centred text. SurchargeCaquot, HalfLineSurchargeCaquot and
            // SurchargeRectangulaire give Caquot; the two Boussinesq types give Boussinesq;
            // SurchargeRemblai gives Graux. Any other type gets an empty text but still goes
            // through the same drawing.
            switch (actionSurchargeToDraw.TypeAction)
            {
                case EnumActions.SurchargeCaquot:
                    descriptionSurcharge = EnumLabelSurchargeToDraw.Caquot.LocalizedString();
                    break;

                case EnumActions.HalfLineSurchargeCaquot:
                    descriptionSurcharge = EnumLabelSurchargeToDraw.Caquot.LocalizedString();
                    break;

                case EnumActions.HalfLineSurchargeBoussinesq:
                    descriptionSurcharge = EnumLabelSurchargeToDraw.Boussinesq.LocalizedString();
                    break;

                case EnumActions.SurchargeRectangulaire:
                    descriptionSurcharge = EnumLabelSurchargeToDraw.Caquot.LocalizedString();
                    break;

                case EnumActions.SurchargeRectangulaireBoussinesq:
                    descriptionSurcharge = EnumLabelSurchargeToDraw.Boussinesq.LocalizedString();
                    break;

                case EnumActions.SurchargeRemblai:
                    descriptionSurcharge = EnumLabelSurchargeToDraw.Graux.LocalizedString();
                    break;
                default:
                    descriptionSurcharge = String.Empty;
                    break;

            }

            float startX = 0;
            float endX = 0;
            float startY = 0;
            float endY = 0;
            float endX_flc = 0;
            float endY_flc = 0;
            float startX_flc = 0;
            float startY_flc = 0;
            float distanceDrawn = 0;

            // on calcule la distance du demi-flc par rapport au plan d'appui du flc
            if (!DataHelper.IsNullOrVoid(actionSurchargeToDraw.DistanceEcran))
                distanceDrawn = (float)actionSurchargeToDraw.DistanceEcran.Value;

            // on calcule la largeur du demi-flc
            float largeurDrawn = 0;
            // Caquot and rectangular types ignore LargeurApplication and use half the drawing
            // width. Other types use their own width, or 0 when it is missing.
            if (actionSurchargeToDraw.TypeAction == EnumActions.HalfLineSurchargeCaquot
                || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeCaquot
                || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeRectangulaire)
                largeurDrawn = _ctx.LargeurZoneDessin / 2;
            else
            if (!DataHelper.IsNullOrVoid(actionSurchargeToDraw.LargeurApplication))
                largeurDrawn = (float)actionSurchargeToDraw.LargeurApplication.Value;


            // application  :  calcul des points XY pour la Force Lineique Continue norme 3.x
            if (actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche) // application côte butons
            {
                // On the left side, Caquot and rectangular bands run from ctx._xMin to the axis.
                // Other bands run from -(width + distance) to -distance; for example, width 4 and
                // distance 1 give -5 to -1.
                if (actionSurchargeToDraw.TypeAction == EnumActions.HalfLineSurchargeCaquot
                    || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeCaquot
                    || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeRectangulaire)
                {
                    startX = _ctx._xMin;
                    endX_flc = 0;
                }
                else
                {
                    startX = -(largeurDrawn + distanceDrawn);
                    endX_flc = -distanceDrawn;
                }
            }
            else // application côté tirant 
            {
                // On the right side, Caquot and rectangular bands run from the axis to ctx._xMax.
                // Other bands run from distance to distance + width, for example 1 to 5.
                if (actionSurchargeToDraw.TypeAction == EnumActions.HalfLineSurchargeCaquot
                    || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeCaquot
                    || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeRectangulaire)
                {
                    startX = 0;
                    endX_flc = _ctx._xMax;

                }
                else
                {
                    startX = distanceDrawn;
                    endX_flc = distanceDrawn + largeurDrawn;
                }
            }

            // The band's top is the drawn level plus the raw surcharge value: level 10 with value
            // 3 gives endY = 13.
            startY = (float)Helpers.GetValueForDrawing(actionSurchargeToDraw.NiveauApplication);
            endY = startY + (float)actionSurchargeToDraw.ValeurSurcharge.Value;

            endX = startX;
            endY_flc = endY;
            startY_flc = startY;

            // flcStartPoint and flcEndPoint are the bottom and top of the first arrow at startX;
            // the _flc pair are the bottom and top at the far end, endX_flc.
            PointF flcStartPoint = new PointF(startX, startY);
            PointF flcEndPoint = new PointF(startX, endY);
            PointF flcEndPoint_flc = new PointF(endX_flc, endY_flc);
            PointF flcStartPoint_flc = new PointF(endX_flc, startY_flc);
            Pen pen = LineStyles.SurchargeDrawLine.Pen;

            // dessiner le trait horizontal
            if (actionSurchargeToDraw.TypeAction == EnumActions.HalfLineSurchargeCaquot
               || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeCaquot
               || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeRectangulaire)
            {
                // The top line joins the first arrow's top to the far end at the same height.
                _ctx._GraphicController.DrawLine(pen,
                    flcEndPoint,
                    flcEndPoint_flc);
            }
            else
            {
                _ctx._GraphicController.DrawLine(pen, flcEndPoint, flcEndPoint_flc);
            }

            // When ValeurSurchargeNegative is set, the two points are passed to DrawArrow in
            // swapped order, so negative and positive loads point opposite ways.
            if (actionSurchargeToDraw.ValeurSurchargeNegative)
                _ctx._GraphicController.DrawArrow(pen, flcStartPoint, flcEndPoint);
            else
                _ctx._GraphicController.DrawArrow(pen, flcEndPoint, flcStartPoint);

            // Band width times the density, rounded and then capped at 20. A width of 10 gives 5
            // (made even to 6 below), and a width of 50 gives 25, capped to 20. Math.Round with 0
            // digits rounds halves to even, so 2.5 becomes 2.
            int nbTraits = (int)System.Math.Round((endX_flc - startX) * _TraitsVerticauxParMetre, 0);
            nbTraits = System.Math.Min(20, nbTraits);
            // on a au moins une fleche




            // on n'admet pas les nombres de traits impairs
            if (nbTraits == 0)
                nbTraits = 2;
            else
            {
                // An odd count is raised by one so that nbTraits / 2 falls on an exact middle
                // step; a count of zero becomes 2, so even a very narrow band gets a text step and
                // an end arrow.
                System.Math.DivRem(nbTraits, 2, out int reste);
                if (reste != 0)
                    nbTraits += 1;
            }

            // on est à la fin du tiret initial (au droit de la flèche)
            float deltaX = (endX_flc - startX) / nbTraits;

            // on fait le reste jusqu'à endX_flc
            for (int i = 1; i <= nbTraits; i++)
            {
                // Each step moves toward endX_flc, and after the last step startX equals endX_flc,
                // so the final arrow lands on the far edge. For example, width 6 with 6 traits
                // gives deltaX = 1.
                startX += deltaX;

                // The middle step carries the text instead of an arrow; with 6 traits that is step
                // 3.
                if (i == nbTraits / 2)
                {
                    // on écrit la description de la force ponctuelle au milieu des traits
                    int PointYMaxDrawn = _ctx._GraphicController.ScaleY(endY_flc);
                    int PointYMinDrawn = _ctx._GraphicController.ScaleY(startY_flc);
                    int deltaYDrawn = System.Math.Abs(PointYMaxDrawn - PointYMinDrawn);


                    // The two terms reduce to half the band height: a band 40 high gives floor(40
                    // / 2) = 20, measured from PointYMaxDrawn. The 1.33 factor cancels out.
                    int offSet = (int)System.Math.Floor((_font.Size * 1.33d) / 2d + ((deltaYDrawn - _font.Size * 1.33) / 2));
                    // Converted back through UnscaleY so the label is stored in drawing units like
                    // the other labels.
                    float PointY = _ctx._GraphicController.UnscaleY(PointYMaxDrawn - offSet);
                    flcStartPoint = new PointF(startX, PointY);
                    _ctx._LabelsToDraw.Add(new LabelToDraw(descriptionSurcharge, flcStartPoint, pen.Color, DrawingSettings.EnumEmplacementToDraw.Milieu, actionSurchargeToDraw, StringAlignment.Center, StringAlignment.Center));
                }
                else
                {
                    // Every other step draws a vertical arrow between the level and the top line
                    // at the new x, oriented the same way as the first arrow.
                    endX = startX;
                    flcStartPoint = new PointF(startX, startY);
                    flcEndPoint = new PointF(endX, endY);

                    if (actionSurchargeToDraw.ValeurSurchargeNegative)
                        _ctx._GraphicController.DrawArrow(pen, flcStartPoint, flcEndPoint);
                    else
                        _ctx._GraphicController.DrawArrow(pen, flcEndPoint, flcStartPoint);
                }
            }

            // dessiner les labels
            // décodage des clés du dictionnaire de définition 
            DrawingSettings.EnumEntityToDraw eEntityToDraw = DrawingSettings.EnumEntityToDraw.ChargeSurcharge;
            if (actionSurchargeToDraw.TypeAction == EnumActions.SurchargeGraux)
            {
                eEntityToDraw = DrawingSettings.EnumEntityToDraw.ChargeSurcharge;

            }
            else if (actionSurchargeToDraw.TypeAction == EnumActions.SurchargeGraux)
            {
                eEntityToDraw = DrawingSettings.EnumEntityToDraw.ChargeSurcharge;

            }

            // Value labels are placed using the ChargeSurcharge entity settings.
            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> dicPar = ActiveProject.DrawingSettings.GetParametre4Entity(eEntityToDraw);

            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> p in dicPar)
            {
                // décodage des clés du dictionnaire
                DrawingSettings.EnumDataToDraw key = p.Key;
                DrawingSettings.EnumEmplacementToDraw emplacement = p.Value;

                // ajuster l'alignement du texte
                StringAlignment alignStrHorz = StringAlignment.Center;
                StringAlignment alignStrVert = StringAlignment.Near;

                // Placement sets the label x and alignment; with width 4 and distance 1 on the
                // left side, Gauche gives -5, Milieu -3 and Droite -1. When the distance is 0, the
                // label positions next to the wall use ProduitInertieSectionMaxValue instead.
                switch (emplacement)
                {
                    case DrawingSettings.EnumEmplacementToDraw.Gauche:
                        alignStrHorz = StringAlignment.Far;
                        if (actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            startX = -(largeurDrawn + distanceDrawn);

                        }
                        else
                        {
                            if (distanceDrawn == 0)
                                startX = distanceDrawn + _ctx.ProduitInertieSectionMaxValue;
                            else
                                startX = distanceDrawn;

                        }
                        break;

                    case DrawingSettings.EnumEmplacementToDraw.Milieu:
                        // Milieu puts the label over the middle of the band, signed by side:
                        // ±(width / 2 + distance).
                        startX = ((actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * (largeurDrawn / 2 + distanceDrawn);

                        break;

                    case DrawingSettings.EnumEmplacementToDraw.Droite:
                        alignStrHorz = StringAlignment.Near;
                        if (actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            if (distanceDrawn == 0)
                                startX = -distanceDrawn - _ctx.ProduitInertieSectionMaxValue;
                            else
                                startX = -distanceDrawn;

                        }
                        else
                        {
                            // Droite on the right side sits at the band's outer end, width +
                            // distance; with width 4 and distance 1 that is 5.
                            startX = largeurDrawn + distanceDrawn;

                        }
                        break;

                    default:
                        continue;

                }

                // Every value label sits at the top line's height, endY, with Near vertical
                // alignment.
                PointF startPoint = new PointF(startX, endY);
                // Only ValeurForceLineique produces a label, and it shows ValeurSurchargeToDisplay
                // rather than ValeurSurcharge.
                switch (key)
                {

                    case DrawingSettings.EnumDataToDraw.ValeurForceLineique:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionSurchargeToDraw.ValeurSurchargeToDisplay.DisplayValueAndUnit, startPoint, pen.Color, emplacement, actionSurchargeToDraw, alignStrHorz, alignStrVert));
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Enumération des textes d'étiquette d'action 'ActionSurcharge' à dessiner
        /// </summary>
        enum EnumLabelSurchargeToDraw
        {
            /// <summary>
            /// Each member's text is obtained through LocalizedString and used as the band's
            /// centred description.
            /// </summary>
            Boussinesq,
            Caquot,
            Graux

        }
    }
}
