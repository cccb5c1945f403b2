/*
 * Draws each queued trapezoidal load next to a wall profile and queues its level and value labels.
 * Draw walks the context's list of trapezoidal actions and hands each one to
 * DrawChargeTrapezoidale, which does the work. That method computes four screen points and draws
 * the load outline, the bottom arrow and a set of intermediate arrows. It then reads the active
 * project's drawing settings to decide which labels to add and where. Wall x positions come from
 * the WallSideRenderer that is passed in, so that renderer must already hold the wall's screen
 * geometry when Draw is called.
 */
using System;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Serialization;
using System.Drawing;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;
using StringAlignment = System.Drawing.StringAlignment;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// Holds the shared drawing context and the arrow-density setting; it keeps no other state
    /// between calls.
    /// </summary>
    internal class ChargeTrapezoidaleRenderer
    {
        private readonly Drawing2DContext _ctx;
        /// <summary>
        /// Number of intermediate arrows drawn for a load whose height equals the full drawing-zone
        /// height; shorter loads get proportionally fewer.
        /// </summary>
        private readonly float _traitsHorizontauxMax = 20;

        public ChargeTrapezoidaleRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        /// <summary>
        /// Draws the actions in list order and passes the same wall renderer to each one.
        /// </summary>
        internal void Draw(WallSideRenderer wallSideRenderer)
        {
            for (int i = 0; i < _ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
            {
                DrawChargeTrapezoidale(_ctx._ActionsChargeTrapezoidaleToDraw[i], wallSideRenderer);
            }
        }

        /// <summary>
        /// Point naming: B and C are the outer ends of the load at the low and high levels. D and E
        /// are the wall points at the high and low levels.
        /// </summary>
        private void DrawChargeTrapezoidale(ActionChargeTrapezoidaleToDraw actionChargeTrapezoidaleToDraw, WallSideRenderer wallSideRenderer)
        {

            // Skips the action if a value or level is null or void, a value is NaN, or both values
            // are zero. Angle is read below without a check.
            if (DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.ValeurChargeZb) ||
                            DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.ValeurChargeZt) ||
                            (actionChargeTrapezoidaleToDraw.ValeurChargeZb.Value == 0 && actionChargeTrapezoidaleToDraw.ValeurChargeZt.Value == 0) ||
                            (DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze) || DataHelper.IsNullOrVoid(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze) || double.IsNaN(actionChargeTrapezoidaleToDraw.ValeurChargeZb.Value))
                || double.IsNaN(actionChargeTrapezoidaleToDraw.ValeurChargeZt.Value))
            {
                return;
            }

            float xB = 0;//point B à dessiner
            float yB = 0;//point B à dessiner
            float xC = 0;//point C à dessiner
            float yC = 0;//point C à dessiner

            float xD = 0;//point D à dessiner
            float yD = 0;//point D à dessiner
            float xE = 0;//point E à dessiner
            float yE = 0;//point E à dessiner
            float xF = 0;//point F à dessiner            

            float yFEntiree = 0;//point F entrée


            // The angle is in degrees and is converted to radians for Math.Sin and Math.Cos.
            float sinAngle = (float)Math.Sin(actionChargeTrapezoidaleToDraw.Angle.Value * Math.PI / 180);
            float cosAngle = (float)Math.Cos(actionChargeTrapezoidaleToDraw.Angle.Value * Math.PI / 180);


            float valeurChargeZt = (float)actionChargeTrapezoidaleToDraw.ValeurChargeZt.Value;
            float valeurChargeZb = (float)actionChargeTrapezoidaleToDraw.ValeurChargeZb.Value;

            yFEntiree = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze);

            // The wall's screen x at the low level; the same value is reused for all four points.
            float xPosRaideurEcran = wallSideRenderer.GetMaxOrMinRaideurEcranBetween(yFEntiree, yFEntiree);//raideur de mur pour renvoyer le bas de la flèche

            // A positive load places B on the negative-x side and a negative load mirrors it to
            // positive x. For example, with xPos 10, Zb 5, angle 0 and a positive load, xB = -(10
            // + 5) = -15 and yB is the low level.
            xB = (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? 1 : -1) * (xPosRaideurEcran + valeurChargeZb * cosAngle);//1=-1*-1
            yB = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze) + valeurChargeZb * sinAngle * (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? -1 : 1);
            xC = (actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? 1 : -1) * (xPosRaideurEcran + valeurChargeZt * cosAngle);
            yC = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze) + valeurChargeZt * sinAngle * (actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? -1 : 1);

            // D and E both take their side from the Zb sign flag, even though D sits at the high
            // level.
            xD = (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? 1 : -1) * xPosRaideurEcran;//point D X
            yD = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze);//point D Y
            xE = (actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? 1 : -1) * xPosRaideurEcran;//point E X
            yE = (float)Helpers.GetValueForDrawing(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze);//point E Y

            PointF pF = new PointF(xB, yB);   //pointB
            PointF pP = new PointF(xC, yC);   //pointC
            PointF pF2 = new PointF(xD, yD);  //pointD
            PointF pP2 = new PointF(xE, yE);  //pointE

            Pen pen = LineStyles.ChargeTrapezoidaleDrawLine.Pen;

            // Draws the outline between the two load ends, then an arrow from B to the wall point
            // E.
            _ctx._GraphicController.DrawLine(pen, pF, pP);//tracé du trait du bas
            _ctx._GraphicController.DrawArrow(pen, pF, pP2);//tracage de la flêche sur le coté


            // For example, a 50-unit span in a 200-unit drawing zone gives round(50 × 20 / 200) =
            // 5 arrows.
            int traitsHorizontaux = (int)Math.Round((yD - yE) * (_traitsHorizontauxMax / _ctx.HauteurZoneDessin), 0);//calcul du nombre de traits horizontaux


            // Per-arrow steps along the wall height and along the B→C outline. When the count
            // rounds to zero these steps are not used, because the loop body never runs.
            float ecartsY = (yD - yE) / traitsHorizontaux;//ecart sur l'axe y
            float ecartsBC = (yC - yB) / traitsHorizontaux;
            float ecartsDE = (xC - xB) / traitsHorizontaux;
            float evolveurDE = yB;
            float evolveurY = yFEntiree;
            float evolveurDEX = xB;


            // The index starts at 1 because the B arrow is already drawn. The last step lands
            // exactly on C and on the high level.
            for (int i = 1; i <= traitsHorizontaux; i++)
            {

                evolveurDE = evolveurDE + ecartsBC;
                evolveurY = evolveurY + ecartsY;
                evolveurDEX = evolveurDEX + ecartsDE;

                // Re-reads the wall x at the high level with the extra flag set; the arguments do
                // not change between iterations.
                xPosRaideurEcran = wallSideRenderer.GetMaxOrMinRaideurEcranBetween(yD, yD, true);//raideur de mur pour renvoyer le bas de la flèche

                pF = new PointF(evolveurDEX, evolveurDE);
                // The arrow head goes to the wall on the same side of x = 0 as the arrow's tail on
                // the outline.
                xF = evolveurDEX > 0 ? xPosRaideurEcran : -xPosRaideurEcran;
                pP2 = new PointF(xF, evolveurY);

                _ctx._GraphicController.DrawArrow(pen, pF, pP2);//tracage de la flêche sur le coté intermediaire
            }

            float xLabelBas = 0;
            float yLabelBas = 0;
            float xLabelHaut = 0;
            float yLabelHaut = 0;
            EnumEmplacementToDraw emplacement;
            StringAlignment alignement1;
            StringAlignment alignement2;

            // Maps each data kind to a placement for trapezoidal loads, taken from the active
            // project's settings.
            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> _dicoDessins = KRea.Gui.Forms.MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.ChargeTrapezoidale); //récupérer les dessins à dessiner

            foreach (var kvpdessins in _dicoDessins)
            {
                EnumDataToDraw Etiquette = kvpdessins.Key;
                emplacement = kvpdessins.Value;

                alignement1 = StringAlignment.Center;
                alignement2 = StringAlignment.Center;

                // BasleftBashight puts both labels at the wall x; HautleftHautright puts them at
                // the outer load ends. Any other placement skips this entry without adding labels.
                switch (emplacement)
                {
                    case EnumEmplacementToDraw.BasleftBashight:
                        xLabelBas = xD;//tracage des valeurs au droit du mur
                        yLabelBas = yFEntiree;
                        xLabelHaut = xD;
                        yLabelHaut = yD;
                        alignement1 = actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? StringAlignment.Near : StringAlignment.Far;
                        alignement2 = actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? StringAlignment.Near : StringAlignment.Far;
                        break;

                    case EnumEmplacementToDraw.HautleftHautright:

                        // Picks the point farther from the wall's side: the larger x for a
                        // negative load and the smaller x for a positive one. The alignment below
                        // is flipped from the wall case so the text extends away from the drawing.
                        xLabelBas = actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? Math.Max(xE, xB) : Math.Min(xE, xB);//tracage des valeurs en bout de charge
                        yLabelBas = yB;
                        xLabelHaut = actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? Math.Max(xD, xC) : Math.Min(xD, xC);
                        yLabelHaut = yC;
                        alignement1 = actionChargeTrapezoidaleToDraw.ValeurChargeZbNegative ? StringAlignment.Far : StringAlignment.Near;
                        alignement2 = actionChargeTrapezoidaleToDraw.ValeurChargeZtNegative ? StringAlignment.Far : StringAlignment.Near;
                        break;

                    default:
                        continue;

                }

                pF = new PointF(xLabelBas, yLabelBas);
                pP = new PointF(xLabelHaut, yLabelHaut);

                // Labels are only queued in the context list, not drawn here. Levels use Far and
                // load values use Near as the second alignment, so the two kinds at one point do
                // not overlap. Other data kinds add nothing.
                switch (Etiquette)
                {
                    case EnumDataToDraw.NiveauBash:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionChargeTrapezoidaleToDraw.NiveauBasTrapeze.DisplayValueAndUnit, pF, pen.Color, emplacement, actionChargeTrapezoidaleToDraw, alignement1, StringAlignment.Far));// pour infos les tailles des labels sont calculées dans la propriété LabelsToDraw du projet
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionChargeTrapezoidaleToDraw.NiveauHautTrapeze.DisplayValueAndUnit, pP, pen.Color, emplacement, actionChargeTrapezoidaleToDraw, alignement2, StringAlignment.Far));
                        break;

                    case EnumDataToDraw.LoadValue:


                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionChargeTrapezoidaleToDraw.ValeurChargeZbToDisplay.DisplayValueAndUnit, pF, pen.Color, emplacement, actionChargeTrapezoidaleToDraw, alignement1, StringAlignment.Near));// pour infos les tailles des labels sont calculées dans la propriété LabelsToDraw du projet
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionChargeTrapezoidaleToDraw.ValeurChargeZtToDisplay.DisplayValueAndUnit, pP, pen.Color, emplacement, actionChargeTrapezoidaleToDraw, alignement2, StringAlignment.Near));

                        break;

                }

            }




        }
    }
}
