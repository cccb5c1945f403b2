/*
 * Converts a three-dimensional Boussinesq surcharge action to and from one script line, mapping
 * positional words onto the action's fields in a fixed order. The activation pair handles the full
 * set of values, and the modification pair handles only the load value. Both pairs are hooks of
 * the side-deactivatable base codec and index words relative to the wordOffset it passes.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class Boussinesq3DCodec : SideDeactivatableActionCodec<ActionSurchargeBoussinesq3D>
    {
        public Boussinesq3DCodec()
        {
            instruction = CodecUtility.BoussinesqInstruction.GetLocalizedInstruction();
        }

        protected override ActionSurchargeBoussinesq3D GetNewAction(Phase parentPhase)
        {
            return new ActionSurchargeBoussinesq3D(parentPhase);
        }

        protected override int AllowedFromPhase => 0;

        protected override string actionProperties => "NumEcran Z XA YA XB YB Q AlphaE [Nature]";

        protected override string modificationProperties => "Q";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq3D action, int wordOffset)
        {
            // With wordOffset 0 the screen number is the integer word at index 3 and the seven
            // numbers are at indices 4 to 10, each written into the action's existing data object,
            // so a line needs at least 11 words.
            action.NumeroEcran = state.CurrentLine.GetWordInt(3 + wordOffset);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.XA);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.YA);
            state.CurrentLine.WordDoubleToData(7 + wordOffset, action.XB);
            state.CurrentLine.WordDoubleToData(8 + wordOffset, action.YB);
            state.CurrentLine.WordDoubleToData(9 + wordOffset, action.ValeurSurcharge);
            state.CurrentLine.WordDoubleToData(10 + wordOffset, action.ParametreCorrecteur);

            // The nature code is optional: with wordOffset 0 it is read only from a line of 12 or
            // more words, and otherwise the action keeps the nature it was created with.
            if(state.CurrentLine.Words.Count > 11 + wordOffset)
                action.NatureSurcharge = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(11 + wordOffset);
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
        }

        protected override void EncodeActivationProperties(System.Text.StringBuilder line, ActionSurchargeBoussinesq3D action)
        {
            line.Append($" {action.NumeroEcran}");
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.XA.ToStringExportsCalcul()}");
            line.Append($" {action.YA.ToStringExportsCalcul()}");
            line.Append($" {action.XB.ToStringExportsCalcul()}");
            line.Append($" {action.YB.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
            line.Append($" {action.ParametreCorrecteur.ToStringExportsCalcul()}");
            // The nature code is written as its integer value only when the project's
            // EffectuerVerificationsELU option is set; the decoder's length check lets lines with
            // or without it read back.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureSurcharge}");
        }

        protected override void EncodeModificationProperties(System.Text.StringBuilder line, ActionSurchargeBoussinesq3D action)
        {
            // Only the load value is written, matching the decoder, which reads it at index 3 +
            // wordOffset.
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        }
    }
}
