/*
 * Converts an ActionSurchargeCaquotPhasage to and from one script line: level and load value on
 * activation, load value on modification, each optionally followed by a nature code. The layout is
 * the Caquot3DCodec layout without the screen number, and the nature code is written only when
 * EffectuerVerificationsELU is set.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class CaquotCodec : SideDeactivatableActionCodec<ActionSurchargeCaquotPhasage>
    {
        public CaquotCodec()
        {
            instruction = CodecUtility.CaquotInstruction.GetLocalizedInstruction();
        }

        protected override int AllowedFromPhase => 0;

        protected override string actionProperties => "Z Q [Nature]";

        protected override string modificationProperties => "Q";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeCaquotPhasage action, int wordOffset)
        {
            // With wordOffset 0 the level and load value are at indices 3 and 4, and the nature
            // code at 5 is read only from a line of 6 or more words.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurSurcharge);

            if(state.CurrentLine.Words.Count > 5 + wordOffset)
                action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeCaquotPhasage action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);

            // As with activation, a missing nature word leaves the action's current nature
            // unchanged rather than resetting it.
            if(state.CurrentLine.Words.Count > 4 + wordOffset)
                action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
        }

        protected override void EncodeActivationProperties(System.Text.StringBuilder line, ActionSurchargeCaquotPhasage action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
            // The nature code is appended as its integer value only when the project enables
            // EffectuerVerificationsELU, and this holds for both line kinds.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }

        protected override void EncodeModificationProperties(System.Text.StringBuilder line, ActionSurchargeCaquotPhasage action)
        {
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }

        /// <summary>
        /// Returns a new action bound to parentPhase, whose fields the decode methods then fill in.
        /// </summary>
        protected override ActionSurchargeCaquotPhasage GetNewAction(Phase parentPhase)
        {
            return new ActionSurchargeCaquotPhasage(parentPhase);
        }
    }
}
