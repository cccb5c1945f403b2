/*
 * Converts an ActionSurchargeBoussinesq to and from one script line: level, DistanceEcran,
 * LargeurApplication, load value and correction parameter, plus an optional nature code. It
 * follows the same layout rules as Boussinesq3DCodec but has no screen number or points, so each
 * index here sits further left.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class BoussinesqCodec : SideDeactivatableActionCodec<ActionSurchargeBoussinesq>
    {
        public BoussinesqCodec()
        {
            instruction = CodecUtility.BoussinesqInstruction.GetLocalizedInstruction();
        }

        protected override ActionSurchargeBoussinesq GetNewAction(Phase parentPhase)
        {
            return new ActionSurchargeBoussinesq(parentPhase);
        }

        protected override int AllowedFromPhase => 0;

        protected override string actionProperties => "Z X L Q AlphaE [Nature]";

        protected override string modificationProperties => "Q";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq action, int wordOffset)
        {
            // With wordOffset 0 the five numbers occupy indices 3 to 7 in the order of
            // actionProperties, so the required part needs 8 words.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.DistanceEcran);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.LargeurApplication);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.ValeurSurcharge);
            state.CurrentLine.WordDoubleToData(7 + wordOffset, action.ParametreCorrecteur);

            // The nature code at index 8 + wordOffset is read only when it is present; a shorter
            // line leaves the action's nature as it was created.
            if(state.CurrentLine.Words.Count > 8 + wordOffset)
                action.NatureSurcharge = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(8 + wordOffset);
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq action, int wordOffset)
        {
            // A modification line carries only the new load value at index 3 + wordOffset. Any
            // extra word is ignored, and the encoder never writes a nature code here.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
        }

        protected override void EncodeActivationProperties(System.Text.StringBuilder line, ActionSurchargeBoussinesq action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.DistanceEcran.ToStringExportsCalcul()}");
            line.Append($" {action.LargeurApplication.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
            line.Append($" {action.ParametreCorrecteur.ToStringExportsCalcul()}");
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureSurcharge}");
        }

        protected override void EncodeModificationProperties(System.Text.StringBuilder line, ActionSurchargeBoussinesq action)
        {
            line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        }
    }
}
