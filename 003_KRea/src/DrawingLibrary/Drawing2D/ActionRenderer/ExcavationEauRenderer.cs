/*
 * Handles a water-excavation action when its excavation level is set. If the slope and berm option
 * is active, it draws the berm through SoilDrawingHelpers. It then walks the soil drawing settings
 * and, for each placement, takes a horizontal limit from the context's x bounds according to the
 * side the action applies to.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;
using System.Drawing;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    internal class ExcavationEauRenderer
    {
        private readonly Drawing2DContext _ctx;
        public ExcavationEauRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        internal void DrawExcavationEau(ActionExcavationEau action)
        {
            // Without an excavation level nothing is drawn, not even the berm.
            if (action.NiveauExcavation.IsNullOrVoid()) return;
            
            if (action.OptionTalusRisberme.IsActif)
            {
                // The berm drawing gets the project data, reached through the action's phase and
                // phasing, along with the context it draws into.
                SoilDrawingHelpers.DrawNewRisberme(action.ParentPhase.ParentPhasage.ParentDonneesProjet, action, action.OptionTalusRisberme, _ctx);
            }

            float LimiteGaucheOuDroiteDuDessin = 0;
            Pen stroke = LineStyles.ExcavationEauDrawLine.Pen;

            foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> pair in _ctx.ParametresSoil)
            {
                EnumDataToDraw dataToDraw = pair.Key;
                EnumEmplacementToDraw emplacementToDraw = pair.Value;

                switch (emplacementToDraw)
                {
                    // For the left placement, the limit is the drawing's left bound when the
                    // action is on the left side, and the wall axis at 0 otherwise.
                    case EnumEmplacementToDraw.AGauche:
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            LimiteGaucheOuDroiteDuDessin = _ctx._xMin;
                        }
                        else
                        {
                            LimiteGaucheOuDroiteDuDessin = 0;
                        }
                        break;
                    // For the middle placement, the limit is halfway between the wall axis and the
                    // bound on the action's side; for example, _xMax = 300 gives 150.
                    case EnumEmplacementToDraw.Milieu:
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            LimiteGaucheOuDroiteDuDessin = _ctx._xMin / 2;
                        }
                        else
                        {
                            LimiteGaucheOuDroiteDuDessin = _ctx._xMax / 2;
                        }
                        break;
                    // The right placement mirrors the left one: the axis when the action is on the
                    // left side, and _xMax when it is on the right.
                    case EnumEmplacementToDraw.ADroite:
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            LimiteGaucheOuDroiteDuDessin = 0;
                        }
                        else
                        {
                            LimiteGaucheOuDroiteDuDessin = _ctx._xMax;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
