/*
 * Reads and writes the script line for a moment load through the deactivatable base codec.
 * Activation gives the level, the moment value and an optional nature and character. Modification
 * gives the moment value and the same optional pair. The pair is written only when the project has
 * ELU checks on, and decoding reads each word only if the line is long enough to hold it.
 */
using System.Text;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class MomentCodec : DeactivatableActionCodec<ActionMoment>
    {
        public MomentCodec()
        {
            instruction = CodecUtility.MomentInstruction.GetLocalizedInstruction();
        }

        protected override string actionProperties => "Z M [Nature Caractère]";

        protected override string modificationProperties => "M [Nature Caractère]";

        /// <summary>
        /// Level and moment sit at 2 and 3 past wordOffset. Nature at 4 and character at 5 are each
        /// checked by word count, so a line that holds only the nature changes just that field.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionMoment action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurMoment);
            if (state.CurrentLine.Words.Count > 4 + wordOffset) action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
            if (state.CurrentLine.Words.Count > 5 + wordOffset) action.NatureSurchargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(5 + wordOffset);
        }

        /// <summary>
        /// On modification the moment moves to 3 plus wordOffset, yet nature and character stay at
        /// 4 and 5, the same indices as in activation.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionMoment action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurMoment);
            if (state.CurrentLine.Words.Count > 4 + wordOffset) action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
            if (state.CurrentLine.Words.Count > 5 + wordOffset) action.NatureSurchargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(5 + wordOffset);
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionMoment action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurMoment.ToStringExportsCalcul()}");
            // Both words are written together whenever ELU is on. With ELU off neither appears,
            // and a decoded action keeps its existing nature and character.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
                line.Append($" {(int)action.NatureSurchargeFavorableDefavorable}"); 
            }
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionMoment action)
        {
            line.Append($" {action.ValeurMoment.ToStringExportsCalcul()}");
            // Uses the same ELU rule as activation, so modification lines carry the pair under the
            // same condition.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
                line.Append($" {(int)action.NatureSurchargeFavorableDefavorable}");
            }
        }

        protected override ActionMoment GetNewAction(Phase parentPhase)
        {
            return new ActionMoment(parentPhase);
        }
    }
}
