/*
 * Reads and writes the script words of a surcharge action that can be switched off per side. When
 * activated, it handles six numeric values and an optional nature word. A modification carries
 * only the load value. The nature word is written only when ELU checks are enabled. The decoder
 * reads it only if the line is long enough, so lines written without it still decode.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class GrauxCodec : SideDeactivatableActionCodec<ActionSurchargeGraux>
{
    public GrauxCodec()
    {
        instruction = CodecUtility.GrauxInstruction.GetLocalizedInstruction();
    }

    protected override ActionSurchargeGraux GetNewAction(Phase parentPhase)
    {
        return new ActionSurchargeGraux(parentPhase);
    }
    protected override string ActionProperties => "Z X L M N Q [Nature]";

    protected override string ModificationProperties => "Q";

    /// <summary>
    /// Reads the numeric words at indices 3 to 8 plus the offset in the declared order. Example
    /// with offset 0: the line needs 10 words before word 9 is taken as the nature. A shorter line
    /// leaves NatureSurcharge unchanged.
    /// </summary>
    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeGraux action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.DistanceEcran);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.LargeurApplication);
        state.CurrentLine.WordDoubleToData(6 + wordOffset, action.AngleConstantFormuleTangente);
        state.CurrentLine.WordDoubleToData(7 + wordOffset, action.ProportionnaliteTangenteAngleFrottement);
        state.CurrentLine.WordDoubleToData(8 + wordOffset, action.ValeurSurcharge);

        if (state.CurrentLine.Words.Count > 9 + wordOffset)
        {
            action.NatureSurcharge = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(9 + wordOffset);
        }
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeGraux action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
    }

    /// <summary>
    /// Writes the same order the decoder reads. The nature is appended only under ELU checks.
    /// </summary>
    protected override void EncodeActivationProperties(StringBuilder line, ActionSurchargeGraux action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.DistanceEcran.ToStringExportsCalcul()}");
        line.Append($" {action.LargeurApplication.ToStringExportsCalcul()}");
        line.Append($" {action.AngleConstantFormuleTangente.ToStringExportsCalcul()}");
        line.Append($" {action.ProportionnaliteTangenteAngleFrottement.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurcharge}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionSurchargeGraux action)
    {
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
    }
}
