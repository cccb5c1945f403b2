/*
 * Converts a three-dimensional Caquot surcharge action to and from one script line. Activation
 * carries the screen number, level and load value, and modification carries the load value. Either
 * kind may end with a nature code, which is written only under the EffectuerVerificationsELU
 * project option and read only when the line is long enough to hold it.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class Caquot3DCodec : SideDeactivatableActionCodec<ActionSurchargeCaquot3D>
    {
        public Caquot3DCodec()
        {
            instruction = CodecUtility.CaquotInstruction.GetLocalizedInstruction();
        }

        protected override ActionSurchargeCaquot3D GetNewAction(Phase parentPhase)
        {
            return new ActionSurchargeCaquot3D(parentPhase);
        }

        protected override int AllowedFromPhase => 0;

        protected override string actionProperties => "NumEcran Z Q [Nature]";

        protected override string modificationProperties => "Q [Nature]";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeCaquot3D action, int wordOffset)
        {
            // With wordOffset 0 the screen number is the integer word at index 3 and the level and
            // load value follow at 4 and 5. The nature code at 6 is read only from a line of 7 or
            // more words.
            action.NumeroEcran = state.CurrentLine.GetWordInt(3 + wordOffset);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurSurcharge);

            if(state.CurrentLine.Words.Count > 6 + wordOffset)
                action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(6 + wordOffset);
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeCaquot3D action, int wordOffset)
        {
            // Modification values start at index 3 + wordOffset, the same base index as
            // activation, so the optional nature code sits at 4 + wordOffset.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);

            if(state.CurrentLine.Words.Count > 4 + wordOffset)
                action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
        }

        protected override void EncodeActivationProperties(System.Text.StringBuilder line, ActionSurchargeCaquot3D action)
        {
            line.Append($" {action.NumeroEcran}");
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }

        protected override void EncodeModificationProperties(System.Text.StringBuilder line, ActionSurchargeCaquot3D action)
        {
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
            // This flag check mirrors the activation encoder, so both line kinds carry the nature
            // code under the same condition and decode back through the optional-word checks.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }
    }
}
