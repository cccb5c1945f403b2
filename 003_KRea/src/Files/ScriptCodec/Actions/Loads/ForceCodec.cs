/*
 * Turns a linear force action into a script line and back. Activation carries the level, the force
 * value and the angle, while modification carries only the force value. Both may end with two
 * codes: one for permanent or variable nature and one for favourable or unfavourable character.
 * Activation words start at 2 plus wordOffset and modification words at 3 plus wordOffset. The
 * encoder writes both codes together when the project's ELU checks are on, and neither code
 * otherwise.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class ForceCodec : DeactivatableActionCodec<ActionForceLineaire>
{
    public ForceCodec() : base()
    {
        instruction = CodecUtility.ForceInstruction.GetLocalizedInstruction();
    }

    protected override string ActionProperties => "Z F Alpha [Nature Caractère]";
    protected override string ModificationProperties => "F [Nature Caractère]";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionForceLineaire action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurEffort);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Angle);
        // The two trailing codes are read independently. A line with only the nature sets that
        // code and leaves the character as the new action had it; with offset 0 the codes are
        // words 5 and 6.
        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);
        }
        if (state.CurrentLine.Words.Count > 6 + wordOffset)
        {
            action.NatureSurchargeDefavorableFavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(6 + wordOffset);
        }
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionForceLineaire action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurEffort);
        // The same trailing-code rule applies as in activation, one word earlier: the nature is
        // word 4 and the character word 5 for offset 0.
        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
        }
        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.NatureSurchargeDefavorableFavorable = state.CurrentLine.GetWordAsEnum<EnumNatureChargeFavorableDefavorable>(5 + wordOffset);
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionForceLineaire action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurEffort.ToStringExportsCalcul()}");
        line.Append($" {action.Angle.ToStringExportsCalcul()}");
        // Nature is written before character, which is the order the decoder expects.
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
            line.Append($" {(int)action.NatureSurchargeDefavorableFavorable}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionForceLineaire action)
    {
        line.Append($" {action.ValeurEffort.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
            line.Append($" {(int)action.NatureSurchargeDefavorableFavorable}");
        }
    }

    protected override ActionForceLineaire GetNewAction(Phase parentPhase) => new(parentPhase);
}
