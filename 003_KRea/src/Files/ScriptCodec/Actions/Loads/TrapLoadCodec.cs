/*
 * Reads and writes the script words of a trapezoidal load, given by top and bottom levels, an
 * angle and the load at each end. A modification carries only the two end loads. Both forms may
 * end with up to two nature words. The decoder takes each one only if the line has enough words.
 * The encoder drops trailing nature words that are at their default value, so the two sides stay
 * aligned by word count.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class TrapLoadCodec : DeactivatableActionCodec<ActionChargeTrapezoidale>
{
    public TrapLoadCodec()
    {
        instruction = CodecUtility.TrapLoadInstruction.GetLocalizedInstruction();
    }

    protected override string ActionProperties => "Zt Zb Alpha Qht Qhb [Nature Caractère]";

    protected override string ModificationProperties => "Qht Qhb [Nature Caractère]";

    /// <summary>
    /// The activation layout is Zt Zb Alpha Qht Qhb from index 2 plus the offset. Example with
    /// offset 0: a 9-word line sets both natures, and an 8-word line sets only the
    /// permanent/variable nature.
    /// </summary>
    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionChargeTrapezoidale action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauHautTrapeze);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauBasTrapeze);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Angle);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurChargeZt);
        state.CurrentLine.WordDoubleToData(6 + wordOffset, action.ValeurChargeZb);

        if (state.CurrentLine.Words.Count > 7 + wordOffset)
        {
            action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(7 + wordOffset);
        }

        if (state.CurrentLine.Words.Count > 8 + wordOffset)
        {
            action.NatureChargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(8 + wordOffset);
        }
    }

    /// <summary>
    /// The end loads start at index 3 plus the offset, and the optional natures follow at 5 and 6.
    /// </summary>
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionChargeTrapezoidale action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurChargeZt);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurChargeZb);

        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);
        }

        if (state.CurrentLine.Words.Count > 6 + wordOffset)
        {
            action.NatureChargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(6 + wordOffset);
        }
    }

    /// <summary>
    /// Under ELU checks, trailing default natures are omitted. If both are default, no nature word
    /// is written. If only the favourable/unfavourable one is non-default, both are written,
    /// because that word can only be read at the second position.
    /// </summary>
    protected override void EncodeActivationProperties(StringBuilder line, ActionChargeTrapezoidale action)
    {
        line.Append($" {action.NiveauHautTrapeze.ToStringExportsCalcul()}");
        line.Append($" {action.NiveauBasTrapeze.ToStringExportsCalcul()}");
        line.Append($" {action.Angle.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            // The permanent/variable word must be written whenever any nature word is, since
            // position alone tells the decoder which enum each word is.
            if (action.NatureChargePermanenteVariable != default || action.NatureChargeFavorableDefavorable != default)
            {
                line.Append($" {(int)action.NatureChargePermanenteVariable}");

                if (action.NatureChargeFavorableDefavorable != default)
                {
                    line.Append($" {(int)action.NatureChargeFavorableDefavorable}");
                }
            }
        }
    }

    /// <summary>
    /// Follows the same omission rule as activation, but after the two end loads. The decoder
    /// therefore looks for the natures at indices 5 and 6 plus the offset.
    /// </summary>
    protected override void EncodeModificationProperties(StringBuilder line, ActionChargeTrapezoidale action)
    {
        line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            if (action.NatureChargePermanenteVariable != default || action.NatureChargeFavorableDefavorable != default)
            {
                line.Append($" {(int)action.NatureChargePermanenteVariable}");

                if (action.NatureChargeFavorableDefavorable != default)
                {
                    line.Append($" {(int)action.NatureChargeFavorableDefavorable}");
                }
            }
        }
    }

    protected override ActionChargeTrapezoidale GetNewAction(Phase parentPhase)
    {
        return new ActionChargeTrapezoidale(parentPhase);
    }
}
