/*
 * Draws anchor links between two screens as seen from the current screen. A line runs from the
 * wall at the local anchor level to a drawing edge, at the level halfway to the other screen's
 * anchor. A filled support block is drawn on the wall, and labels are positioned from the
 * SphereAppui drawing settings. DrawAll walks _ctx._ActionsAncrageLiaisonToDraw and calls
 * DrawAncrageLiaison for each link. _ctx.Ecran and the SimpleEcran project type decide which level
 * is local and which edge the line reaches. The block's width comes from the WallSideRenderer
 * built for the same context.
 */
using System.Collections.Generic;

using KRea.API.Geometry;
using KRea.API.GraphicController;
using KRea.DrawingLibrary.Drawing2D.ActionRenderer;

using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Geotechnique;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Structures;
using KReaBusinessLibrary.Structures.Ouvrages;

using KReaDrawingLibrary.Drawing2D;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    #region ActionTirantSurchargeToDraw
    internal sealed class TirantLiaison3DRenderer
    {

        /// <summary>
        /// Half-height of the support block as a fraction of HauteurZoneDessin: 1 % of a 50-unit
        /// height is 0.5, giving a block 1 unit tall.
        /// </summary>
        const float CoefHauteurAncrageLiaison = 0.01f;

        private readonly Drawing2DContext _ctx;
        /// <summary>
        /// Supplies the block's horizontal extent from wall values between the two levels.
        /// </summary>
        private readonly WallSideRenderer _wallSideRenderer;

        // ------------------ CONSTRUCTEUR --------------------
        public TirantLiaison3DRenderer(Drawing2DContext context, WallSideRenderer wallSideRenderer)
        {
            _ctx = context;
            _wallSideRenderer = wallSideRenderer;
        }

        // ------------------ DRAW & DIMEMSION -----------------
        #region Ancrage Liaison
        internal void DrawAll()
        {
            // A null list means nothing to draw.
            if (_ctx._ActionsAncrageLiaisonToDraw == null)
                return;

            foreach (var ActionAncrageLiaisonToDraw in _ctx._ActionsAncrageLiaisonToDraw)
            {
                DrawAncrageLiaison(ActionAncrageLiaisonToDraw);
            }
        }
        /// <summary>
        /// Needs stiffness and both anchor levels; if any is missing, the link is skipped and no
        /// label is queued.
        /// </summary>
        internal void DrawAncrageLiaison(ActionAncrageLiaisonToDraw actionAncrageLiaisonToDraw)
        {
            //pas de raideur ni de niveau
            if (DataHelper.IsNullOrVoid(actionAncrageLiaisonToDraw.Raideur)
                || DataHelper.IsNullOrVoid(actionAncrageLiaisonToDraw.NiveauAncrageEcran1)
                || DataHelper.IsNullOrVoid(actionAncrageLiaisonToDraw.NiveauAncrageEcran2))
            {
                return;
            }

            var isEcran1 = _ctx.Ecran == EnumEcran.Ecran1;
            // SimpleEcran projects use the single-wall layout: the line always goes to _xMin and
            // labels are placed as for one wall.
            var isPileType = _ctx.CurrentProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran;

            // Récupération des deux niveaux convertis pour l’affichage
            // Si l'ancrage est pour l'écran 1, le niveau à l'écran 1 est le niveau d'ancrage 1 (et inversement pour l'écran 2)
            float ValeurNiveauAncrage = (float)Helpers.GetValueForDrawing(isEcran1 ? actionAncrageLiaisonToDraw.NiveauAncrageEcran1 : actionAncrageLiaisonToDraw.NiveauAncrageEcran2);
            // The local and other levels swap with the current screen, so each screen draws from
            // its own anchor level.
            float ValeurNiveauAncrageInverse = (float)Helpers.GetValueForDrawing(isEcran1 ? actionAncrageLiaisonToDraw.NiveauAncrageEcran2 : actionAncrageLiaisonToDraw.NiveauAncrageEcran1);

            // Définition des coordonnées de la ligne d'appui
            float AppuiY = ValeurNiveauAncrage;
            // EndY is the midpoint of the two levels: a local level of -3 and an other level of -5
            // give -4.
            float EndY = ValeurNiveauAncrage + (ValeurNiveauAncrageInverse - ValeurNiveauAncrage) / 2;

            // Extrémité de la ligne pointillée, d’un côté de l’écran
            float EndX = isPileType
                        ? _ctx._xMin
                        : (isEcran1 ? _ctx._xMax : _ctx._xMin);


            // Création des points pour tracer la ligne pointillée
            var AppuiPoint = new PointF(0, AppuiY);
            var EndPoint = new PointF(EndX, EndY);

            // Dessin de la ligne pointillée
            Pen pen = LineStyles.AncrageLiaisonDrawLine.Pen;
            // The line starts on the wall at X = 0.
            _ctx._GraphicController.DrawLine(pen, AppuiPoint, EndPoint);

            // Demi-hauteur de la forme d'appui
            float LargeurEcranAppui = (float)_ctx.HauteurZoneDessin * CoefHauteurAncrageLiaison;

            // Détermination de la valeur max/min des écrans entre les deux niveaux
            float DeplHorizAncrage = _wallSideRenderer.GetMaxOrMinRaideurEcranBetween(AppuiY, EndY,
                true)
                * 2f;

            // Coordonnée horizontale de la forme d'appui, selon l'écran
            float DistanceEcranAppui = isEcran1 ? -DeplHorizAncrage : DeplHorizAncrage;

            // Calcul des sommets (du côté opposé)
            var SommetTriangleBassAppui = -DistanceEcranAppui;

            // Création des points de la forme d'appui
            var pt1 = new PointF(DistanceEcranAppui, AppuiY - LargeurEcranAppui);
            // The four points form a rectangle centred on X = 0. It spans twice the
            // WallSideRenderer value on each side and is 2 × LargeurEcranAppui tall. The sign
            // chosen per screen only changes the vertex order, not the shape.
            var pt2 = new PointF(DistanceEcranAppui, AppuiY + LargeurEcranAppui);
            var pt3 = new PointF(SommetTriangleBassAppui, AppuiY + LargeurEcranAppui);
            var pt4 = new PointF(SommetTriangleBassAppui, AppuiY - LargeurEcranAppui);

            // Dessin de la forme d'appui
            var triangle = new List<PointF> { pt1, pt2, pt3, pt4 };
            // The path is filled with the pen's brush, then outlined, and disposed when done.
            using (var graphicsPath = _ctx._GraphicController.CreateGraphicsPath(triangle))
            {
                _ctx._GraphicController.FillPath(graphicsPath, pen.Brush);
                _ctx._GraphicController.DrawPath(graphicsPath, pen);
            }

            var parametreDessin = _ctx.CurrentProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.SphereAppui);

            foreach (var drawParam in parametreDessin)
            {
                var donneesToDraw = drawParam.Key;
                var emplacementToDraw = drawParam.Value;

                // Placement None skips the setting; Outside is tested explicitly, and every other
                // placement takes the inner position.
                if (emplacementToDraw == EnumEmplacementToDraw.None) continue;
                StringAlignment stringAlignmentHorizontal;
                float DistanceX;
                if (isPileType)
                {
                    // Single wall: Outside labels go at half of _xMin aligned Near; all others go
                    // at 2 × ProduitInertieSectionMaxValue aligned Far.
                    stringAlignmentHorizontal = emplacementToDraw == EnumEmplacementToDraw.Outside
                        ? StringAlignment.Near
                        : StringAlignment.Far;
                    DistanceX = emplacementToDraw == EnumEmplacementToDraw.Outside
                        ? _ctx._xMin / 2
                        : _ctx.ProduitInertieSectionMaxValue * 2;
                }
                else
                {
                    // Two screens: Outside goes to half the edge the line reaches (_xMax for
                    // Ecran1, _xMin otherwise). The inner position is 2 ×
                    // ProduitInertieSectionMaxValue on the opposite side, with alignment mirrored
                    // per screen.
                    DistanceX = emplacementToDraw == EnumEmplacementToDraw.Outside
                        ? isEcran1 ? _ctx._xMax / 2 : _ctx._xMin / 2
                        : isEcran1 ? -_ctx.ProduitInertieSectionMaxValue * 2 : _ctx.ProduitInertieSectionMaxValue * 2;
                    stringAlignmentHorizontal = isEcran1
                        ? (emplacementToDraw == EnumEmplacementToDraw.Outside ? StringAlignment.Far : StringAlignment.Near)
                        : (emplacementToDraw == EnumEmplacementToDraw.Outside ? StringAlignment.Near : StringAlignment.Far);
                }
                // All labels sit at the local anchor level.
                var ptToDraw = new PointF(DistanceX, AppuiY);
                switch (donneesToDraw)
                {
                    case EnumDataToDraw.Emplacement:
                        // Shows the local screen's level, aligned Far vertically, while stiffness
                        // and preload use Near.
                        _ctx._LabelsToDraw.Add(new LabelToDraw(isEcran1
                            ? actionAncrageLiaisonToDraw.NiveauAncrageEcran1.DisplayValueAndUnit
                            : actionAncrageLiaisonToDraw.NiveauAncrageEcran2.DisplayValueAndUnit,
                            ptToDraw,
                            pen.Color,
                            emplacementToDraw,
                            actionAncrageLiaisonToDraw,
                            stringAlignmentHorizontal,
                            StringAlignment.Far));
                        break;
                    case EnumDataToDraw.Stiffness:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionAncrageLiaisonToDraw.Raideur.DisplayValueAndUnit, ptToDraw, pen.Color, emplacementToDraw, actionAncrageLiaisonToDraw, stringAlignmentHorizontal, StringAlignment.Near));
                        break;
                    case EnumDataToDraw.Preload:
                        // Preload is shown only when non-zero and in the context's selected phase;
                        // Precontrainte must hold a value.
                        if (actionAncrageLiaisonToDraw.Precontrainte.Value != 0 && actionAncrageLiaisonToDraw.ParentPhase.IndexInOrderedPhaseList == _ctx.SelectedPhaseIndex)
                        {
                            _ctx._LabelsToDraw.Add(new LabelToDraw(string.Format("{0} = {1}", actionAncrageLiaisonToDraw.Precontrainte.Name, actionAncrageLiaisonToDraw.Precontrainte.DisplayValueAndUnit), ptToDraw, pen.Color, emplacementToDraw, actionAncrageLiaisonToDraw, stringAlignmentHorizontal, StringAlignment.Near));
                        }
                        break;
                    case EnumDataToDraw.Name:
                        // The name is placed at the line's far end, aligned Near for Ecran1 and
                        // Far otherwise.
                        _ctx.DrawNom(actionAncrageLiaisonToDraw.SourceDisplayName, EndPoint, pen.Color, isEcran1 ? StringAlignment.Near : StringAlignment.Far, StringAlignment.Near);
                        break;
                    // SphereRadius and DeltaOffset add no label.
                    case EnumDataToDraw.SphereRadius:
                        break;
                    case EnumDataToDraw.DeltaOffset:
                        break;
                    default:
                        break;
                }
            }

        }
        #endregion
    }
}
#endregion Action surcharge
