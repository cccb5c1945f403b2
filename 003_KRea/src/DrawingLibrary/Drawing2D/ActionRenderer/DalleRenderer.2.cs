/*
 * Draws each ActionDalle of the current phase as a filled rectangle, then queues labels for its
 * levels and its surface stiffness. DrawDalles walks the context's list and hands each action to
 * DrawDalle. The rectangle runs from the wall axis (x = 0) to half the drawing width on the chosen
 * side, and from the base level up to the upper level. It is painted at once through the context's
 * graphic controller. Labels are only appended to the context's label list, to be drawn later by
 * whatever reads that list. Which values get labels, and where they go, come from the project's
 * drawing settings, read under the Lierne entity key.
 */
using System.Collections.Generic;
using System.Drawing;

using KRea.DrawingLibrary.Drawing2D;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Serialization;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// Holds only the shared drawing context; every call reads its dimensions and appends to its
    /// label list.
    /// </summary>
    internal class DalleRenderer
    {
        private readonly Drawing2DContext ctx;

        public DalleRenderer(Drawing2DContext context)
        {
            ctx = context;
        }

        /// <summary>
        /// Dessine toutes les actions Dalles de la phase courante dans l'actionList'
        /// </summary>
        internal void DrawDalles()
        {
            // A null list means there is nothing to draw for this phase; an empty list simply
            // loops zero times.
            if (ctx._ActionsDallesToDraw == null)
                return;

            foreach (ActionDalle actionDlalle in ctx._ActionsDallesToDraw)
                DrawDalle(actionDlalle);
        }

        /// <summary>
        /// Dessine une action ActionDalle
        /// </summary>
        /// <param name="actionDalleToDraw"></param>
        internal void DrawDalle(ActionDalle actionDalleToDraw)
        {
            // If any of the three values is missing, the whole draw stops, labels included. The
            // rectangle corners and the label texts all depend on them.
            if (DataHelper.IsNullOrVoid(actionDalleToDraw.NiveauBaseDalle)
                || DataHelper.IsNullOrVoid(actionDalleToDraw.NiveauSuperieur)
                || DataHelper.IsNullOrVoid(actionDalleToDraw.RaideurSurfacique))
                return;

            // Half the drawing width is the rectangle's horizontal extent from the wall axis; for
            // example, a width of 20 gives xMax = 10.
            float xMax = ctx.LargeurZoneDessin / 2;

            // on calcule ici le coté normalement
            EnumCoteParoi coteApplication = ctx.Ecran == EnumEcran.Ecran1 ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;

            // si paroi en déblais, on le fait du coté butons normalement
            if (actionDalleToDraw.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                coteApplication = EnumCoteParoi.Gauche;

            // Turns the side into a sign so that Gauche extends toward negative x and Droite
            // toward positive x.
            float signeCote = ((coteApplication == EnumCoteParoi.Gauche) ? -1 : 1);
            // With xMax = 10 and side Gauche, xBandeau is -10, the x of the rectangle's outer
            // edge.
            float xBandeau = signeCote * xMax;


            # region PointsDessin

            // niveaux de dalle

            float niveauSupDessinDalle = (float)Helpers.GetValueForDrawing(actionDalleToDraw.NiveauSuperieur);
            // Both levels go through the same drawing conversion, so the rectangle lines up
            // vertically with the rest of the drawing.
            float niveauInfDessinDalle = (float)Helpers.GetValueForDrawing(actionDalleToDraw.NiveauBaseDalle);

            #region CreatePoints

            // init de declarations
            float startX = 0;
            float endX = 0;
            float startY = niveauInfDessinDalle;
            float endY = niveauSupDessinDalle;
            System.Collections.Generic.List<PointF> liernePoints = new System.Collections.Generic.List<PointF>();
            PointF startPoint = new PointF(startX, startY);
            PointF endPoint = new PointF(endX, endY);

            // The eight points trace the outline edge by edge: up the axis from base to top, along
            // the top to xBandeau, down the outer edge, and back along the base. Each corner
            // appears twice because every edge is added as its own pair.
            liernePoints.Add(new PointF(startX, startY));
            liernePoints.Add(new PointF(endX, endY));

            startX = 0;
            endX = xBandeau;
            startY = niveauSupDessinDalle;
            endY = startY;

            liernePoints.Add(new PointF(startX, startY));
            liernePoints.Add(new PointF(endX, endY));

            endX = xBandeau;
            startX = xBandeau;
            endY = niveauSupDessinDalle;
            startY = niveauInfDessinDalle;

            startPoint = new PointF(startX, startY);
            endPoint = new PointF(endX, endY);

            // The end is added before the start so the path runs from top to base along the outer
            // edge and stays one continuous outline.
            liernePoints.Add(new PointF(endX, endY));
            liernePoints.Add(new PointF(startX, startY));

            startX = 0;
            endX = xBandeau;
            startY = niveauInfDessinDalle;
            endY = startY;

            startPoint = new PointF(startX, startY);
            endPoint = new PointF(endX, endY);

            // The end comes first again, so the base edge runs from xBandeau back to the axis and
            // closes the outline where it began.
            liernePoints.Add(new PointF(endX, endY));
            liernePoints.Add(new PointF(startX, startY));

            #endregion CreatePoints

            // The path is disposed by the using block. Filling before stroking keeps the outline
            // drawn over the fill.
            using (System.Drawing.Drawing2D.GraphicsPath gpLierne = ctx._GraphicController.CreateGraphicsPath(liernePoints))
            {
                // brush
                Pen pd = LineStyles.LierneBrush.Pen;
                ctx._GraphicController.FillPath(gpLierne, pd.Brush);

                pd = LineStyles.LierneDrawLine.Pen;
                ctx._GraphicController.DrawPath(gpLierne, pd);
            }
            #endregion

            # region Description

            // Label text takes the colour of the ButonDrawLine pen.
            Pen penPen = LineStyles.ButonDrawLine.Pen;

            // on déplace l'etiquette en Y
            startY = startY + ((startY - endY) / 2f);

            // Each settings entry maps one data item to a placement; the lookup uses the Lierne
            // entity, not a separate one.
            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> dicPar = ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Lierne);

            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> p in dicPar)
            {
                // decoder chaque clé
                DrawingSettings.EnumDataToDraw key = p.Key;
                DrawingSettings.EnumEmplacementToDraw emplacement = p.Value;

                // ajuster l'alignement du texte
                StringAlignment AlignStrHorz = StringAlignment.Center;
                StringAlignment AlignStrVert = StringAlignment.Far;


                // The placement decides the label x; the top label goes at the upper level and the
                // bottom label at the base level. Offsets are built from xMax and
                // ctx.ProduitInertieSectionMaxValue. For example, with Gauche on the left side,
                // xMax = 10 and a value of 2, startX = -(10 + 1) = -11.
                switch (emplacement)
                {
                    case DrawingSettings.EnumEmplacementToDraw.Gauche:

                        if (coteApplication == EnumCoteParoi.Gauche)
                        {
                            startX = -(xMax + (ctx.ProduitInertieSectionMaxValue / 2));
                            AlignStrHorz = StringAlignment.Near;
                            startY = niveauSupDessinDalle;
                            endX = startX;
                            endY = niveauInfDessinDalle;
                        }
                        else
                        {
                            // Gauche on the right side puts the label just left of the axis, at
                            // minus the full ProduitInertieSectionMaxValue, for example -2.
                            startX =  - ctx.ProduitInertieSectionMaxValue;
                            startY = niveauSupDessinDalle;
                            endX = startX;
                            endY = niveauInfDessinDalle;
                            AlignStrHorz = StringAlignment.Near;
                        }
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.Milieu:
                        // Milieu places the label halfway out on the application side, vertically
                        // aligned Near. With the right side, xMax = 10 and a value of 2, startX =
                        // (10 + 1) / 2 = 5.5.
                        startX = (((coteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * (xMax + (ctx.ProduitInertieSectionMaxValue / 2))) / 2;
                        startY = niveauSupDessinDalle;
                        endX = startX;
                        endY = niveauInfDessinDalle;
                        AlignStrHorz = StringAlignment.Center;
                        AlignStrVert = StringAlignment.Near;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.Droite:
                        if (coteApplication == EnumCoteParoi.Gauche)
                        {
                            // Droite on the left side sits just right of the axis, at
                            // +ProduitInertieSectionMaxValue.
                            startX = 0 + ctx.ProduitInertieSectionMaxValue;
                            AlignStrHorz = StringAlignment.Far;
                            startY = niveauSupDessinDalle;
                        }
                        else
                        {
                            // Droite on the right side sits past the outer edge, at xMax + value /
                            // 2; with the numbers above that is 11. The text is right-aligned.
                            startX = xMax + (ctx.ProduitInertieSectionMaxValue / 2);
                            AlignStrHorz = StringAlignment.Far;
                            startY = niveauSupDessinDalle;
                        }
                        endX = startX;
                        endY = niveauInfDessinDalle;
                        break;

                    // Any other placement skips the entry, so no label is added for it.
                    default:
                        continue;
                }

                startPoint = new PointF(startX, startY);
                endPoint = new PointF(endX, endY);

                // NiveauDalle adds two labels: the upper level at the top point and the base level
                // at the bottom point. RaideurAxialeST adds one label at the top point showing
                // RaideurSurfacique. Other keys add nothing.
                switch (key)
                {
                    case DrawingSettings.EnumDataToDraw.NiveauDalle:
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionDalleToDraw.NiveauSuperieur.DisplayValueAndUnit, startPoint, penPen.Color, emplacement, actionDalleToDraw, AlignStrHorz, AlignStrVert));
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionDalleToDraw.NiveauBaseDalle.DisplayValueAndUnit, endPoint, penPen.Color, emplacement, actionDalleToDraw, AlignStrHorz, AlignStrVert));
                        break;

                    case DrawingSettings.EnumDataToDraw.RaideurAxialeST:
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionDalleToDraw.RaideurSurfacique.DisplayValueAndUnit, startPoint, penPen.Color, emplacement, actionDalleToDraw, AlignStrHorz, AlignStrVert));
                        break;

                    default:
                        break;
                }
            }
            #endregion
        }

    }
}
