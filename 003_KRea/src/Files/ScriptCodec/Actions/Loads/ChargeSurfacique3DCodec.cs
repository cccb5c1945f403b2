/*
 * Encodes and decodes a 3D surface load defined as a trapezium between a top and a bottom level,
 * with a load value at each level. Activation lists a screen count, that many screen numbers, the
 * top and bottom levels, the top and bottom values and an optional nature. Modification changes
 * the two values and, optionally, the nature. The class derives from DeactivatableActionCodec
 * rather than the side variant; its activation words begin at 2 plus wordOffset, while its
 * modification words begin at 3 plus wordOffset.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class ChargeSurfacique3DCodec : DeactivatableActionCodec<ChargeSurfacique3D>
{
    public ChargeSurfacique3DCodec() : base()
    {
        instruction = CodecUtility.ChargeSurfaciqueInstruction.GetLocalizedInstruction();
    }

    protected override string ActionProperties => "NbEcrans Ecran... Zt Zb Qt Qb [Nature]";
    protected override string ModificationProperties => "Qt Qb [Nature]";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ChargeSurfacique3D action, int wordOffset)
    {
        // Example with offset 0: "… 1 5 10 2 20 30" from word 2 gives one screen, number 5, a top
        // level of 10, a bottom level of 2, a top value of 20 and a bottom value of 30.
        int wordIndex = 2 + wordOffset;
        var nombreEcrans = state.CurrentLine.GetWordInt(wordIndex);
        wordIndex++;
        // The screen list is rebuilt from scratch. A count of 0 leaves it empty, which is the same
        // form the encoder writes for all screens.
        action.NumerosEcrans = [];
        for (int i = 0; i < nombreEcrans; i++)
        {
            action.NumerosEcrans.Add(state.CurrentLine.GetWordInt(wordIndex));
            wordIndex++;
        }

        state.CurrentLine.WordDoubleToData(wordIndex++, action.NiveauHautTrapeze);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.NiveauBasTrapeze);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.ValeurChargeZt);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.ValeurChargeZb);

        // The nature word is optional; a line that ends after the bottom value keeps the action's
        // current nature.
        if (state.CurrentLine.Words.Count > wordIndex)
        {
            action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(wordIndex);
        }
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ChargeSurfacique3D action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurChargeZt);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurChargeZb);
        // With offset 0 the two values are words 3 and 4, and the optional nature is word 5.
        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.NatureChargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ChargeSurfacique3D action)
    {
        if (action.EstTousLesEcrans)
        {
            line.Append(" 0");
        }
        else
        {
            line.Append($" {action.NumerosEcrans.Count}");
            foreach (var numeroEcran in action.NumerosEcrans)
            {
                line.Append($" {numeroEcran}");
            }
        }
        line.Append($" {action.NiveauHautTrapeze.ToStringExportsCalcul()}");
        line.Append($" {action.NiveauBasTrapeze.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
        // The nature is appended only when the project runs ELU checks, so the decoder's optional
        // read covers both cases.
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureChargePermanenteVariable}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ChargeSurfacique3D action)
    {
        line.Append($" {action.ValeurChargeZt.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurChargeZb.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureChargePermanenteVariable}");
        }
    }

    protected override ChargeSurfacique3D GetNewAction(Phase parentPhase) => new(parentPhase);
}
