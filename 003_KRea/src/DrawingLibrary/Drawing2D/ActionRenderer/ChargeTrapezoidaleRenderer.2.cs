using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.DrawingLibrary.Drawing2D.Primitives;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    internal class ChargeTrapezoidaleRenderer
    {
        readonly Drawing2DContext ctx;
        private float _TraitsHorizontauxMax = 20;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="drawing2DContext"></param>
        public ChargeTrapezoidaleRenderer(Drawing2DContext drawing2DContext)
        {
            this.ctx = drawing2DContext;
        }

        internal void Draw(WallSideRenderer wallSideRenderer)
        {
            for (int i = 0; i < ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
            {
                DrawChargeTrapezoidale(ctx._ActionsChargeTrapezoidaleToDraw[i], wallSideRenderer);
            }
        }


        private void DrawChargeTrapezoidale(ActionChargeTrapezoidaleToDraw actionChargeTrapezoidaleToDraw, WallSideRenderer wallSideRenderer)
        {
            if (DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.ValeurChargeZb) || DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.ValeurChargeZt) ||
                actionChargeTrapezoidaleToDraw.ValeurChargeZb.Value == 0 && actionChargeTrapezoidaleToDraw.ValeurChargeZt.Value == 0 || DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze) || DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze) || double.IsNaN(actionChargeTrapezoidaleToDraw.ValeurChargeZb.Value)
                || double.IsNaN(actionChargeTrapezoidaleToDraw.ValeurChargeZt.Value)) return;

            float xbTrapezeZStart = 0; float ybTrapezeZStart = 0; float xtTrapezeZStart = 0; float ytTrapezeZStart = 0;
            float xbTrapezeZEnd = 0; float ybTrapezeZEnd = 0;
            float xtTrapezeZEnd = 0; float niveauBas4Draw = 0;

            float sinAngle = (float)Math.Sin(actionChargeTrapezoidaleToDraw.Angle.Value * Math.PI / 180);
            float cosAngle = (float)Math.Cos(actionChargeTrapezoidaleToDraw.Angle.Value * Math.PI / 180);
            float valeurChargeZt = (float)actionChargeTrapezoidaleToDraw.ValeurChargeZt.Value;
            float valeurChargeZb = (float)actionChargeTrapezoidaleToDraw.ValeurChargeZb.Value;

            niveauBas4Draw = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze);

            # region draw trapez
            float xRaideurEntreTractionCouture = wallSideRenderer.GetMaxOrMinRaideurEcranBetween(niveauBas4Draw, niveauBas4Draw, false);

            xbTrapezeZStart = (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? 1 : -1) * (xRaideurEntreTractionCouture + (valeurChargeZb * cosAngle));
            ybTrapezeZStart = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze) + valeurChargeZb * sinAngle * (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? -1 : 1);
            xtTrapezeZStart = (actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? 1 : -1) * (xRaideurEntreTractionCouture + (valeurChargeZt * cosAngle));
            ytTrapezeZStart = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze) + valeurChargeZt * sinAngle * (actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? -1 : 1);
            xbTrapezeZEnd = (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? 1 : -1) * (xRaideurEntreTractionCouture);
            ybTrapezeZEnd = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze);
            xtTrapezeZEnd = (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? 1 : -1) * xRaideurEntreTractionCouture;

            PointF start = new PointF(xbTrapezeZStart, ybTrapezeZStart);
            PointF end = new PointF(xtTrapezeZStart, ytTrapezeZStart);
            PointF endStartbEnd = new PointF(xbTrapezeZEnd, ybTrapezeZEnd);
            PointF endStarttEnd = new PointF(xtTrapezeZEnd, niveauBas4Draw);

            Pen chargeTrapezoidaleDrawLine = LineStyles.ChargeTrapezoidaleDrawLine.Pen;
            ctx._GraphicController.DrawLine(chargeTrapezoidaleDrawLine, start, end);
            ctx._GraphicController.DrawArrow(chargeTrapezoidaleDrawLine, start, endStarttEnd);
            #endregion

            #region draw traits horizontaux
            //Calcul du nombre de lignes horizontales à tracer
            int nbLignes = (int)Math.Round((ybTrapezeZEnd - niveauBas4Draw) * (_TraitsHorizontauxMax / ctx.HauteurZoneDessin), 0);

            //Calcul du pas entre chaque arête horizontale
            float pasH = (ybTrapezeZEnd - niveauBas4Draw) / nbLignes;
            float dY = (ytTrapezeZStart - ybTrapezeZStart) / nbLignes;
            float dX = (xtTrapezeZStart - xbTrapezeZStart) / nbLignes;

            float y = ybTrapezeZStart; float y2 = niveauBas4Draw; float x = xbTrapezeZStart;

            for (int i = 1; i <= nbLignes; i++)
            {
                y += dY;
                y2 += pasH;
                x += dX;
                xRaideurEntreTractionCouture = wallSideRenderer.GetMaxOrMinRaideurEcranBetween(ybTrapezeZEnd, ybTrapezeZEnd, true);

                start = new PointF(x, y);
                end = new PointF((x > 0 ? xRaideurEntreTractionCouture : -xRaideurEntreTractionCouture), y2);
                ctx._GraphicController.DrawArrow(chargeTrapezoidaleDrawLine, start, end);
            }
            #endregion

            #region draw labels


            float xStart4LabelBas = 0; float yStart4LabelBas = 0;
            float xStart4LabelHaut = 0; float yStart4LabelHaut = 0;

            var labelStyleNiveauBas = KReaBusinessLibrary.Project.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Charge);
            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> item in labelStyleNiveauBas)
            {
                StringAlignment alignementBas = StringAlignment.Center;
                StringAlignment alignementHaut = StringAlignment.Center;

                //definit x et y de l'emplacement de la valeur
                switch (item.Value)
                {
                    default:
                        continue;

                    case DrawingSettings.EnumEmplacementToDraw.UnderLevel:

                        xStart4LabelBas = xbTrapezeZEnd;
                        xStart4LabelHaut = xbTrapezeZEnd;
                        yStart4LabelBas = niveauBas4Draw;
                        yStart4LabelHaut = ybTrapezeZEnd;
                        alignementBas = actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? StringAlignment.Near : StringAlignment.Far;
                        alignementHaut = actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? StringAlignment.Near : StringAlignment.Far;
                        break;

                    case DrawingSettings.EnumEmplacementToDraw.OnWallSide:

                        xStart4LabelBas = actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? Math.Max(xbTrapezeZEnd, xbTrapezeZStart) : Math.Min(xbTrapezeZEnd, xbTrapezeZStart);
                        yStart4LabelBas = ybTrapezeZStart;
                        xStart4LabelHaut = actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? Math.Max(xbTrapezeZEnd, xtTrapezeZStart) : Math.Min(xbTrapezeZEnd, xtTrapezeZStart);
                        yStart4LabelHaut = ytTrapezeZStart;
                        alignementBas = actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? StringAlignment.Far : StringAlignment.Near;
                        alignementHaut = actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? StringAlignment.Far : StringAlignment.Near;
                        break;
                }

                //definit x et y de l'emplacement de la valeur
                PointF lbasVal = new PointF(xStart4LabelBas, yStart4LabelBas);
                PointF ltopVal = new PointF(xStart4LabelHaut, yStart4LabelHaut);

                LabelToDraw labelBasToDraw;
                LabelToDraw labelTopToDraw;

                switch (item.Key)
                {
                    default:
                        continue;

                    case DrawingSettings.EnumDataToDraw.Level:
#if DEBUG
                        if (DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze)) throw new Exception(string.Format("DrawChargeTrapezoidale - NiveauBasTrapeze is void for action chargetrapezoidale.Actionid(={0})?. Cause probable > Valeur non renseignée ", actionChargeTrapezoidaleToDraw._Action3LettresType));
#endif
                        labelBasToDraw = new LabelToDraw(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze.DisplayValueAndUnit, lbasVal, chargeTrapezoidaleDrawLine.Color, item.Value, actionChargeTrapezoidaleToDraw,
                            alignementBas, StringAlignment.Far);
#if DEBUG
                        if (DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze)) throw new Exception(string.Format("DrawChargeTrapezoidale - NiveauHautTrapeze is void for action chargetrapezoidale.Actionid(={0})?. Cause probable > Valeur non renseignée ", actionChargeTrapezoidaleToDraw._Action3LettresType));
#endif
                        labelTopToDraw = new LabelToDraw(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze.DisplayValueAndUnit, ltopVal, chargeTrapezoidaleDrawLine.Color, item.Value, actionChargeTrapezoidaleToDraw,
                            alignementHaut, StringAlignment.Far);

                        ctx._LabelsToDraw.Add(labelBasToDraw);
                        ctx._LabelsToDraw.Add(labelTopToDraw);
                        break;

                    case DrawingSettings.EnumDataToDraw.ChargeZ:
                        labelBasToDraw = new LabelToDraw(actionChargeTrapezoidaleToDraw.ValeurChargeZbToDisplay.DisplayValueAndUnit, lbasVal, chargeTrapezoidaleDrawLine.Color, item.Value, actionChargeTrapezoidaleToDraw,
                            alignementBas, StringAlignment.Near);
                        labelTopToDraw = new LabelToDraw(actionChargeTrapezoidaleToDraw.ValeurChargeZtToDisplay.DisplayValueAndUnit, ltopVal, chargeTrapezoidaleDrawLine.Color, item.Value, actionChargeTrapezoidaleToDraw,
                            alignementHaut, StringAlignment.Near);
                        ctx._LabelsToDraw.Add(labelBasToDraw);
                        ctx._LabelsToDraw.Add(labelTopToDraw);
                        break;
                }
            }
            #endregion
        }
    }
}
