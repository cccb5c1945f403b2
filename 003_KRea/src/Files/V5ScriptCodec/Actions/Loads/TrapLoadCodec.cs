/*
 * Reads and writes the script line for a trapezoidal load through the deactivatable base codec.
 * Activation carries the top and bottom levels, the angle, and the load values at top and bottom;
 * modification carries just the two load values. Both forms end with an optional nature and
 * character. These are written only under ELU checks and only when they differ from the defaults,
 * and they are read back only when the line holds those words. An omitted pair therefore leaves
 * the fields as they were.
 */
using KReaBusinessLibrary;
using System.Text;
using KReaBusinessLibrary.Actions;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class TrapLoadCodec : DeactivatableActionCodec<ActionChargeTrapezoidale>
    {
        public TrapLoadCodec()
        {
            instruction = CodecUtility.TrapLoadInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// The trailing nature and character are omitted on encoding when they equal Permanente and
        /// Defavorable, the values of a new load.
        /// </summary>
        protected override string actionProperties { get => "Zt Zb Alpha Qht Qhb [Nature Caractère]"; }

        /// <summary>
        /// Modification leaves the levels and angle from activation in place and updates only the
        /// two values and, if present, the nature pair.
        /// </summary>
        protected override string modificationProperties { get => "Qht Qhb [Nature Caractère]"; }

        /// <summary>
        /// Words 2 to 6 past wordOffset hold Zt, Zb, Alpha, Qht and Qhb. Example: with offset 0, a
        /// 7-word line leaves both nature fields untouched, an 8-word line sets only the nature,
        /// and a 9-word line sets both.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionChargeTrapezoidale action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauHautTrapeze);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauBasTrapeze);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Angle);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurChargeZt);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.ValeurChargeZb);
            if (state.CurrentLine.Words.Count > 7 + wordOffset) action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(7 + wordOffset);
            if (state.CurrentLine.Words.Count > 8 + wordOffset) action.NatureChargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(8 + wordOffset);
        }

        /// <summary>
        /// Modification values begin at 3 plus wordOffset, so the optional nature and character sit
        /// at 5 and 6 here rather than 7 and 8.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionChargeTrapezoidale action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurChargeZt);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurChargeZb);
            if (state.CurrentLine.Words.Count > 5 + wordOffset) action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);
            if (state.CurrentLine.Words.Count > 6 + wordOffset) action.NatureChargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(6 + wordOffset);
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionChargeTrapezoidale action)
        {
            line.Append($" {action.NiveauHautTrapeze.ToStringExportsCalcul()}");
            line.Append($" {action.NiveauBasTrapeze.ToStringExportsCalcul()}");
            line.Append($" {action.Angle.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
            // Trailing defaults are dropped so that decoding restores them by absence. Permanente
            // with Défavorable writes no extra word. Variable with Défavorable writes only the
            // nature. Any Favorable writes both, because the character is positional and needs the
            // nature before it.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                if (action.NatureChargePermanenteVariable != EnumNatureChargePermanenteVariable.Permanente || action.NatureChargeFavorableDefavorable != EnumNatureChargeFavorableDefavorable.Defavorable)
                {
                    line.Append($" {(int)action.NatureChargePermanenteVariable}");
                    if (action.NatureChargeFavorableDefavorable != EnumNatureChargeFavorableDefavorable.Defavorable)
                        line.Append($" {(int)action.NatureChargeFavorableDefavorable}");
                }
            }
        }

        /// <summary>
        /// Applies the same default-dropping rule as activation. A modification line ends after Qhb
        /// when the load is Permanente and Défavorable, or when ELU checks are off.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionChargeTrapezoidale action)
        {
            line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
            line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                if (action.NatureChargePermanenteVariable != EnumNatureChargePermanenteVariable.Permanente || action.NatureChargeFavorableDefavorable != EnumNatureChargeFavorableDefavorable.Defavorable)
                {
                    line.Append($" {(int)action.NatureChargePermanenteVariable}");
                    if (action.NatureChargeFavorableDefavorable != EnumNatureChargeFavorableDefavorable.Defavorable)
                        line.Append($" {(int)action.NatureChargeFavorableDefavorable}");
                }
            }
        }

        /// <summary>
        /// Returns a fresh trapezoidal load bound to the given phase.
        /// </summary>
        protected override ActionChargeTrapezoidale GetNewAction(Phase parentPhase)
        {
            return new ActionChargeTrapezoidale(parentPhase);
        }
    }
}
