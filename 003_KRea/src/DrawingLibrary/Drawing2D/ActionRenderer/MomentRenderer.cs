/*
 * Draws a moment symbol at the action's application level through the graphics controller, passing
 * the sign of the moment. It then queues level and value labels on the left or right of the wall,
 * following the context's moment settings.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;
using System.Drawing;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    internal class MomentRenderer
    {
        private readonly Drawing2DContext _ctx;
        /// <summary>
        /// The bar width is passed to the controller as is, while the symbol width is a fraction of
        /// the drawing width: 0.03 × 400 = 12.
        /// </summary>
        private const int LargeurBarreMoment = 6;
        private const float CoefLargeurMoment = 0.03f;

        public MomentRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        internal void DrawMoment(ActionMoment action)
        {
            // A missing level, a missing value or a zero moment draws nothing, so the sign test
            // below only sees non-zero values.
            if (action.NiveauApplication.IsNullOrVoid() || action.ValeurMoment.IsNullOrVoid() || action.ValeurMoment.Value == 0)
                return;

            float displayValEmplacementSup = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
            bool isMomentPositif = (action.ValeurMoment.Value > 0);
            int ecartLongueurMomentParaboleExtremites = LargeurBarreMoment;
            float x = 0;
            Pen pen = LineStyles.MomentDrawLine.Pen;

            // The controller draws the symbol from the level, the fixed bar width, the scaled
            // width and the sign.
            _ctx._GraphicController.DrawMoment(pen, displayValEmplacementSup, ecartLongueurMomentParaboleExtremites, CoefLargeurMoment * _ctx.LargeurZoneDessin, isMomentPositif);

            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> pair in _ctx.ParametresMoment)
            {
                EnumDataToDraw dataToDraw = pair.Key;
                EnumEmplacementToDraw emplacementToDraw = pair.Value;
                System.Drawing.StringAlignment alignmentH = StringAlignment.Center;
                System.Drawing.StringAlignment alignmentV = StringAlignment.Far;
                // Labels sit at twice ProduitInertieSectionMaxValue from the axis, for example ±20
                // for 10. Left labels use Far horizontal alignment and right labels use Near. Any
                // other placement, including Milieu and Rien, is skipped.
                switch (emplacementToDraw)
                {
                    case EnumEmplacementToDraw.AGauche:
                        x = -(float)(_ctx.ProduitInertieSectionMaxValue * 2);
                        alignmentH = StringAlignment.Far;
                        break;

                    case EnumEmplacementToDraw.ADroite:
                        x = (float)(_ctx.ProduitInertieSectionMaxValue * 2);
                        alignmentH = StringAlignment.Near;
                        break;
                    default:
                        continue;
                }
                PointF point = new PointF(x, displayValEmplacementSup);
                // The level and the moment value share the same point when both are set to the
                // same side; any other data item adds nothing.
                switch (dataToDraw)
                {
                    case EnumDataToDraw.NiveauApplication:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(action.NiveauApplication.DisplayValueAndUnit, point, pen.Color, emplacementToDraw, action, alignmentH, alignmentV));
                        break;
                    case EnumDataToDraw.ValeurMoment:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(action.ValeurMoment.DisplayValueAndUnit, point, pen.Color, emplacementToDraw, action, alignmentH, alignmentV));
                        break;
                }
            }
        }
    }

}
