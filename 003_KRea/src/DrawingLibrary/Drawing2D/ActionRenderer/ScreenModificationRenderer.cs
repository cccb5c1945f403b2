/*
 * Frames each stretch of wall whose stiffness a 3D wall change alters. The frame is a dashed
 * rectangle centred on the wall at x = 0, between the change's upper and lower levels. The
 * stiffness factor goes at its right edge and the action's name at its top-left corner. The
 * frame's width comes from the WallSideRenderer passed in, so both renderers must work on the same
 * context.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// The changes of the 3D walls of the selected phase: the stretch of wall between their two
    /// levels framed around the wall, with the stiffness factor beside it.
    /// </summary>
    internal class ScreenModificationRenderer
    {
        /// <summary>
        /// Wider orange dashes than the water lines, shared by every render.
        /// </summary>
        private static readonly LineStyle ModificationEcranDrawLine = NewDashed(Color.DarkOrange, 2.0F);

        private readonly Drawing2DContext _ctx;
        private readonly WallSideRenderer _wallSideRenderer;

        public ScreenModificationRenderer(Drawing2DContext drawing2DContext, WallSideRenderer wallSideRenderer)
        {
            _ctx = drawing2DContext;
            _wallSideRenderer = wallSideRenderer;
        }

        internal void DrawAll()
        {
            if (_ctx._ActionsModifEcranToDraw == null) return;
            foreach (ActionModificationEcran3D action in _ctx._ActionsModifEcranToDraw)
            {
                Draw(action);
            }
        }

        private void Draw(ActionModificationEcran3D action)
        {
            // A change missing either level draws nothing, not even its name.
            if (DataHelper.IsNullOrVoid(action.NiveauSuperieur) || DataHelper.IsNullOrVoid(action.NiveauInferieur))
                return;

            float haut = (float)Helpers.GetValueForDrawing(action.NiveauSuperieur);
            float bas = (float)Helpers.GetValueForDrawing(action.NiveauInferieur);
            // The frame is half as wide again as the widest section the stretch meets.
            float demiLargeur = 1.5f * System.Math.Max(_wallSideRenderer.GetMaxOrMinRaideurEcranBetween(haut, bas, true), _ctx.ProduitInertieSectionMaxValue / 4);

            Pen pen = ModificationEcranDrawLine.Pen;
            var cadre = new List<PointF> { new PointF(-demiLargeur, haut), new PointF(demiLargeur, haut), new PointF(demiLargeur, bas), new PointF(-demiLargeur, bas) };
            using (GraphicsPath path = _ctx._GraphicController.CreateGraphicsPath(cadre))
            {
                _ctx._GraphicController.DrawPath(path, pen);
            }

            // The factor is shown as name = value without a unit, at mid-height on the right side
            // of the frame.
            if (!DataHelper.IsNullOrVoid(action.FacteurMultiplicateurRaideur))
                _ctx._LabelsToDraw.Add(new LabelToDraw($"{action.FacteurMultiplicateurRaideur.Name} = {action.FacteurMultiplicateurRaideur.DisplayValue}", new PointF(demiLargeur, (haut + bas) / 2), pen.Color, StringAlignment.Near, StringAlignment.Center));
            _ctx.DrawNom(action.DisplayName, new PointF(-demiLargeur, haut), pen.Color, StringAlignment.Far, StringAlignment.Near);
        }

        private static LineStyle NewDashed(Color color, float width)
        {
            var style = new LineStyle(color, width);
            style.Pen.DashStyle = DashStyle.Dash;
            return style;
        }
    }
}
