/*
 * Converts a wall raising action to and from the property words of its script line. The words are
 * top level, inertia product and self weight, plus cylindrical stiffness and radius when the
 * project's screen properties mark a cylindrical enclosure. The ActionCodec base handles the
 * instruction and passes wordOffset, so every position here is relative to it.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Work;

public class WallGeometryCodec : ActionCodec<ActionRehausseEcran>
{
    protected override string ActionProperties => "Zt EI W [Rc R]";

    public WallGeometryCodec()
    {
        instruction = CodecUtility.WallGeometryInstruction.GetLocalizedInstruction();
    }

    protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRehausseEcran action, int wordOffset)
    {
        // Properties start one word after the offset: top level at 1, inertia product at 2, weight
        // at 3.
        state.CurrentLine.WordDoubleToData(1 + wordOffset, action.NiveauTeteSection);
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.ProduitInertieSection);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.PoidsPropreSection);
        // Both directions test the same project flag. When it is off, words 4 and 5 are neither
        // written nor read.
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
        {
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.RigiditeCylindriqueSection);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Rayon);
        }
    }

    protected override void EncodeProperties(StringBuilder line, ActionRehausseEcran action)
    {
        line.Append($" {action.NiveauTeteSection.ToStringExportsCalcul()}");
        line.Append($" {action.ProduitInertieSection.ToStringExportsCalcul()}");
        line.Append($" {action.PoidsPropreSection.ToStringExportsCalcul()}");
        if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
        {
            line.Append($" {action.RigiditeCylindriqueSection.ToStringExportsCalcul()}");
            line.Append($" {action.Rayon.ToStringExportsCalcul()}");
        }
    }

    /// <summary>
    /// Each decoded line creates a fresh action attached to the given phase.
    /// </summary>
    protected override ActionRehausseEcran GetNewAction(IV5ScriptDecoderState state, Phase parentPhase) => new(parentPhase);
}
