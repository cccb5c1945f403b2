/*
 * Reads and writes the script words of a concentrated moment action, as an application level and a
 * moment value on activation, or just the value on modification. Both forms may end with two
 * nature words, first permanent/variable and then favourable/unfavourable. Each is read only when
 * the line holds that many words. Encoding writes both nature words only when ELU checks are
 * enabled, and writes neither otherwise.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class MomentCodec : DeactivatableActionCodec<ActionMoment>
{
    public MomentCodec()
    {
        instruction = CodecUtility.MomentInstruction.GetLocalizedInstruction();
    }

    protected override string ActionProperties => "Z M [Nature Caractère]";

    protected override string ModificationProperties => "M [Nature Caractère]";

    /// <summary>
    /// The nature words are optional and positional. Word 4 plus the offset is read only if
    /// present, and word 5 only after it, so a line with just one nature word sets only the
    /// permanent/variable value.
    /// </summary>
    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionMoment action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurMoment);

        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
        }

        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.NatureSurchargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(5 + wordOffset);
        }
    }

    /// <summary>
    /// The moment value sits at index 3 plus the offset here, one index later than its position in
    /// activation.
    /// </summary>
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionMoment action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurMoment);

        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
        }

        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.NatureSurchargeFavorableDefavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(5 + wordOffset);
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionMoment action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurMoment.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
            line.Append($" {(int)action.NatureSurchargeFavorableDefavorable}");
        }
    }

    /// <summary>
    /// The value is followed by the nature words, so the decoder finds them at indices 4 and 5 plus
    /// the offset.
    /// </summary>
    protected override void EncodeModificationProperties(StringBuilder line, ActionMoment action)
    {
        line.Append($" {action.ValeurMoment.ToStringExportsCalcul()}");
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
