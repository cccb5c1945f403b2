/*
 * Translates a 3D Boussinesq surcharge action to and from one script line, both for activation and
 * for a later change of its value. Activation words follow ActionProperties: a screen count and
 * that many screen numbers, then the level, the two points A and B, the load value, the correction
 * parameter and an optional nature code. A modification line carries only the load value. The base
 * class builds the action through GetNewAction and calls these decode and encode hooks, which
 * start reading at word 3 plus wordOffset.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class Boussinesq3DCodec : SideDeactivatableActionCodec<ActionSurchargeBoussinesq3D>
{
    public Boussinesq3DCodec() : base()
    {
        instruction = CodecUtility.BoussinesqInstruction.GetLocalizedInstruction();
    }

    protected override ActionSurchargeBoussinesq3D GetNewAction(Phase parentPhase) => new(parentPhase);

    protected override int AllowedFromPhase => 0;

    protected override string ActionProperties => "NbEcrans Ecran... Z XA YA XB YB Q AlphaE [Nature]";
    protected override string ModificationProperties => "Q";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq3D action, int wordOffset)
    {
        // Example with offset 0: a line with "2 4 7 1.5 …" from word 3 gives a count of 2 at word
        // 3, screens 4 and 7 at words 4 and 5, and the level at word 6.
        int wordIndex = 3 + wordOffset;
        var nombreEcrans = state.CurrentLine.GetWordInt(wordIndex);
        wordIndex++;
        // The list is replaced rather than appended to, so no earlier screen numbers survive; a
        // count of 0 leaves it empty.
        action.NumerosEcrans = [];
        for (int i = 0; i < nombreEcrans; i++)
        {
            action.NumerosEcrans.Add(state.CurrentLine.GetWordInt(wordIndex));
            wordIndex++;
        }

        state.CurrentLine.WordDoubleToData(wordIndex++, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.XA);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.YA);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.XB);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.YB);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.ValeurSurcharge);
        state.CurrentLine.WordDoubleToData(wordIndex++, action.ParametreCorrecteur);

        // Nature is optional: a line that ends after the correction parameter leaves the action's
        // existing nature as it is.
        if (state.CurrentLine.Words.Count > wordIndex)
        {
            action.NatureSurcharge = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(wordIndex);
        }
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq3D action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionSurchargeBoussinesq3D action)
    {
        // All screens is written as a count of 0 with no numbers, which decodes back to an empty
        // screen list.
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
        line.Append($" {action.XA.ToStringExportsCalcul()}");
        line.Append($" {action.YA.ToStringExportsCalcul()}");
        line.Append($" {action.XB.ToStringExportsCalcul()}");
        line.Append($" {action.YB.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        line.Append($" {action.ParametreCorrecteur.ToStringExportsCalcul()}");
        // The nature code is appended only when the project runs ELU checks, which matches the
        // optional trailing word the decoder accepts.
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurcharge}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionSurchargeBoussinesq3D action)
    {
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
    }
}
