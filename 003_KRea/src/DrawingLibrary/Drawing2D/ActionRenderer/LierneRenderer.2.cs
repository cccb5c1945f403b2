/*
 * Draws each lierne action of the current phase as a small filled rectangle, then queues labels
 * for its level and its cylindrical rigidity. The rectangle starts at the wall axis, extends
 * toward the side the action applies to, and is centred vertically on the application level.
 * DrawLiernes indexes through the context's list and calls DrawLierne for each item. The
 * rectangle's size depends only on the drawing width, through two coefficients, and not on the
 * action's values. Shapes are painted at once, while labels are appended to the context's label
 * list for later drawing, placed according to the project's Lierne drawing settings.
 */
using System.Collections.Generic;
using System.Drawing;

using KRea.DrawingLibrary.Drawing2D;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Serialization;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    internal class LierneRenderer
    {
        private const float CoeffLargeurLierne = 0.05f; // 5% de la largeur de la zone de dessin
        /// <summary>
        /// Height is a fraction of the drawn width, not of the zone: a zone width of 100 gives a
        /// rectangle 5 wide and 1.25 high.
        /// </summary>
        private const float CoeffHauteurLierne = 0.25f;
        private readonly Drawing2DContext ctx;

        public LierneRenderer(Drawing2DContext drawing2DContext)
        {
            ctx = drawing2DContext;
        }

        /// <summary>
        /// Dessine les lierne de la phase courante
        /// </summary>
        internal void DrawLiernes()
        {
            // Expects ctx._ActionsLiernesToDraw to be non-null; an empty list draws nothing.
            for (int i = 0; i < ctx._ActionsLiernesToDraw.Count; i++)
            {
                DrawLierne(ctx._ActionsLiernesToDraw[i]);
            }
        }

        /// <summary>
        /// Dessine une lierne si son niveau d'application n'est pas void
        /// </summary>
        private void DrawLierne(IDrawableLierne actionLierneToDraw)
        {
            // Both values are required: the level places the shape and the labels, and the
            // rigidity supplies one label text.
            if (DataHelper.IsNullOrVoid(actionLierneToDraw.NiveauApplication)
               || DataHelper.IsNullOrVoid(actionLierneToDraw.RigiditeCylindrique))
                return;

            float ESX = 0;
            // An activating lierne uses its own side; any other activation type takes the side
            // from its ActionCible.
            EnumCoteParoi coteApplication = actionLierneToDraw.TypeActivation == EnumActiverDesactiver.Activer ? actionLierneToDraw.CoteApplication : actionLierneToDraw.ActionCible.CoteApplication;
            float largeurDrawn = CoeffLargeurLierne * ctx.LargeurZoneDessin;
            float hauteurDrawn = largeurDrawn * CoeffHauteurLierne;

            float startX = 0;
            float endX = 0;
            float signeCote = ((coteApplication == EnumCoteParoi.Gauche) ? -1 : 1);
            // Signed so that Gauche grows toward negative x; a width of 5 gives endX = -5.
            endX = signeCote * largeurDrawn;

            float niveauYDrawn = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
            // Moves down by half the height so the rectangle is centred on the level. Level 10
            // with height 1.25 gives startY = 9.375 and an opposite edge at 10.625.
            float startY = niveauYDrawn - hauteurDrawn / 2;
            float endY = startY;

            ESX = largeurDrawn * 0.1f;

            System.Collections.Generic.List<PointF> liernePoints = new System.Collections.Generic.List<PointF>();
            // Four corners in order: axis bottom, outer bottom, outer top, axis top, so the path
            // traces the rectangle once.
            liernePoints.Add(new PointF(startX, startY));
            liernePoints.Add(new PointF(endX, endY));
            float x = endX;
            float y = endY + hauteurDrawn;
            liernePoints.Add(new PointF(x, y));
            x = startX;
            y = startY + hauteurDrawn;
            liernePoints.Add(new PointF(x, y));

            // The path is disposed by the using block; it is filled first, then stroked so the
            // outline stays visible.
            using (System.Drawing.Drawing2D.GraphicsPath gpLierne = ctx._GraphicController.CreateGraphicsPath(liernePoints))
            {
                // brush
                Pen pd = LineStyles.LierneBrush.Pen;
                ctx._GraphicController.FillPath(gpLierne, pd.Brush);

                pd = LineStyles.LierneDrawLine.Pen;
                ctx._GraphicController.DrawPath(gpLierne, pd);
            }

            // ajouter les etiquettes
            Pen penPen;
            // Label text takes the colour of the ButonDrawLine pen.
            penPen = LineStyles.ButonDrawLine.Pen;

            // niveau d'application
            niveauYDrawn = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
            // The lookup returns which data items to label, each mapped to a placement.
            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> dicPar = ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Lierne);

            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> p in dicPar)
            {
                // décodage des clés
                DrawingSettings.EnumDataToDraw key = p.Key;
                DrawingSettings.EnumEmplacementToDraw emplacement = p.Value;
                StringAlignment AlignStrHorz = StringAlignment.Center;
                StringAlignment AlignStrVert = StringAlignment.Far;

                // The placement sets the label x and horizontal alignment. With width 5 and
                // ProduitInertieSectionMaxValue 2: Gauche gives -6 on the left side and -2 on the
                // right; Milieu gives -3 or 3; Droite gives 2 on the left side and 6 on the right.
                switch (emplacement)
                {
                    case DrawingSettings.EnumEmplacementToDraw.Gauche:
                        if (coteApplication == EnumCoteParoi.Gauche)
                        {
                            startX = -(largeurDrawn + (ctx.ProduitInertieSectionMaxValue / 2));
                            AlignStrHorz = StringAlignment.Near;
                            niveauYDrawn = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
                        }
                        else
                        {
                            startX = -(ctx.ProduitInertieSectionMaxValue);
                            niveauYDrawn = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
                            AlignStrHorz = StringAlignment.Near;
                        }
                        break;

                    case DrawingSettings.EnumEmplacementToDraw.Milieu:
                        startX = (((coteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * (largeurDrawn + (ctx.ProduitInertieSectionMaxValue / 2))) / 2;
                        niveauYDrawn = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
                        AlignStrHorz = StringAlignment.Center;
                        AlignStrVert = StringAlignment.Near;
                        break;

                    case DrawingSettings.EnumEmplacementToDraw.Droite:
                        if (coteApplication == EnumCoteParoi.Gauche)
                        {
                            startX = (0 + ctx.ProduitInertieSectionMaxValue);
                            AlignStrHorz = StringAlignment.Far;
                            niveauYDrawn = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
                        }
                        else
                        {
                            startX = (largeurDrawn + (ctx.ProduitInertieSectionMaxValue / 2));
                            AlignStrHorz = StringAlignment.Far;
                            niveauYDrawn = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
                        }
                        break;

                    default:
                        continue;
                }

                // Every label uses the application level as its y; only x and alignment change
                // with the placement.
                PointF textPoint = new PointF(startX, niveauYDrawn);

                // Only NiveauActionLierne and RigiditeCylindriqueActiveEaupRC produce labels. The
                // as-cast passes null as the owning action when the item is not a KReaAction.
                switch (key)
                {
                    case DrawingSettings.EnumDataToDraw.NiveauActionLierne:
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionLierneToDraw.NiveauApplication.DisplayValueAndUnit, textPoint, penPen.Color, emplacement, actionLierneToDraw as KReaAction, AlignStrHorz, AlignStrVert));
                        break;

                    case DrawingSettings.EnumDataToDraw.RigiditeCylindriqueActiveEaupRC:
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionLierneToDraw.RigiditeCylindrique.DisplayValueAndUnit, textPoint, penPen.Color, emplacement, actionLierneToDraw as KReaAction, AlignStrHorz, AlignStrVert));
                        break;
                }
            }
        }
    }
}
