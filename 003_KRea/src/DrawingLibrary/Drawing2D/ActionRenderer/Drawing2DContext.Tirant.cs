/*
 * Draws each anchor tie of the current view as two straight segments from the wall at X = 0. One
 * is a free-length segment starting at the anchor level; the other is a bonded segment straddling
 * the free segment's far end. Labels are then queued whose positions come from the Tirant drawing
 * settings. DrawTirants walks _ctx._ActionsTirantToDraw in order and calls DrawTirant for each.
 * Horizontal lengths are multiplied by a factor tied to the drawing width while vertical offsets
 * stay in drawing units, and label rotation is measured in screen pixels.
 */
using System;

using KRea.API.Geometry;
using KRea.API.GraphicController;
using KRea.DrawingLibrary.Drawing2D.ActionRenderer;
using KRea.Gui.Forms;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Structures.Ouvrages;

using KReaDrawingLibrary.Drawing2D;
using KReaDrawingLibrary.Drawing2D.SectionRenderer;

using System.Drawing;
using System.Windows.Media.Media3D;

using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    internal class TirantRenderer
    {
        /// <summary>
        /// A flat tie whose full length equals the reference length reaches 40 % of
        /// LargeurZoneDessin horizontally.
        /// </summary>
        const float CoeffLargeurTirantMax = 0.4f;
        private readonly Drawing2DContext _ctx;
        public TirantRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }
        internal void DrawTirants()
        {
            // There is no null check here, unlike the other renderers' DrawAll, so
            // _ActionsTirantToDraw must be set before this is called.
            for (int tirantAncrage = 0; tirantAncrage < _ctx._ActionsTirantToDraw.Count; tirantAncrage++)
            {
                DrawTirant(_ctx._ActionsTirantToDraw[tirantAncrage]);
            }
        }
        internal void DrawTirant(ActionTirantToDraw actionTirantToDraw)
        {
            // A tie without stiffness or application level is not drawn, and no label is queued
            // for it.
            if (DataHelper.IsNullOrVoid(actionTirantToDraw.Raideur) || DataHelper.IsNullOrVoid(actionTirantToDraw.NiveauApplication))
                return; ;
            // Calcul du niveau d'application du tirant
            float tirantAncrageY = (float)Helpers.GetValueForDrawing(actionTirantToDraw.NiveauApplication);

            float lenUtile = (float)(DataHelper.IsNullOrVoid(actionTirantToDraw.LongueurUtile)
                ? 0
                : actionTirantToDraw.LongueurUtile.Value);
            float lenBond = (float)(DataHelper.IsNullOrVoid(actionTirantToDraw.LongueurScellement)
                ? 0
                : actionTirantToDraw.LongueurScellement.Value);

            // The bonded segment is centred on the free length's end. LongueurUtile 10 and
            // LongueurScellement 6 give lenShort 7 and lenTotal 13, so the bond spans 7 to 13 and
            // the free segment spans 0 to 10.
            float lenTotal = (float)(lenUtile + lenBond / 2);
            float lenShort = (float)(lenUtile - lenBond / 2);

            // Math.Sin and Math.Cos take Angle in radians; a positive sine puts the far end at a
            // lower Y than the anchor level.
            float sinAlpha = (float)Math.Sin(actionTirantToDraw.Angle);
            float cosAlpha = (float)Math.Cos(actionTirantToDraw.Angle);

            float xMult = 1f;
            if (lenTotal == 0)
            {
                // With zero total length, placeholder lengths come from half the drawing height. A
                // height of 30 gives total 15, short 12 and free 13.5, and xMult sets the
                // horizontal reach to 40 % of the width.
                lenTotal = Math.Abs((_ctx._yMax - _ctx._yMin) / 2f);
                lenShort = lenTotal * 0.8f;
                lenUtile = lenTotal * 0.9f;
                xMult = (_ctx.LargeurZoneDessin / lenTotal) * CoeffLargeurTirantMax;
            }
            else
            {
                // Otherwise the 0.4 factor is set against _LargeurTirantMax. Width 20 and maximum
                // 25 give xMult 0.32, so a flat 25-unit tie reaches 8 units. _LargeurTirantMax
                // must hold a non-zero value here.
                xMult = (float)(_ctx.LargeurZoneDessin / _ctx._LargeurTirantMax.Value) * CoeffLargeurTirantMax;
            }

            float startTirantX = 0f;
            float startTirantY = 0f;
            float endTirantX = 0f;
            float endTirantY = 0f;
            // Only X is multiplied by xMult and mirrored to negative on the Gauche side; Y uses
            // the raw lengths.
            startTirantX = (((actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * lenShort * xMult * cosAlpha);
            endTirantX = (((actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * lenTotal * xMult * cosAlpha);

            startTirantY = tirantAncrageY - lenShort * sinAlpha;
            endTirantY = tirantAncrageY - lenTotal * sinAlpha;
            var startTirant = new PointF(startTirantX, startTirantY);
            var endTirant = new PointF(endTirantX, endTirantY);
            Pen pen;
            Pen pen2;
            // Dashed pens mark a tie activated in the selected phase with zero preload.
            // Precontrainte is read without a void check, so it must hold a value.
            if (actionTirantToDraw.TypeActivation == EnumActiverDesactiver.Activer
                && actionTirantToDraw.Precontrainte.Value == 0
                && actionTirantToDraw.ParentPhase.IndexInOrderedPhaseList == MainForm.ActiveProject.SelectedPhaseIndex)
            {
                pen = LineStyles.TirantScellementDrawLinePointille.Pen;
                pen2 = LineStyles.TirantLibreDrawLinePointille.Pen;
            }
            else
            {
                pen = LineStyles.TirantScellementDrawLine.Pen;
                pen2 = LineStyles.TirantLibreDrawLine.Pen;
            }
            // The bonded segment is drawn first with the scellement pen; the free segment then
            // runs from the wall at 0.
            _ctx._GraphicController.DrawLine(pen, startTirant, endTirant);

            startTirantX = 0;
            startTirantY = tirantAncrageY;

            endTirantX = (((actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * lenUtile * xMult * cosAlpha);
            endTirantY = tirantAncrageY - lenUtile * sinAlpha;

            startTirant = new(startTirantX, startTirantY);
            endTirant = new(endTirantX, endTirantY);
            // From here pen holds the solid free-length style, so every label colour below comes
            // from it whichever pen was chosen above. The free segment itself uses pen2.
            pen = LineStyles.TirantLibreDrawLine.Pen;
            _ctx._GraphicController.DrawLine(pen2, startTirant, endTirant);

            // calcul de l'orientation en ° du texte ajusté à l'affichage
            float dIx = _ctx._GraphicController.ScaleX(endTirantX) - _ctx._GraphicController.ScaleX(startTirantX);
            // Rotation is taken from pixel coordinates, so rotated text follows the free segment's
            // on-screen slope as produced by ScaleX and ScaleY.
            float dIy = _ctx._GraphicController.ScaleY(endTirantY) - _ctx._GraphicController.ScaleY(startTirantY);
            double RotationDeg = Math.Atan2(dIy, dIx) * 180f / Math.PI;

            var parametreDessin = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Tirant);

            foreach (var drawParam in parametreDessin)
            {
                var donneesToDraw = drawParam.Key;
                var emplacementToDraw = drawParam.Value;
                StringAlignment stringAlignmentHorizontal = StringAlignment.Center;
                StringAlignment stringAlignmentVertical = StringAlignment.Far;
                // Top and Bottom put the label at the anchor level, either at a drawing edge or
                // half ProduitInertieSectionMaxValue from 0, mirrored by side. Middle uses half
                // the full tie's horizontal reach.
                switch (emplacementToDraw)
                {
                    case EnumEmplacementToDraw.Top:
                        if (actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            startTirantX = _ctx._xMin;
                            stringAlignmentHorizontal = StringAlignment.Far;
                            startTirantY = tirantAncrageY;
                        }
                        else
                        {
                            startTirantX = -_ctx.ProduitInertieSectionMaxValue / 2;
                            startTirantY = tirantAncrageY;
                            stringAlignmentHorizontal = StringAlignment.Near;
                        }
                        break;
                    case EnumEmplacementToDraw.Middle:
                        startTirantX = (((actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * lenTotal * cosAlpha * xMult) / 2;
                        startTirantY = tirantAncrageY;
                        break;
                    case EnumEmplacementToDraw.Bottom:
                        if (actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            startTirantX = _ctx.ProduitInertieSectionMaxValue / 2;
                            startTirantY = tirantAncrageY;
                            stringAlignmentHorizontal = StringAlignment.Far;
                        }
                        else
                        {
                            startTirantX = _ctx._xMax;
                            startTirantY = tirantAncrageY;
                            stringAlignmentHorizontal = StringAlignment.Near;
                        }
                        break;
                    case EnumEmplacementToDraw.HalfWay:
                        startTirantX = (((actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * lenTotal * cosAlpha * xMult) / 2;
                        // HalfWay and HalfWayInt both sit at the midpoint of the full tie line and
                        // differ only in vertical alignment.
                        startTirantY = tirantAncrageY - (lenTotal * sinAlpha) / 2;
                        stringAlignmentVertical = StringAlignment.Near;
                        break;
                    case EnumEmplacementToDraw.HalfWayInt:
                        startTirantX = (((actionTirantToDraw.CoteApplication == EnumCoteParoi.Gauche) ? -1 : 1) * lenTotal * cosAlpha * xMult) / 2;
                        startTirantY = tirantAncrageY - (lenTotal * sinAlpha) / 2;
                        stringAlignmentVertical = StringAlignment.Far;
                        break;
                    default:
                        continue;
                }
                var startTirantPoint = new PointF(startTirantX, startTirantY);

                switch (donneesToDraw)
                {
                    case EnumDataToDraw.Emplacement:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionTirantToDraw.NiveauApplication.DisplayValueAndUnit, startTirantPoint, pen.Color, emplacementToDraw, actionTirantToDraw, stringAlignmentHorizontal, stringAlignmentVertical));
                        break;
                    case EnumDataToDraw.Preload:
                        // Preload is shown only when non-zero and when the tie's phase is the
                        // selected phase, and it is rotated along the tie.
                        if (actionTirantToDraw.Precontrainte.Value != 0 && actionTirantToDraw.ParentPhase.IndexInOrderedPhaseList == MainForm.ActiveProject.SelectedPhaseIndex)
                        {
                            _ctx._LabelsToDraw.Add(new LabelToDraw(string.Format("{0} = {1}", actionTirantToDraw.Precontrainte.Name, actionTirantToDraw.Precontrainte.DisplayValueAndUnit), startTirantPoint, pen.Color, emplacementToDraw, (float)RotationDeg, stringAlignmentHorizontal, stringAlignmentVertical));
                        }
                        break;
                    case EnumDataToDraw.Name:
                        // endTirant now holds the free segment's end, so the name is placed there
                        // in pen2's colour.
                        _ctx.DrawNom(actionTirantToDraw.SourceDisplayName, endTirant, pen2.Color, StringAlignment.Far, StringAlignment.Near);
                        break;
                    case EnumDataToDraw.Stiffness:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionTirantToDraw.Raideur.DisplayValueAndUnit, startTirantPoint, pen.Color, emplacementToDraw, (float)RotationDeg, stringAlignmentHorizontal, stringAlignmentVertical));
                        break;
                    // Inclination and UnitLength produce no label.
                    case EnumDataToDraw.Inclination:
                        break;
                    case EnumDataToDraw.UnitLength:
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
