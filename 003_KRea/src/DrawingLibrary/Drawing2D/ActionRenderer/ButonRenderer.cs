/*
 * Draws each strut in the context's list as a line from the wall at its level out to the drawing
 * edge on its side, with a short bar at the support. It then queues the strut's labels and name in
 * the shared Drawing2DContext. The support point is computed once and reused by the line, the bar,
 * the label placements and the name. Which data is shown, and where, comes from the context's
 * strut settings.
 */
using System.Collections.Generic;
using System.Drawing;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Serialization;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// The struts of the selected phase: each runs from the wall to the edge of the drawing on its
    /// side, sloping down by its angle, with the labels the project's drawing settings ask for.
    /// </summary>
    internal class ButonRenderer
    {
        private readonly Drawing2DContext _ctx;

        public ButonRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        internal void DrawButons()
        {
            if (_ctx._ActionsButonToDraw == null) return;
            foreach (ActionButonToDraw actionButonToDraw in _ctx._ActionsButonToDraw)
            {
                DrawButon(actionButonToDraw);
            }
        }

        private void DrawButon(ActionButonToDraw actionButonToDraw)
        {
            // A strut without a level or a stiffness draws nothing.
            if (DataHelper.IsNullOrVoid(actionButonToDraw.NiveauApplication) || DataHelper.IsNullOrVoid(actionButonToDraw.Raideur))
                return;

            float niveau = (float)Helpers.GetValueForDrawing(actionButonToDraw.NiveauApplication);
            float sens = actionButonToDraw.CoteApplication == EnumCoteParoi.Gauche ? -1 : 1;
            // Unlike the water gradients, a strut runs the full way to the edge on its side.
            float xBord = sens < 0 ? _ctx._xMin : _ctx._xMax;
            // The angle is converted from degrees to radians, and a void angle draws the strut
            // level.
            double angle = DataHelper.IsNullOrVoid(actionButonToDraw.Angle) ? 0 : actionButonToDraw.Angle.Value * System.Math.PI / 180;

            // The strut goes down by its angle (degrees) towards its support.
            PointF depart = new PointF(0, niveau);
            // The far end drops by the horizontal span times tan(angle). With xBord = 10 and an
            // angle of 10°, tan is about 0.176, so Y falls by about 1.76.
            PointF arrivee = new PointF(xBord, niveau - (float)(System.Math.Abs(xBord) * System.Math.Tan(angle)));
            Pen pen = LineStyles.ButonDrawLine.Pen;
            _ctx._GraphicController.DrawLine(pen, depart, arrivee);

            // The support at the far end: a short bar across the strut.
            float demiHauteurAppui = _ctx.HauteurZoneDessin * 0.01f;
            // The bar reaches 1% of the drawing height on each side of the support.
            _ctx._GraphicController.DrawLine(pen, new PointF(arrivee.X, arrivee.Y - demiHauteurAppui), new PointF(arrivee.X, arrivee.Y + demiHauteurAppui));

            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> parametres = _ctx.ParametresButon;
            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> parametre in parametres)
            {
                PointF position;
                StringAlignment alignement;
                // Gauche and Droite mean the left and right end on screen, not the wall and the
                // support. For a left strut Gauche is the support end; for a right strut it is the
                // wall end.
                switch (parametre.Value)
                {
                    case EnumEmplacementToDraw.Gauche:
                        position = sens < 0 ? arrivee : depart;
                        alignement = StringAlignment.Near;
                        break;
                    case EnumEmplacementToDraw.Milieu:
                        position = new PointF((depart.X + arrivee.X) / 2, (depart.Y + arrivee.Y) / 2);
                        alignement = StringAlignment.Center;
                        break;
                    case EnumEmplacementToDraw.Droite:
                        position = sens < 0 ? depart : arrivee;
                        alignement = StringAlignment.Far;
                        break;
                    default:
                        continue;
                }

                // The key picks the data to show. The level label and the stiffness label take
                // opposite vertical alignments, so at one placement they sit on different sides of
                // the point. Keys other than these three are ignored.
                switch (parametre.Key)
                {
                    case EnumDataToDraw.CoteZa:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionButonToDraw.NiveauApplication.DisplayValueAndUnit, position, pen.Color, parametre.Value, actionButonToDraw, alignement, StringAlignment.Far));
                        break;
                    case EnumDataToDraw.RaideurK:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionButonToDraw.RaideurToDisplay.DisplayValueAndUnit, position, pen.Color, parametre.Value, actionButonToDraw, alignement, StringAlignment.Near));
                        break;
                    case EnumDataToDraw.PrecontrainteP:
                        // Prestress is shown only when it is set and non-zero, as name = value.
                        if (!DataHelper.IsNullOrVoid(actionButonToDraw.Precontrainte) && actionButonToDraw.Precontrainte.Value != 0)
                            _ctx._LabelsToDraw.Add(new LabelToDraw($"{actionButonToDraw.Precontrainte.Name} = {actionButonToDraw.Precontrainte.DisplayValueAndUnit}", position, pen.Color, parametre.Value, actionButonToDraw, alignement, StringAlignment.Near));
                        break;
                }
            }

            // The name is placed at the support end.
            _ctx.DrawNom(actionButonToDraw.SourceDisplayName, arrivee, pen.Color, actionButonToDraw.CoteApplication, StringAlignment.Far);
        }
    }
}
