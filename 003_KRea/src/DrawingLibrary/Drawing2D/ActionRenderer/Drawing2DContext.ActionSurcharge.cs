/*
 * Renders each surcharge action held by the shared Drawing2DContext as a horizontal load line
 * above its application level, joined to that level by a row of arrows, with a localized method
 * label at mid-span. DrawAll walks _ctx._ActionsSurchargeToDraw and hands each item to
 * DrawSurcharge. DrawSurcharge draws lines and arrows at once through _ctx._GraphicController,
 * while all text goes into _ctx._LabelsToDraw for rendering elsewhere. The context's bounds
 * (_xMin, _xMax, LargeurZoneDessin), graphic controller and label list must be set before DrawAll
 * runs.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using Core.Model.Geometry;

using DevExpress.Charts.Model;
using DevExpress.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Drawing;

using KRea.API.Geometry;
using KRea.API.GraphicController;
using KRea.DrawingLibrary.Drawing2D.ActionRenderer;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Buttons;
using KReaBusinessLibrary.Actions.ElementsAnnexes;
using KReaBusinessLibrary.Calculs.GeotechniqueElements;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Geotechnique;
using KReaBusinessLibrary.Materiaux;
using KReaBusinessLibrary.Materiaux.AvecParoi;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Structures;
using KReaBusinessLibrary.Structures.Ouvrages;
using KReaBusinessLibrary.Structures.Raideur;
using KReaBusinessLibrary.Structures.Results;

using KReaDrawingLibrary.Drawing2D;
using KReaDrawingLibrary.Drawing2D.ActionRenderer;
using KReaDrawingLibrary.Drawing2D.SectionRenderer;

using KReaDrawingLibraryResources;

using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

#region Action surcharge
using KRea.Gui.Forms;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    #region ActionSurchargeToDraw
    /// <summary>
    /// Keeps no per-action state; every call reads the shared context, so its lists and bounds must
    /// be current when DrawAll is called.
    /// </summary>
    internal class SurchargeRenderer
    {
        // Champs privés
        private readonly Drawing2DContext _ctx;
        /// <summary>
        /// Only the font's Size is used, to place the method label vertically; the font itself is
        /// never passed to LabelToDraw.
        /// </summary>
        private readonly Font _font;

        // Ratio de traits verticaux par mètre
        private readonly float _traitsVerticauxParMetre = 0.5f;
        /// <summary>
        /// Both arguments are required; a null throws ArgumentNullException here rather than
        /// failing later during drawing.
        /// </summary>
        public SurchargeRenderer(Drawing2DContext ctx, Font font)
        {
            _ctx = ctx ?? throw new ArgumentNullException(nameof(ctx));
            _font = font ?? throw new ArgumentNullException(nameof(font));
        }
        public void DrawAll()
        {
            // A null list means nothing to draw; an empty list simply produces no output.
            if (_ctx._ActionsSurchargeToDraw == null)
                return;

            foreach (var ActionSurchargeToDraw in _ctx._ActionsSurchargeToDraw)
            {
                DrawSurcharge(ActionSurchargeToDraw);
            }
        }
        /// <summary>
        /// Works in drawing units: X is an offset from 0, negative on the Gauche side, and
        /// DistanceEcran is measured from 0. Y is the application level converted by
        /// Helpers.GetValueForDrawing. A missing or zero load value draws nothing and queues no
        /// label.
        /// </summary>
        private void DrawSurcharge(ActionSurchargeToDraw actionSurchargeToDraw)
        {
            // Valeur inconnue ou nulle, on ne fait rien
            if (DataHelper.IsNullOrVoid(actionSurchargeToDraw.ValeurSurcharge) || (actionSurchargeToDraw.ValeurSurcharge.Value == 0))
            {
                return;
            }
            // Définir le label de la surcharge        
            string surchargeLabel;
            // The two Caquot types and ActionSurEcran share one label; any unlisted type gets an
            // empty label, which is still queued at mid-span below.
            switch (actionSurchargeToDraw.TypeAction)
            {
                case EnumActions.SurchargeCaquot:
                case EnumActions.ActionAppliqueeCaquot:
                case EnumActions.ActionSurEcran:
                    surchargeLabel = EnumLabelSurchargeToDraw.Caquot.LocalizedString();
                    break;
                case EnumActions.ActionAppliqueeBoussinesq:
                case EnumActions.SurchargeBoussinesq:
                    surchargeLabel = EnumLabelSurchargeToDraw.Boussinesq.LocalizedString();
                    break;
                case EnumActions.Graux_Piles_Palplanches:
                    surchargeLabel = EnumLabelSurchargeToDraw.Graux.LocalizedString();
                    break;
                default:
                    surchargeLabel = string.Empty;
                    break;
            }
            // Déclaration des variables pour traçage des composantes de la surcharge
            float surphotoSupXAppeuil = 0;
            float surphotoSupYAppeuil = 0;
            float surphotoSupXQueSurchargeDebout = 0;
            float surphotoSupYQueSurchargeDebout = 0;
            float surphotoSupXQueSurchargeFin = 0;
            float surphotoSupYQueSurchargeFin = 0;
            float surphotoSupXAppeuilEnd = 0;
            float surphotoSupYAppeuilEnd = 0;
            float DistanceEcran = 0;
            // Récupération de la distance à l'écran et de la longueur d'application de la surcharge    
            if (!(DataHelper.IsNullOrVoid(actionSurchargeToDraw.DistanceEcran)))
            {
                DistanceEcran = (float)actionSurchargeToDraw.DistanceEcran.Value;
            }
            float LongueurParoiApplication = 0f;
            // True exactly for ActionSurEcran, SurchargeCaquot and ActionAppliqueeCaquot, which
            // take half the drawing width as length; other types use LargeurApplication, or 0 when
            // it is missing.
            if (!(actionSurchargeToDraw.TypeAction != EnumActions.ActionSurEcran && actionSurchargeToDraw.TypeAction != EnumActions.SurchargeCaquot)
                || (actionSurchargeToDraw.TypeAction == EnumActions.ActionAppliqueeCaquot))
            {
                LongueurParoiApplication = _ctx.LargeurZoneDessin / 2;
            }
            else if (!(DataHelper.IsNullOrVoid(actionSurchargeToDraw.LargeurApplication)))
            {
                LongueurParoiApplication = ((float)actionSurchargeToDraw.LargeurApplication.Value);
            }
            //------------------------------------------

            // Définition des coordonnées X des points de début de la surcharge    
            if (actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche)
            {
                // On the left, Caquot-type loads run from the left drawing edge to 0 and ignore
                // DistanceEcran; other types run from -(L + D) to -D, so L = 4 and D = 1 give -5
                // to -1.
                if (actionSurchargeToDraw.TypeAction == EnumActions.ActionSurEcran || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeCaquot
                    || (actionSurchargeToDraw.TypeAction == EnumActions.ActionAppliqueeCaquot))
                {
                    surphotoSupXAppeuil = _ctx._xMin;
                    surphotoSupXAppeuilEnd = 0f;
                }
                else
                {
                    surphotoSupXAppeuil = -(LongueurParoiApplication + DistanceEcran);
                    surphotoSupXAppeuilEnd = -DistanceEcran;
                }
            }
            else
            {
                // The right side mirrors this: Caquot types span 0 to _xMax, other types span D to
                // D + L.
                if (actionSurchargeToDraw.TypeAction == EnumActions.ActionSurEcran || actionSurchargeToDraw.TypeAction == EnumActions.SurchargeCaquot
                    || (actionSurchargeToDraw.TypeAction == EnumActions.ActionAppliqueeCaquot))
                {
                    surphotoSupXAppeuil = 0f;
                    surphotoSupXAppeuilEnd = _ctx._xMax;
                }
                else
                {
                    surphotoSupXAppeuil = DistanceEcran;
                    surphotoSupXAppeuilEnd = DistanceEcran + LongueurParoiApplication;
                }
            }
            //------------------------------------------
            // Définition des coordonnées Y des points de début de la surcharge    
            surphotoSupYAppeuil = (float)Helpers.GetValueForDrawing(actionSurchargeToDraw.NiveauApplication);
            // The top line sits ValeurSurcharge above the application level in drawing units, so
            // its drawn height is proportional to the load value.
            surphotoSupYQueSurchargeDebout = surphotoSupYAppeuil + (float)actionSurchargeToDraw.ValeurSurcharge.Value;
            //------------------------------------------

            surphotoSupXQueSurchargeDebout = surphotoSupXAppeuil;

            surphotoSupXQueSurchargeFin = surphotoSupXAppeuilEnd;
            surphotoSupYQueSurchargeFin = surphotoSupYQueSurchargeDebout;
            // Two points lie on the application level and two on the top line; the two top points
            // are joined by the horizontal load line.
            Pen S = LineStyles.SurchargeDrawLine.Pen;
            var AppuiPoint = new PointF(surphotoSupXAppeuil, surphotoSupYAppeuil);
            var QueSurchargeDebutPoint = new PointF(surphotoSupXQueSurchargeDebout, surphotoSupYQueSurchargeDebout);
            var QueSurchargeFinPointPoint = new PointF(
                surphotoSupXQueSurchargeFin,
                surphotoSupYQueSurchargeFin
            );
            var AppuiEndPoint = new PointF(surphotoSupXAppeuilEnd, surphotoSupYAppeuil);

            // Traçage du vecteur Q de la surcharge CaquotAction
            if (true)
            {
                // Draws the load line and the first arrow at the span start. With
                // ValeurSurchargeNegative the arrow points from the level up to the top line,
                // otherwise from the top line down to the level.
                _ctx._GraphicController.DrawLine(S, QueSurchargeDebutPoint, QueSurchargeFinPointPoint);
                if (actionSurchargeToDraw.ValeurSurchargeNegative)
                    _ctx._GraphicController.DrawArrow(S, AppuiPoint, QueSurchargeDebutPoint);
                else
                    _ctx._GraphicController.DrawArrow(S, QueSurchargeDebutPoint, AppuiPoint);
                // Calcul du nombre de stélas entre X et Y
                // Nombre de traits verticaux (20 au plus)
                //---Calcul du nombre de stéla
                int TraitsVerticaux = (int)Math.Round(((surphotoSupXAppeuilEnd - surphotoSupXAppeuil) * _traitsVerticauxParMetre), 0);
                // For example, a 10-unit span gives round(10 × 0.5) = 5, which is then made even
                // as 6. A 50-unit span gives 25, capped to 20. Math.Round rounds halves to even,
                // so 4.5 becomes 4.
                TraitsVerticaux = Math.Min(20, TraitsVerticaux);
                if (TraitsVerticaux == 0)
                {
                    // A span shorter than one unit rounds to 0. Setting 2 keeps the step division
                    // defined and gives a start arrow, a mid-span label and an end arrow.
                    TraitsVerticaux = 2;
                }
                Math.DivRem(TraitsVerticaux, 2, out int modulo);
                if (modulo != 0)
                {
                    // An even count makes step N/2 land exactly at mid-span, where the label
                    // replaces an arrow.
                    TraitsVerticaux = TraitsVerticaux + 1;
                }
                // The span is cut into N equal steps; 10 units over 6 steps gives about 1.67 per
                // step.
                float incrementX = (surphotoSupXAppeuilEnd - surphotoSupXAppeuil) / TraitsVerticaux;

                //---Tracé des traits verticaux
                for (int k = 1; k <= TraitsVerticaux; k++)
                {
                    // The start X is advanced in place, so after the loop it holds the span end.
                    // The value-label code below recomputes its own X positions.
                    surphotoSupXAppeuil = surphotoSupXAppeuil + incrementX;
                    // With N = 6, arrows are drawn at steps 1, 2, 4, 5 and 6 besides the start
                    // arrow, and step 3 holds the label.
                    if (k == TraitsVerticaux / 2) // la cotation est faite avec la "moyenne des k" si nombre pair de k
                    {
                        int DebutCottationEnPixel = _ctx._GraphicController.ScaleY(surphotoSupYQueSurchargeFin);
                        int HauteurPressionAPl = _ctx._GraphicController.ScaleY(surphotoSupYAppeuil);
                        int HauteurTotalFleche = Math.Abs(DebutCottationEnPixel - HauteurPressionAPl);

                        // The font-size terms cancel, so HauteurCote is the floor of half the
                        // pixel distance between the two levels. A 40-pixel gap gives 20, and that
                        // offset is subtracted from the top line's pixel Y before UnscaleY
                        // converts it back.
                        int HauteurCote = (int)Math.Floor(_font.Size * 1.33 / 2 + (HauteurTotalFleche - _font.Size * 1.33) / 2);
                        int ValueToDisplay = DebutCottationEnPixel - HauteurCote;
                        AppuiPoint = new PointF(surphotoSupXAppeuil, _ctx._GraphicController.UnscaleY(ValueToDisplay));
                        // The label is only queued, with Middle placement and centred on both
                        // axes, in the load line's colour.
                        _ctx._LabelsToDraw.Add(
                            new LabelToDraw(
                                surchargeLabel,
                                AppuiPoint,
                                S.Color,
                                EnumEmplacementToDraw.Middle,
                                actionSurchargeToDraw,
                                StringAlignment.Center,
                                StringAlignment.Center));
                    }
                    else
                    {
                        surphotoSupXQueSurchargeDebout = surphotoSupXAppeuil;
                        QueSurchargeDebutPoint = new PointF(surphotoSupXQueSurchargeDebout, surphotoSupYQueSurchargeDebout);
                        AppuiPoint = new PointF(surphotoSupXAppeuil, surphotoSupYAppeuil);

                        //---sens de la flèche selon le signe de la surcharge
                        if (actionSurchargeToDraw.ValeurSurchargeNegative)
                            _ctx._GraphicController.DrawArrow(S, AppuiPoint, QueSurchargeDebutPoint);
                        else
                            _ctx._GraphicController.DrawArrow(S, QueSurchargeDebutPoint, AppuiPoint);

                    }
                }

                // Value-label placement is read from the ActionSurchargeCaquot settings for every
                // surcharge type, Boussinesq and Graux included.
                var EntityToDraw = EnumEntityToDraw.ActionSurchargeCaquot;
                //---affichage des valeurs

                var parametreDessin = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(EntityToDraw);

                // Each setting pairs a data item (key) with a placement (value). Placements other
                // than Top, Middle and Bottom are skipped.
                foreach (var drawParam in parametreDessin)
                {
                    var donneesToDraw = drawParam.Key;
                    var emplacementToDraw = drawParam.Value;
                    StringAlignment stringAlignmentHorizontal = StringAlignment.Center;
                    StringAlignment stringAlignmentVertical = StringAlignment.Near;
                    switch (emplacementToDraw)
                    {
                        case EnumEmplacementToDraw.Top:
                            stringAlignmentHorizontal = StringAlignment.Far;
                            if (actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                // Top on the left uses the far end -(L + D). For Caquot types L is
                                // half the drawing width, so this need not match the drawn start
                                // at _xMin.
                                surphotoSupXAppeuil = -(LongueurParoiApplication + DistanceEcran);
                            }
                            else
                            {
                                // On the right, a zero DistanceEcran pushes the label out by
                                // ProduitInertieSectionMaxValue; otherwise it starts at D.
                                surphotoSupXAppeuil = DistanceEcran + (DistanceEcran == 0 ? _ctx.ProduitInertieSectionMaxValue : 0);
                            }
                            break;
                        case EnumEmplacementToDraw.Middle:
                            // Middle is the span midpoint computed from L and D and signed by
                            // side: L = 4 and D = 1 give ±3.
                            surphotoSupXAppeuil = ((actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * ((LongueurParoiApplication / 2) + DistanceEcran);
                            break;
                        case EnumEmplacementToDraw.Bottom:
                            stringAlignmentHorizontal = StringAlignment.Near;
                            if (actionSurchargeToDraw.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                // Bottom is the near end of the span on the left, moved by
                                // ProduitInertieSectionMaxValue when D is 0. On the right it is
                                // the far end L + D.
                                surphotoSupXAppeuil = -DistanceEcran - (DistanceEcran == 0 ? _ctx.ProduitInertieSectionMaxValue : 0); ;
                            }
                            else
                            {
                                surphotoSupXAppeuil = (LongueurParoiApplication + DistanceEcran);
                            }
                            break;
                        default:
                            continue;
                    }
                    // Every value label sits at the top line's level.
                    AppuiPoint = new PointF(surphotoSupXAppeuil, surphotoSupYQueSurchargeDebout);

                    switch (donneesToDraw)
                    {
                        // Only Value produces a label; any other data item is ignored for
                        // surcharges.
                        case EnumDataToDraw.Value:
                            _ctx._LabelsToDraw.Add(
                                new LabelToDraw(
                                    actionSurchargeToDraw.ValeurSurchargeToDisplay.DisplayValueAndUnit,
                                    AppuiPoint,
                                    S.Color,
                                    emplacementToDraw,
                                    actionSurchargeToDraw,
                                    stringAlignmentHorizontal,
                                    stringAlignmentVertical)
                                );
                            break;
                    }
                }
            }
            #endregion ActionSurchargeToDraw
        }
        /// <summary>
        /// Keys of the localized method labels chosen in DrawSurcharge.
        /// </summary>
        private enum EnumLabelSurchargeToDraw
        {
            Boussinesq,
            Caquot,
            Graux
        }
    }
}
#endregion Action surcharge
