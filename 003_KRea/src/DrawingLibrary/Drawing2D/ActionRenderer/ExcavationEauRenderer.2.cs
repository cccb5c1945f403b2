/*
 * Handles one ActionExcavationEau. When its excavation level is set and its slope/berm option is
 * active, the berm drawing is delegated to SoilDrawingHelpers along with the project data, the
 * action, the option and the shared context. The method then walks the context's soil drawing
 * parameters and works out an x position for each placement, from the action's side and the
 * context's horizontal bounds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using KRea.DrawingLibrary.Drawing2D;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Serialization;

namespace KRea.DrawingLibrary.Drawing2D.ActionRenderer
{
    /// <summary>
    /// Holds only the shared drawing context, from which the bounds and the soil parameters are
    /// read.
    /// </summary>
    internal class ExcavationEauRenderer
    {
        private readonly Drawing2DContext ctx;

        public ExcavationEauRenderer(Drawing2DContext drawing2DContext)
        {
            ctx = drawing2DContext;
        }

        /// <summary>
        /// A missing excavation level stops everything, the berm included.
        /// </summary>
        internal void DrawExcavationEau(ActionExcavationEau action)
        {
            // dessiner l'action excavation eau
            if (DataHelper.IsNullOrVoid(action.NiveauExcavation))
                return;

            // dessiner les risbermes
            if (action.optionTalusRisberme.IsActif)
                SoilDrawingHelpers.DrawNewRisberme(action.ParentPhase.ParentPhasage.ParentDonneesProjet, action, action.optionTalusRisberme, ctx);

            // Starts at the wall axis; each recognised placement below replaces it.
            float startX = 0;
            Pen pd = LineStyles.ExcavationEauDrawLine.Pen;

            // parcourir les paramétres
            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> p in ctx.ParametresSoil)
            {
                // décodage des clés
                DrawingSettings.EnumDataToDraw key = p.Key;
                DrawingSettings.EnumEmplacementToDraw emplacement = p.Value;

                // On the left side, positions run from ctx._xMin (Gauche) through half of it
                // (Milieu) to the axis (Droite). On the right side they run from the axis through
                // half of ctx._xMax to ctx._xMax. For example, with _xMax = 12 and Milieu on the
                // right side, startX is 6.
                switch (emplacement)
                {
                    case DrawingSettings.EnumEmplacementToDraw.Gauche:
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                            startX = ctx._xMin;
                        else
                            startX = 0;
                        break;

                    case DrawingSettings.EnumEmplacementToDraw.Milieu:
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                            startX = ctx._xMin / 2;
                        else
                            startX = ctx._xMax / 2;
                        break;

                    case DrawingSettings.EnumEmplacementToDraw.Droite:
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                            startX = 0;
                        else
                            startX = ctx._xMax;
                        break;

                    // Any other placement leaves startX at the value set by the previous entry.
                    default:
                        break;
                }
            }
        }
    }
}
