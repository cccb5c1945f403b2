/*
 * Converts an ActionForceLineaire to and from one script line. Activation carries the level, force
 * value and angle, and modification carries only the force value. Either kind may end with two
 * codes, an EnumNatureChargePermanenteVariable code followed by an
 * EnumNatureChargeFavorableDefavorable code. The encoder writes both codes together under the
 * EffectuerVerificationsELU option, while the decoder checks the line length for each code
 * separately.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class ForceCodec : DeactivatableActionCodec<ActionForceLineaire>
    {
        public ForceCodec()
        {
            instruction = CodecUtility.ForceInstruction.GetLocalizedInstruction();
        }

        protected override string actionProperties => "Z F Alpha [Nature Caractère]";

        protected override string modificationProperties => "F [Nature Caractère]";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionForceLineaire action, int wordOffset)
        {
            // With wordOffset 0 the level, force and angle occupy indices 2 to 4.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurEffort);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Angle);

            // Each optional code is checked on its own. With wordOffset 0 a 6-word line sets only
            // the first code and a 7-word line sets both; a missing code keeps the action's
            // current value.
            if(state.CurrentLine.Words.Count > 5 + wordOffset)
                action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);

            if(state.CurrentLine.Words.Count > 6 + wordOffset)
                action.NatureSurchargeDefavorableFavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(6 + wordOffset);
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionForceLineaire action, int wordOffset)
        {
            // Modification starts one index later than activation, so with wordOffset 0 the force
            // is at 3 and the codes are at 4 and 5, under the same length checks.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurEffort);

            if(state.CurrentLine.Words.Count > 4 + wordOffset)
                action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);

            if(state.CurrentLine.Words.Count > 5 + wordOffset)
                action.NatureSurchargeDefavorableFavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(5 + wordOffset);
        }

        protected override void EncodeActivationProperties(System.Text.StringBuilder line, ActionForceLineaire action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurEffort.ToStringExportsCalcul()}");
            line.Append($" {action.Angle.ToStringExportsCalcul()}");
            // Both codes are written as integers in one block, so a written line has both codes or
            // neither, never the second one alone.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
                line.Append($" {(int)action.NatureSurchargeDefavorableFavorable}");
            }
        }

        protected override void EncodeModificationProperties(System.Text.StringBuilder line, ActionForceLineaire action)
        {
            line.Append($" {action.ValeurEffort.ToStringExportsCalcul()}");
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
                line.Append($" {(int)action.NatureSurchargeDefavorableFavorable}");
            }
        }

        protected override ActionForceLineaire GetNewAction(Phase parentPhase)
        {
            return new ActionForceLineaire(parentPhase);
        }
    }
}
