/*
 * Draws linked anchors that join the two screens. For each queued action it draws a tie line from
 * the wall towards the screen edge and a filled bar at the anchor level sized from the wall
 * stiffness. It also adds level, stiffness and prestress labels to the shared context. The context
 * supplies the current screen, the drawing bounds and the graphics controller, and
 * WallSideRenderer supplies the stiffness used for the bar length. Labels are only added to
 * ctx._LabelsToDraw here rather than drawn.
 */
using System.Collections.Generic;
using System.Drawing;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using static KReaBusinessLibrary.Project;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// Rendu 3D des tirants avec liaison amont
    /// </summary>
    internal sealed class TirantLiaison3DRenderer
    {
        /// <summary>
        /// Half-height of the bar as a fraction of the drawing zone height: a zone 50 high gives a
        /// bar from 0.5 below to 0.5 above the anchor level.
        /// </summary>
        private const float CoefHauteurAncrageLiaison = 0.01f;
        private readonly Drawing2DContext ctx;
        private readonly WallSideRenderer wallSideRenderer;


        public TirantLiaison3DRenderer(Drawing2DContext context, WallSideRenderer wallSideRenderer)
        {
            ctx = context;
            this.wallSideRenderer = wallSideRenderer;
        }


        /// <summary>
        /// Dessin de tous les ancrages de liaison3D.
        /// </summary>
        internal void DrawAll()
        {
            // Nothing is drawn when no list was prepared.
            if (ctx._ActionsAncrageLiaisonToDraw == null) return;
            foreach (var actionAncrageLiaisonToDraw in ctx._ActionsAncrageLiaisonToDraw)
                DrawAncrageLiaison(actionAncrageLiaisonToDraw);
        }
        /// <summary>
        /// Dessin d'un ancrage de liaison
        /// </summary>
        /// <param name="actionAncrageLiaisonToDraw"></param>
        internal void DrawAncrageLiaison(ActionAncrageLiaisonToDraw actionAncrageLiaisonToDraw)
        {
            // An anchor needs a stiffness and a level on both screens; if any one is missing or
            // void, the anchor is skipped entirely, labels included.
            if (DataHelper.IsNullOrVoid(actionAncrageLiaisonToDraw.Raideur)
                || DataHelper.IsNullOrVoid(actionAncrageLiaisonToDraw.NiveauAncrageEcran1)
                || DataHelper.IsNullOrVoid(actionAncrageLiaisonToDraw.NiveauAncrageEcran2))
                return;

            var screen1 = ctx.Ecran == EnumEcran.Ecran1;
            var is2PointsFixity = ctx.CurrentProject.ProjectOptions.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.SimpleEcran;
            // These are the level on the screen being drawn and the level on the other screen,
            // converted for drawing; which stored level is which depends on ctx.Ecran.
            var verticalPositionScreen1 = (float)Helpers.GetValueForDrawing(screen1
                ? actionAncrageLiaisonToDraw.NiveauAncrageEcran1
                : actionAncrageLiaisonToDraw.NiveauAncrageEcran2);
            var verticalPositionScreen2 = (float)Helpers.GetValueForDrawing(screen1
                ? actionAncrageLiaisonToDraw.NiveauAncrageEcran2
                : actionAncrageLiaisonToDraw.NiveauAncrageEcran1);

            var verticalPosition = verticalPositionScreen1;
            // Midpoint between the two levels, e.g. 10 here and 6 on the other screen gives 8.
            var verticalPositionMiddle = verticalPositionScreen1 + (verticalPositionScreen2 - verticalPositionScreen1) / 2;

            // Simple-screen projects always aim at _xMin; otherwise screen 1 aims at _xMax and
            // screen 2 at _xMin.
            var horizontalPositionEcran = is2PointsFixity ? ctx._xMin : (screen1 ? ctx._xMax : ctx._xMin);
            var pointDepart = new PointF(0, verticalPosition);
            // The line runs from the wall axis (x = 0) at this screen's level to the screen edge
            // at the midpoint level, so the lines drawn for the two screens end at the same
            // height.
            var pointArret = new PointF(horizontalPositionEcran, verticalPositionMiddle);
            var pen = LineStyles.AncrageLiaisonDrawLine.Pen;
            ctx._GraphicController.DrawLine(pen,pointDepart,pointArret);

            // dessin du rectangle
            var HauteurRect = ctx.HauteurZoneDessin * CoefHauteurAncrageLiaison;
            var maxRaideur = wallSideRenderer.GetMaxOrMinRaideurEcranBetween(verticalPositionScreen1, verticalPositionMiddle, true);
            // The bar's half-length is twice the stiffness value returned for the range between
            // this level and the midpoint; e.g. 3 gives a bar from −6 to 6.
            var LongeurRect = maxRaideur * 2;
            var xs = screen1 ? -LongeurRect : LongeurRect;
            // xe mirrors xs, so the bar is centred on x = 0 on both screens; the screen only flips
            // the order of the corners.
            var xe = -xs;
            var rectanglePoints = new List<PointF>() {
                new PointF(xs, verticalPosition - HauteurRect),
                new PointF(xs, verticalPosition + HauteurRect),
                new PointF(xe, verticalPosition + HauteurRect),
                new PointF(xe, verticalPosition - HauteurRect) };
            // The path is filled and then outlined with the tie line's pen, and disposed after
            // both.
            using (var gp = ctx._GraphicController.CreateGraphicsPath(rectanglePoints))
            {
                ctx._GraphicController.FillPath(gp, pen.Brush);
                ctx._GraphicController.DrawPath(gp, pen);
            }

            // libellés
            var displaySettings = ctx.CurrentProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Liaison3D);
            foreach (var kpv in displaySettings)
            {
                var toDraw = kpv.Key;
                var location = kpv.Value;
                // Entries placed at A_Eviter produce no label.
                if (location == DrawingSettings.EnumEmplacementToDraw.A_Eviter) continue;
                // préparation des paramètres vertical et horizontal.
                float horizontalPosition;
                StringAlignment tsHor;
                // In simple-screen projects a Droite label goes at half of _xMin, aligned Near,
                // and any other location goes at twice ProduitInertieSectionMaxValue, aligned Far.
                if (is2PointsFixity)
                {   // ouvrages avec liaison 3D de part et d'autre (largeur fixe): on aligne à droite les infos droites
                    tsHor = (location == DrawingSettings.EnumEmplacementToDraw.Droite ? StringAlignment.Near : StringAlignment.Far);
                    horizontalPosition = location == DrawingSettings.EnumEmplacementToDraw.Droite ? ctx._xMin / 2 : ctx.ProduitInertieSectionMaxValue * 2;
                }
                else
                {
                    // In two-screen projects a Droite label sits halfway to this screen's edge,
                    // and any other location sits at twice ProduitInertieSectionMaxValue, negated
                    // on screen 1; the alignment is mirrored between the screens.
                    horizontalPosition = location == DrawingSettings.EnumEmplacementToDraw.Droite
                        ? (screen1 ? ctx._xMax / 2 : ctx._xMin / 2)
                        : (screen1 ? -ctx.ProduitInertieSectionMaxValue * 2 : ctx.ProduitInertieSectionMaxValue * 2);
                    tsHor = screen1 
                        ? (location == DrawingSettings.EnumEmplacementToDraw.Droite ? StringAlignment.Far : StringAlignment.Near)
                        : (location == DrawingSettings.EnumEmplacementToDraw.Droite ? StringAlignment.Near : StringAlignment.Far);
                }

                // Every label for this anchor is placed at this screen's anchor level.
                var labelPosition = new PointF(horizontalPosition, verticalPosition);

                switch (toDraw)
                {
                    case DrawingSettings.EnumDataToDraw.Niveau:
                        // The level label uses this screen's level and vertical alignment Far,
                        // while the stiffness and prestress labels use Near, so they fall on
                        // opposite sides of the anchor level.
                        ctx._LabelsToDraw.Add(new LabelToDraw((screen1 
                            ? actionAncrageLiaisonToDraw.NiveauAncrageEcran1.DisplayValueAndUnit 
                            : actionAncrageLiaisonToDraw.NiveauAncrageEcran2.DisplayValueAndUnit),
                            labelPosition, pen.Color, location, actionAncrageLiaisonToDraw, tsHor, StringAlignment.Far));
                        break;
                    case DrawingSettings.EnumDataToDraw.Raideur:
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionAncrageLiaisonToDraw.Raideur.DisplayValueAndUnit,
                            labelPosition, pen.Color, location, actionAncrageLiaisonToDraw,
                            tsHor, StringAlignment.Near));
                        break;
                    case DrawingSettings.EnumDataToDraw.Precontrainte:
                        // Prestress is labelled only when it is non-zero and only for the phase
                        // currently selected in ctx.
                        if (actionAncrageLiaisonToDraw.Precontrainte.Value != 0 &&
                        actionAncrageLiaisonToDraw.ParentPhase.IndexInOrderedPhaseList == ctx.SelectedPhaseIndex)
                        {
                            ctx._LabelsToDraw.Add(new LabelToDraw(
                                $"{actionAncrageLiaisonToDraw.Precontrainte.Name} = {actionAncrageLiaisonToDraw.Precontrainte.DisplayValueAndUnit}",
                                labelPosition,
                                pen.Color,
                                location, actionAncrageLiaisonToDraw,
                                tsHor, StringAlignment.Near));
                        }
                        break;
                }
            }
        }
    }
}
