/*
 * Converts a ChargeSurfacique3D load to and from one script line. Activation covers the length,
 * the top and bottom trapezoid levels and the two load values Zt and Zb, while modification covers
 * only the two load values, and either kind may end with a nature code. The class derives from
 * DeactivatableActionCodec rather than the side variant, and its activation words start one index
 * earlier than its modification words.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class ChargeSurfacique3DCodec : DeactivatableActionCodec<ChargeSurfacique3D>
    {
        public ChargeSurfacique3DCodec()
        {
            instruction = CodecUtility.ChargeSurfaciqueInstruction.GetLocalizedInstruction();
        }

        protected override string actionProperties => "Z X Y L Zt Zb Qt Qb [Nature]";

        protected override string modificationProperties => "Qt Qb [Nature]";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ChargeSurfacique3D action, int wordOffset)
        {
            // Activation words start at index 2 + wordOffset. With wordOffset 0 the five numbers
            // fill indices 2 to 6, and the nature code at 7 is read only from a line of 8 or more
            // words.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.Longueur);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauHautTrapeze);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NiveauBasTrapeze);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurChargeZt);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.ValeurChargeZb);

            if(state.CurrentLine.Words.Count > 7 + wordOffset)
                action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(7 + wordOffset);
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ChargeSurfacique3D action, int wordOffset)
        {
            // Modification values start at index 3 + wordOffset, one later than activation, so
            // with wordOffset 0 Zt and Zb are at 3 and 4 and the optional nature code is at 5.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurChargeZt);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurChargeZb);

            if(state.CurrentLine.Words.Count > 5 + wordOffset)
                action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);
        }

        protected override void EncodeActivationProperties(System.Text.StringBuilder line, ChargeSurfacique3D action)
        {
            // Values are appended in the decoder's order: Longueur, top level, bottom level, then
            // the Zt and Zb values, with the nature code last.
            line.Append($" {action.Longueur.ToStringExportsCalcul()}");
            line.Append($" {action.NiveauHautTrapeze.ToStringExportsCalcul()}");
            line.Append($" {action.NiveauBasTrapeze.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
            // The nature code appears only when EffectuerVerificationsELU is set; otherwise the
            // line ends after the Zb value.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureChargePermanenteVariable}");
        }

        protected override void EncodeModificationProperties(System.Text.StringBuilder line, ChargeSurfacique3D action)
        {
            line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                line.Append($" {(int)action.NatureChargePermanenteVariable}");
        }

        protected override ChargeSurfacique3D GetNewAction(Phase parentPhase)
        {
            return new ChargeSurfacique3D(parentPhase);
        }
    }
}
