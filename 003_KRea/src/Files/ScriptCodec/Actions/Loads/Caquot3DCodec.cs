/*
 * Reads and writes a 3D Caquot surcharge action on a script line, sharing the Caquot instruction
 * with the 2D codec. Activation holds a screen count, that many screen numbers, the level, the
 * load value and an optional nature code. Modification holds the load value and an optional nature
 * code. Encoding emits the nature only when the project's ELU checks are on, and decoding reads it
 * only when the line has a word there, so both line lengths decode.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class Caquot3DCodec : SideDeactivatableActionCodec<ActionSurchargeCaquot3D>
{
    public Caquot3DCodec() : base()
    {
        instruction = CodecUtility.CaquotInstruction.GetLocalizedInstruction();
    }

    protected override ActionSurchargeCaquot3D GetNewAction(Phase parentPhase) => new(parentPhase);

    protected override int AllowedFromPhase => 0;

    protected override string ActionProperties => "NbEcrans Ecran... Z Q [Nature]";
    protected override string ModificationProperties => "Q [Nature]";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeCaquot3D action, int wordOffset)
    {
        // Reading starts at word 3 plus wordOffset, and wordIndex then moves past each screen
        // number, so the level's position depends on the count; for example, a count of 3 puts the
        // level at word 7 for offset 0.
        int wordIndex = 3 + wordOffset;
        var nombreEcrans = state.CurrentLine.GetWordInt(wordIndex);
        wordIndex++;
        // A fresh list replaces any screens already on the action; a count of 0 leaves it empty.
        action.NumerosEcrans = [];
        for (int i = 0; i < nombreEcrans; i++)
        {
            action.NumerosEcrans.Add(state.CurrentLine.GetWordInt(wordIndex));
            wordIndex++;
        }

        state.CurrentLine.WordDoubleToData(wordIndex++, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.ValeurSurcharge);
        if (state.CurrentLine.Words.Count > wordIndex)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(wordIndex);
        }
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeCaquot3D action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
        // With offset 0 the load value is word 3 and the optional nature is word 4.
        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionSurchargeCaquot3D action)
    {
        // All screens is encoded as a count of 0 with no numbers after it.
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
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionSurchargeCaquot3D action)
    {
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }
    }

}
