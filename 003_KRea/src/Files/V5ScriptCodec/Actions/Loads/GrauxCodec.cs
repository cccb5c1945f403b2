/*
 * Reads and writes the script line for an ActionSurchargeGraux load through the side-aware
 * deactivatable base codec. Activation carries the level, distance, width, the two tangent-formula
 * terms, the load value and an optional nature. Modification carries only the load value.
 */
using KReaBusinessLibrary;
using System.Text;
using KReaBusinessLibrary.Actions;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class GrauxCodec : SideDeactivatableActionCodec<ActionSurchargeGraux>
    {
        public GrauxCodec()
        {
            instruction = CodecUtility.GrauxInstruction.GetLocalizedInstruction();
        }

        protected override ActionSurchargeGraux GetNewAction(Phase parentPhase)
        {
            return new ActionSurchargeGraux(parentPhase);
        }

        /// <summary>
        /// Nature is bracketed because it is written only when the project has ELU checks enabled.
        /// </summary>
        protected override string actionProperties => "Z X L M N Q [Nature]";
        protected override string modificationProperties => "Q";

        /// <summary>
        /// Values start at word 3 plus wordOffset. Example: with offset 0, a 10-word line has a
        /// nature at index 9 and it is read. A 9-word line has none, so NatureSurcharge keeps its
        /// current value.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeGraux action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.DistanceEcran);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.LargeurApplication);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.AngleConstantFormuleTangente);
            state.CurrentLine.WordDoubleToData(7 + wordOffset, action.ProportionnaliteTangenteAngleFrottement);
            state.CurrentLine.WordDoubleToData(8 + wordOffset, action.ValeurSurcharge);
            if (state.CurrentLine.Words.Count > 9 + wordOffset) action.NatureSurcharge = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(9 + wordOffset);
        }

        /// <summary>
        /// On modification, only the load value at 3 plus wordOffset changes.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeGraux action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionSurchargeGraux action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.DistanceEcran.ToStringExportsCalcul()}");
            line.Append($" {action.LargeurApplication.ToStringExportsCalcul()}");
            line.Append($" {action.AngleConstantFormuleTangente.ToStringExportsCalcul()}");
            line.Append($" {action.ProportionnaliteTangenteAngleFrottement.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
            // The nature word depends on ELU checks. Without them no nature is written, and
            // decoding that line leaves NatureSurcharge unchanged.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) line.Append($" {(int)action.NatureSurcharge}");
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionSurchargeGraux action)
        {
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        }
    }
}
