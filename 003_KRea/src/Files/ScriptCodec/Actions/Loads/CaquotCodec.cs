/*
 * Converts a phased 2D Caquot surcharge action to and from a script line. Activation writes the
 * application level and the load value, and modification writes the load value alone. Both add the
 * nature code only when the project's ELU checks are enabled. Decoding reads from word 3 plus
 * wordOffset and takes the trailing nature only if the line is long enough.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class CaquotCodec : SideDeactivatableActionCodec<ActionSurchargeCaquotPhasage>
{
    public CaquotCodec() : base()
    {
        instruction = CodecUtility.CaquotInstruction.GetLocalizedInstruction();
    }

    protected override int AllowedFromPhase => 0;

    protected override string ActionProperties => "Z Q [Nature]";
    protected override string ModificationProperties => "Q";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeCaquotPhasage action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurSurcharge);
        // With offset 0 the level is word 3 and the load value is word 4. A sixth word, if
        // present, is the nature; otherwise the action keeps the nature it already has.
        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(5 + wordOffset);
        }
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeCaquotPhasage action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
        // Here the load value sits at word 3 and the optional nature at word 4, one position
        // earlier than in activation because no level is carried.
        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            action.NatureSurchargePermanenteVariable = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(4 + wordOffset);
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionSurchargeCaquotPhasage action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        // The ELU option decides the length of the line, and the decoder's length check accepts
        // both forms.
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionSurchargeCaquotPhasage action)
    {
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurchargePermanenteVariable}");
        }
    }

    protected override ActionSurchargeCaquotPhasage GetNewAction(Phase parentPhase) => new(parentPhase);
}
