/*
 * Encodes and decodes the ActionModificationEcran3D line through the ActionCodec base. The line
 * holds a screen number followed by upper level, lower level, surface weight, temperature and
 * stiffness multiplier. The layout has no optional part, so every line holds six property words
 * after the offset.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
    public class WallModification3DCodec : ActionCodec<ActionModificationEcran3D>
    {
        public WallModification3DCodec()
        {
            instruction = CodecUtility.WallModificationInstruction.GetLocalizedInstruction();
        }

        protected override string actionProperties => "NumEcran Écran Zt Zb W T k";

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionModificationEcran3D action, int wordOffset)
        {
            // The screen number is read as an integer and written without export formatting. The
            // five doubles follow at positions 2 to 6 plus the offset, in the same order
            // EncodeProperties writes them.
            action.NumeroEcran = state.CurrentLine.GetWordInt(1 + wordOffset);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauSuperieur);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauInferieur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.PoidsSurfacique);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Temperature);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.FacteurMultiplicateurRaideur);
        }

        protected override void EncodeProperties(StringBuilder line, ActionModificationEcran3D action)
        {
            line.Append($" {action.NumeroEcran}");
            line.Append($" {action.NiveauSuperieur.ToStringExportsCalcul()}");
            line.Append($" {action.NiveauInferieur.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
            line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            line.Append($" {action.FacteurMultiplicateurRaideur.ToStringExportsCalcul()}");
        }

        /// <summary>
        /// Each decoded line builds a new action attached to the phase passed in by the base class.
        /// </summary>
        protected override ActionModificationEcran3D GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            return new ActionModificationEcran3D(parentPhase);
        }
    }
}
