/*
 * Encodes and decodes a 2D Boussinesq surcharge action as one script line, using the same
 * instruction word as the 3D variant. Activation uses fixed word positions: level, screen
 * distance, width, load value and correction parameter from word 3 plus wordOffset, then an
 * optional nature code at word 8 plus wordOffset. A modification changes only the load value.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class BoussinesqCodec : SideDeactivatableActionCodec<ActionSurchargeBoussinesq>
{
    public BoussinesqCodec() : base()
    {
        instruction = CodecUtility.BoussinesqInstruction.GetLocalizedInstruction();
    }

    protected override ActionSurchargeBoussinesq GetNewAction(Phase parentPhase) => new(parentPhase);

    protected override int AllowedFromPhase => 0;
    protected override string ActionProperties => "Z X L Q AlphaE [Nature]";
    protected override string ModificationProperties => "Q";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq action, int wordOffset)
    {
        // Positions are fixed because this action carries no screen list; with offset 0 the level
        // is word 3 and the correction parameter is word 7.
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.DistanceEcran);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.LargeurApplication);
        state.CurrentLine.WordDoubleToData(6 + wordOffset, action.ValeurSurcharge);
        state.CurrentLine.WordDoubleToData(7 + wordOffset, action.ParametreCorrecteur);
        // The ninth word is optional; without it, the nature already set on the new action is
        // kept.
        if (state.CurrentLine.Words.Count > 8 + wordOffset)
        {
            action.NatureSurcharge = state.CurrentLine.GetWordAsEnum<EnumNatureChargePermanenteVariable>(8 + wordOffset);
        }
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionSurchargeBoussinesq action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurSurcharge);
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionSurchargeBoussinesq action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.DistanceEcran.ToStringExportsCalcul()}");
        line.Append($" {action.LargeurApplication.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
        line.Append($" {action.ParametreCorrecteur.ToStringExportsCalcul()}");
        // Nature is written only when ELU checks are enabled in the project options, so lines from
        // projects without them end after the correction parameter.
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
        {
            line.Append($" {(int)action.NatureSurcharge}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionSurchargeBoussinesq action)
    {
        line.Append($" {action.ValeurSurcharge.ToStringExportsCalcul()}");
    }

}
