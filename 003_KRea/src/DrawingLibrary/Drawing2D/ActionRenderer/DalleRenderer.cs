/*
 * Draws each slab action as a filled rectangle that runs from the wall axis at x = 0 out to half
 * the drawing width, between its base and upper levels, and queues its value labels. DrawDalles
 * walks the context's slab list and passes each entry to DrawDalle. DrawDalle picks the wall side
 * from the screen and the project type, then builds the outline and paints it through the
 * context's graphics controller. It then reads the active project's per-entity drawing settings to
 * add depth and stiffness labels to the context's label list, or to draw the name straight away.
 */
using KRea.Gui.Forms;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Serialization;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// Holds only the shared context, so one instance can render any number of slabs; its output
    /// goes to the context's graphics controller and label list.
    /// </summary>
    internal class DalleRenderer
    {
        private readonly Drawing2DContext _ctx;
        public DalleRenderer(Drawing2DContext context)
        {
            _ctx = context;
        }

        /// <summary>
        /// Does nothing when the slab list is null; each entry must be an ActionDalle or the cast
        /// throws.
        /// </summary>
        internal void DrawDalles()
        {
            if (_ctx._ActionsDallesToDraw == null) return;
            foreach (KReaBusinessLibrary.Actions.KReaAction actionToDraw in _ctx._ActionsDallesToDraw)
            {
                this.DrawDalle((ActionDalle)actionToDraw);
            }
        }
        /// <summary>
        /// Transfer-of-effort slab definitions use their own drawing settings entity, and every
        /// other slab type uses the plain slab entity.
        /// </summary>
        private static EnumEntityToDraw GetEntityToDraw(ActionDalle actionDalleToDraw) =>
            actionDalleToDraw.TypeAction == EnumActions.DefinitionTransfertEffortDalle
                ? EnumEntityToDraw.DalleTransfertEffort
                : EnumEntityToDraw.Dalle;

        /// <summary>
        /// Draws only when the base level, the upper level and the surface stiffness are all set;
        /// otherwise no shape or label is produced.
        /// </summary>
        internal void DrawDalle(ActionDalle actionDalleToDraw)
        {
            if (
                !actionDalleToDraw.NiveauBaseDalle.IsNullOrVoid() &&
                !actionDalleToDraw.NiveauSuperieur.IsNullOrVoid() &&
                !actionDalleToDraw.RaideurSurfacique.IsNullOrVoid()
            )
            {
                // The slab spans half the drawing width, measured from the wall axis at x = 0.
                float longueurDalle = (_ctx.LargeurZoneDessin) / 2F;
                // Screen 1 puts the slab on the right of the wall, and any other screen puts it on
                // the left.
                EnumCoteParoi coteParoi = _ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1
                    ? EnumCoteParoi.Droite
                    : EnumCoteParoi.Gauche;
                // Double-screen projects always draw slabs on the left, overriding the screen
                // choice above.
                if (actionDalleToDraw.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    coteParoi = EnumCoteParoi.Gauche;
                }

                // Signed far end of the slab. For example, a drawing width of 400 gives
                // longueurDalle = 200, so -200 on the left and 200 on the right.
                float abscisseMuret = (coteParoi == EnumCoteParoi.Gauche ? -1f : 1) * longueurDalle;
                // Both levels are turned into drawing ordinates the same way, so they become the y
                // values of the rectangle's two horizontal edges.
                float displayValEmplacementSup = (float)Helpers.GetValueForDrawing(actionDalleToDraw.NiveauSuperieur);
                float displayValEmplacementInf = (float)Helpers.GetValueForDrawing(actionDalleToDraw.NiveauBaseDalle);
                float abscisse1 = 0;
                float abscisse2 = 0;

                float ordonnee1 = displayValEmplacementInf;
                float ordonnee2 = displayValEmplacementSup;
                // The eight points trace the rectangle (0,inf) to (0,sup) to (muret,sup) to
                // (muret,inf) and back to (0,inf), with each corner added twice.
                List<PointF> dallePoints = new List<PointF>();
                PointF emplacementSupMuret = new PointF(abscisse1, ordonnee1); PointF emplacementInfMuret = new PointF(abscisse2, ordonnee2);

                dallePoints.Add(new PointF(abscisse1, ordonnee1));
                dallePoints.Add(new PointF(abscisse2, ordonnee2));

                abscisse1 = 0f;
                abscisse2 = abscisseMuret;
                ordonnee1 = displayValEmplacementSup;
                ordonnee2 = ordonnee1;

                dallePoints.Add(new PointF(abscisse1, ordonnee1));
                dallePoints.Add(new PointF(abscisse2, ordonnee2));

                abscisse2 = abscisseMuret;
                abscisse1 = abscisseMuret;
                ordonnee2 = displayValEmplacementSup;
                ordonnee1 = displayValEmplacementInf; emplacementSupMuret = new PointF(abscisse1, ordonnee1); emplacementInfMuret = new PointF(abscisse2, ordonnee2);
                dallePoints.Add(new PointF(abscisse2, ordonnee2));
                dallePoints.Add(new PointF(abscisse1, ordonnee1));

                abscisse1 = 0f;
                abscisse2 = abscisseMuret;
                ordonnee1 = displayValEmplacementInf;
                ordonnee2 = ordonnee1; emplacementSupMuret = new PointF(abscisse1, ordonnee1); emplacementInfMuret = new PointF(abscisse2, ordonnee2);
                dallePoints.Add(new PointF(abscisse2, ordonnee2));
                dallePoints.Add(new PointF(abscisse1, ordonnee1));

                Pen pen;
                PointF positionNom;

                // The path is filled with the brush of the lierne fill style and outlined with the
                // lierne line style; the using block disposes the path once both are drawn.
                using (GraphicsPath dallePath = _ctx._GraphicController.CreateGraphicsPath(dallePoints))
                {
                    Pen penLierne = LineStyles.LierneBrush.Pen;
                    _ctx._GraphicController.FillPath(dallePath, penLierne.Brush);
                    penLierne = LineStyles.LierneDrawLine.Pen;
                    _ctx._GraphicController.DrawPath(dallePath, penLierne);
                }

                // Only this pen's colour is used, as the colour of every label and of the name.
                pen = LineStyles.ButonDrawLine.Pen;

                // The name sits at the slab's far end, level with its upper edge.
                positionNom = new PointF(abscisseMuret, displayValEmplacementSup);

                //Depth
                ordonnee1 += (ordonnee1 - ordonnee2) / 2;
                // Each configured data item maps to a placement, and the loop runs once per pair,
                // so every item yields its own labels.
                SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(GetEntityToDraw(actionDalleToDraw));
                foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> pair in parametres)
                {
                    EnumDataToDraw dataToDraw = pair.Key;
                    EnumEmplacementToDraw emplacementToDraw = pair.Value;
                    // Alignment is reset for every pair, while the coordinates carry over from the
                    // previous pair whenever a case leaves them unchanged.
                    StringAlignment alignmentH = StringAlignment.Center;
                    StringAlignment alignmentV = StringAlignment.Far;

                    // Label abscissa for each placement. With longueurDalle = 200 and
                    // ProduitInertieSectionMaxValue = 10: AGauche with the slab on the left gives
                    // -205, just past the slab end, and with the slab on the right gives -10.
                    // Milieu gives ±102.5.
                    switch (emplacementToDraw)
                    {
                        case EnumEmplacementToDraw.AGauche:
                            if (coteParoi == EnumCoteParoi.Gauche)
                            {
                                abscisse1 = -(longueurDalle + _ctx.ProduitInertieSectionMaxValue / 2);
                                alignmentH = StringAlignment.Near;
                                ordonnee1 = displayValEmplacementSup;
                                abscisse2 = abscisse1;
                                ordonnee2 = displayValEmplacementInf;
                            }
                            else
                            {
                                abscisse1 = -_ctx.ProduitInertieSectionMaxValue;
                                ordonnee1 = displayValEmplacementSup;
                                abscisse2 = abscisse1;
                                ordonnee2 = displayValEmplacementInf; alignmentH = StringAlignment.Near;
                            }

                            break;
                        case EnumEmplacementToDraw.Milieu:
                            abscisse1 = (coteParoi == EnumCoteParoi.Gauche ? -1f : 1) * (longueurDalle + _ctx.ProduitInertieSectionMaxValue / 2) / 2;
                            ordonnee1 = displayValEmplacementSup;
                            abscisse2 = abscisse1;
                            ordonnee2 = displayValEmplacementInf; alignmentH = StringAlignment.Center; alignmentV = StringAlignment.Near;
                            break;
                        case EnumEmplacementToDraw.ADroite:
                            if (coteParoi == EnumCoteParoi.Gauche)
                            {
                                abscisse1 = _ctx.ProduitInertieSectionMaxValue;
                                alignmentH = StringAlignment.Far;
                                ordonnee1 = displayValEmplacementSup;
                            }
                            else
                            {
                                abscisse1 = longueurDalle + _ctx.ProduitInertieSectionMaxValue / 2;
                                alignmentH = StringAlignment.Far;
                                ordonnee1 = displayValEmplacementSup;
                            }
                            abscisse2 = abscisse1;
                            ordonnee2 = displayValEmplacementInf;
                            break;
                        // Rien keeps the coordinates left by the previous pair, or by the outline
                        // code on the first pair, and still goes on to add labels.
                        case EnumEmplacementToDraw.Rien:
                            break;
                        // Any other placement value skips the pair entirely, so no label or name
                        // is produced for it.
                        default:
                            continue;
                    }

                    // In every placed case abscisse2 equals abscisse1, so the top label and the base
                    // label stack vertically at the same abscissa.
                    emplacementSupMuret = new PointF(abscisse1, ordonnee1);
                    emplacementInfMuret = new PointF(abscisse2, ordonnee2);
                    // Depth yields two labels, the upper level at the top point and the base level
                    // at the base point; surface stiffness yields one label at the top point; any
                    // other data item adds nothing.
                    switch (dataToDraw)
                    {
                        case EnumDataToDraw.Depth:
                            _ctx._LabelsToDraw.Add(new LabelToDraw(actionDalleToDraw.NiveauSuperieur.DisplayValueAndUnit, emplacementSupMuret, pen.Color, emplacementToDraw, actionDalleToDraw, alignmentH, alignmentV));
                            _ctx._LabelsToDraw.Add(new LabelToDraw(actionDalleToDraw.NiveauBaseDalle.DisplayValueAndUnit, emplacementInfMuret, pen.Color, emplacementToDraw, actionDalleToDraw, alignmentH, alignmentV));
                            break;
                        case EnumDataToDraw.RaideurSurfacique:
                            _ctx._LabelsToDraw.Add(new LabelToDraw(actionDalleToDraw.RaideurSurfacique.DisplayValueAndUnit, emplacementSupMuret, pen.Color, emplacementToDraw, actionDalleToDraw, alignmentH, alignmentV));
                            break;
                        case EnumDataToDraw.UserDefinedName:
                            // The name is drawn at once rather than queued, always at positionNom,
                            // so its placement setting only decides whether it appears, not where.
                            _ctx.DrawNom(actionDalleToDraw.UserDefinedName, positionNom, pen.Color, coteParoi, StringAlignment.Far);
                            break;
                    }
                }
            }
        }
    }
}
