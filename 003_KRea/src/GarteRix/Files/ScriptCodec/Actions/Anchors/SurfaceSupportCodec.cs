/*
 * Converts surface support actions (ActionAppuiSurfacique) to and from script words. Activation
 * lines hold upper level, lower level and surface stiffness at words 3 to 5 from wordOffset, then
 * an optional prestress; modification lines hold only stiffness and an optional prestress. The
 * prestress word is written only when ChangePrecontrainte is set, and decoding sets that flag when
 * the word is there. Activation decoding also fixes values the line does not carry: both work
 * directions on, elastoplastic option off, and pressure bounds at ±1e10.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.ScriptCodec.Actions.Anchors;

public class SurfaceSupportCodec : SideDeactivatableActionCodec<ActionAppuiSurfacique>
{
    public SurfaceSupportCodec()
    {
        instruction = CodecUtility.SurfaceSupportInstruction.GetLocalizedInstruction();
    }

    protected override string ActionProperties => "Zsup Zinf Ks [Ps]";
    protected override string ModificationProperties => "Ks [Ps]";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionAppuiSurfacique action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauSuperieur);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NiveauInferieur);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.RaideurSurfacique);

        // Without the word, the prestress is reset to 0 and ChangePrecontrainte keeps its previous
        // value.
        if (state.CurrentLine.Words.Count > 6 + wordOffset)
        {
            action.ChangePrecontrainte = true;
            state.CurrentLine.OptionalWordDoubleToData(6 + wordOffset, action.Precontrainte);
        }
        else
        {
            action.Precontrainte.Value = 0.0;
        }

        // None of these values come from the line, so every decoded activation gets the same ones
        // whatever the line holds.
        action.TravailEnTraction = true;
        action.TravailEnCompression = true;
        action.OptionElastoplastique = false;
        action.PressionMaximale.Value = 1e10;
        action.PressionMinimale.Value = -1e10;
    }

    /// <summary>
    /// Unlike activation decoding, this leaves the work directions, the option and the pressure
    /// bounds as they are.
    /// </summary>
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionAppuiSurfacique action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.RaideurSurfacique);

        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            action.ChangePrecontrainte = true;
            state.CurrentLine.OptionalWordDoubleToData(4 + wordOffset, action.Precontrainte);
        }
        else
        {
            action.Precontrainte.Value = 0.0;
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionAppuiSurfacique action)
    {
        line.Append($" {action.NiveauSuperieur.ToStringExportsCalcul()}");
        line.Append($" {action.NiveauInferieur.ToStringExportsCalcul()}");
        line.Append($" {action.RaideurSurfacique.ToStringExportsCalcul()}");

        if (action.ChangePrecontrainte)
        {
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionAppuiSurfacique action)
    {
        line.Append($" {action.RaideurSurfacique.ToStringExportsCalcul()}");

        if (action.ChangePrecontrainte)
        {
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
        }
    }

    protected override ActionAppuiSurfacique GetNewAction(Phase parentPhase)
    {
        return new ActionAppuiSurfacique(parentPhase);
    }
}
