/*
 * Draws each lierne action as a small filled rectangle that starts at the wall axis, is sized from
 * the drawing width and is centred on its application level, and queues its labels. DrawLiernes
 * hands every entry of the context's lierne list to DrawLierne. DrawLierne takes the side from the
 * action itself or, for a deactivation, from its target action, then paints the shape through the
 * context's graphics controller. It then follows the active project's lierne drawing settings to
 * add depth and stiffness labels or to draw the name.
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
    internal class LierneRenderer
    {
        /// <summary>
        /// Width is a fraction of the drawing width, and height is a fraction of that width; a
        /// 400-wide drawing gives a 20 by 5 shape.
        /// </summary>
        private const float CoeffLargeurLierne = 0.05f;
        private const float CoeffHauteurLierne = 0.25f;

        private readonly Drawing2DContext _ctx;
        public LierneRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        internal void DrawLiernes()
        {
            // Each entry must implement IDrawableLierne, or the cast throws.
            for (int i = 0; i < _ctx._ActionsLiernesToDraw.Count; i++)
            {
                this.DrawLierne((IDrawableLierne)_ctx._ActionsLiernesToDraw[i]);
            }
        }

        private void DrawLierne(IDrawableLierne actionLierneToDraw)
        {
            // Both the application level and the cylindrical stiffness must be set; otherwise
            // nothing is drawn.
            if (actionLierneToDraw.NiveauApplication.IsNullOrVoid() || actionLierneToDraw.RigiditeCylindrique.IsNullOrVoid())
                return;

            // An activation carries its own side; otherwise the side comes from the action it
            // targets.
            EnumCoteParoi coteParoi = (actionLierneToDraw.TypeActivation == EnumActiverDesactiver.Activer) ?
                actionLierneToDraw.CoteApplication
                : actionLierneToDraw.ActionCible.CoteApplication;
            float largeurLierne = CoeffLargeurLierne * _ctx.LargeurZoneDessin;

            float hauteurLierne = largeurLierne * CoeffHauteurLierne;
            float x = 0f;
            float abscisseExtremite = ((coteParoi == EnumCoteParoi.Gauche) ? -1 : 1) * largeurLierne;
            float displayValEmplacementSup = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
            // Starting half the height below the level centres the shape on it: with a height of
            // 5, it spans level - 2.5 to level + 2.5.
            float displayValEmplacementInf = displayValEmplacementSup - hauteurLierne / 2;
            float margeY = largeurLierne * 0.1f;

            List<PointF> liernePoints = new List<PointF>();

            {
                // The four corners go round the rectangle: axis and far end on the lower edge,
                // then far end and axis on the upper edge.
                liernePoints.Add(new PointF(x, displayValEmplacementInf));
                liernePoints.Add(new PointF(abscisseExtremite, displayValEmplacementInf));

                float xCoin = abscisseExtremite;
                float yCoin = displayValEmplacementInf + hauteurLierne;
                liernePoints.Add(new PointF(xCoin, yCoin));

                xCoin = x;
                yCoin = displayValEmplacementInf + hauteurLierne;
                liernePoints.Add(new PointF(xCoin, yCoin));
            }

            // The path is filled with the lierne brush and then outlined with the lierne line
            // style; the using block disposes the path afterwards.
            using (GraphicsPath liernePath = _ctx._GraphicController.CreateGraphicsPath(liernePoints))
            {
                Pen penLierne = LineStyles.LierneBrush.Pen;
                _ctx._GraphicController.FillPath(liernePath, penLierne.Brush);
                penLierne = LineStyles.LierneDrawLine.Pen;
                _ctx._GraphicController.DrawPath(liernePath, penLierne);
            }
            
            Pen pen = LineStyles.ButonDrawLine.Pen;
            displayValEmplacementInf = (float)Helpers.GetValueForDrawing(actionLierneToDraw.NiveauApplication);
            // Only a KReaAction has a display name; any other lierne gets an empty name.
            string lierneNom = (actionLierneToDraw is KReaAction kreaAction) ? kreaAction.DisplayName : string.Empty;
            // The name is anchored at the far end, at the application level.
            PointF paintNomCenter = new PointF(abscisseExtremite, displayValEmplacementSup);

            //Depth
            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Lierne);
            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> pair in parametres)
            {
                EnumDataToDraw dataToDraw = pair.Key;
                EnumEmplacementToDraw emplacementToDraw = pair.Value;
                StringAlignment alignmentH = StringAlignment.Center;
                StringAlignment alignmentV = StringAlignment.Far;
                // Placement follows the slab rules, with the lierne width in place of the slab
                // length. With width 20 and ProduitInertieSectionMaxValue 10, AGauche gives -25 on
                // the left side and -10 on the right, Milieu gives ±12.5, and ADroite gives 10 on
                // the left and 25 on the right.
                switch (emplacementToDraw)
                {
                    case EnumEmplacementToDraw.AGauche:
                        if (coteParoi == EnumCoteParoi.Gauche)
                        {
                            x = -(largeurLierne + _ctx.ProduitInertieSectionMaxValue / 2);
                            alignmentH = StringAlignment.Near;
                            displayValEmplacementInf = displayValEmplacementSup;
                        }
                        else
                        {
                            x = -_ctx.ProduitInertieSectionMaxValue;
                            displayValEmplacementInf = displayValEmplacementSup; alignmentH = StringAlignment.Near;
                        }
                        break;
                    case EnumEmplacementToDraw.Milieu:
                        x = ((coteParoi == EnumCoteParoi.Gauche) ? -1 : 1) * (largeurLierne + _ctx.ProduitInertieSectionMaxValue / 2) / 2;
                        displayValEmplacementInf = displayValEmplacementSup;
                        alignmentH = StringAlignment.Center; alignmentV = StringAlignment.Near;
                        break;
                    case EnumEmplacementToDraw.ADroite:
                        if (coteParoi == EnumCoteParoi.Gauche)
                        {
                            x = _ctx.ProduitInertieSectionMaxValue;
                            alignmentH = StringAlignment.Far;
                            displayValEmplacementInf = displayValEmplacementSup;
                        }
                        else
                        {
                            x = largeurLierne + _ctx.ProduitInertieSectionMaxValue / 2;
                            alignmentH = StringAlignment.Far;
                            displayValEmplacementInf = displayValEmplacementSup;
                        }
                        break;
                    // Rien keeps x from the previous pair, or 0 on the first pair, with the label
                    // ordinate at the application level.
                    case EnumEmplacementToDraw.Rien:
                        break;
                    // Any other placement value skips the pair.
                    default:
                        continue;
                }

                PointF paintDepthPoint = new PointF(x, displayValEmplacementInf);
                switch (dataToDraw)
                {
                    case EnumDataToDraw.Depth:
                        // Queued labels cast the lierne to KReaAction, so for depth and stiffness
                        // the object must be one, or the cast throws.
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionLierneToDraw.NiveauApplication.DisplayValueAndUnit, paintDepthPoint, pen.Color, emplacementToDraw, (KReaAction)actionLierneToDraw, alignmentH, alignmentV));
                        break;
                    case EnumDataToDraw.RaideurSurfacique:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionLierneToDraw.RigiditeCylindrique.DisplayValueAndUnit, paintDepthPoint, pen.Color, emplacementToDraw, (KReaAction)actionLierneToDraw, alignmentH, alignmentV));
                        break;
                    case EnumDataToDraw.UserDefinedName:
                        // The name is drawn right away at its fixed anchor whatever the placement,
                        // except for placement values skipped above.
                        _ctx.DrawNom(lierneNom, paintNomCenter, pen.Color, StringAlignment.Far, StringAlignment.Near);
                        break;
                }
            }
        }
    }

}
