/*
 * Reads and writes a screen stiffness change action. Its first property word is a deviation flag
 * that picks one of two layouts. One layout holds nine parameters for a continuous wall assistant.
 * The other holds direct levels, inertia product and self weight, plus cylindrical stiffness and
 * radius when the project has a cylindrical enclosure. ActionProperties lists both layouts for
 * error messages.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Work;

public class WallRigidityCodec : ActionCodec<ActionModificationRaideurEcran>
{
    protected override string ActionProperties => "deviation [Z1 Z2 EI W [Rc R]] [E R e Z0 Zt Zb nSect W]";

    public WallRigidityCodec()
    {
        instruction = CodecUtility.WallRigidityInstruction.GetLocalizedInstruction();
    }

    protected override void DecodeProperties(IV5ScriptDecoderState state, ActionModificationRaideurEcran action, int wordOffset)
    {
        // The flag is at 1+wordOffset, and values start at 2+wordOffset in both branches.
        bool isDeviationActivated = state.CurrentLine.GetWordBool(1 + wordOffset);
        if (isDeviationActivated)
        {
            // Decoding creates a new assistant, replacing any previous one. It turns the deviation
            // option and cylindrical enclosure on and sets the predefined Young modulus choice
            // before reading the explicit value.
            action.AssistantParoi.AssistantParoiContinue = new();
            AssistantParoiContinue assistant = action.AssistantParoi.AssistantParoiContinue;
            assistant.OptionDeviation = true;
            assistant.IsEnceinteCylindrique = true;
            assistant.ValeurModuleYoungPredefini = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
            // The nine assistant values occupy words 2 to 10 after the offset, in the order they
            // are written.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, assistant.ModuleYoung);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, assistant.RayonEnceinteCylindrique);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, assistant.EpaisseurEcran);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, assistant.Z0);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, assistant.Ztoit);
            state.CurrentLine.WordDoubleToData(7 + wordOffset, assistant.Zbase);
            state.CurrentLine.WordDoubleToData(8 + wordOffset, assistant.D);
            state.CurrentLine.WordDoubleToData(9 + wordOffset, assistant.NSect);
            state.CurrentLine.WordDoubleToData(10 + wordOffset, assistant.W);
        }
        else
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauSuperieur);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauInferieur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NouveauProduitInertie);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.NouveauPoidsPropre);
            // Cylindrical stiffness and radius follow at words 6 and 7 only when the project flag
            // is set.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
            {
                state.CurrentLine.WordDoubleToData(6 + wordOffset, action.NouvelleRigiditeCylindrique);
                state.CurrentLine.WordDoubleToData(7 + wordOffset, action.NouveauRayon);
            }
        }
    }

    protected override void EncodeProperties(StringBuilder line, ActionModificationRaideurEcran action)
    {
        // On writing, the flag comes from IsDeviationWizardActivated, and the assistant data is
        // taken from action.AssistantParoi.AssistantParoiContinue.
        line.Append($" {action.IsDeviationWizardActivated.ToIntString()}");
        if (action.IsDeviationWizardActivated)
        {
            AssistantParoiContinue assistant = action.AssistantParoi.AssistantParoiContinue;
            line.Append($" {assistant.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {assistant.RayonEnceinteCylindrique.ToStringExportsCalcul()}");
            line.Append($" {assistant.EpaisseurEcran.ToStringExportsCalcul()}");
            line.Append($" {assistant.Z0.ToStringExportsCalcul()}");
            line.Append($" {assistant.Ztoit.ToStringExportsCalcul()}");
            line.Append($" {assistant.Zbase.ToStringExportsCalcul()}");
            line.Append($" {assistant.D.ToStringExportsCalcul()}");
            line.Append($" {assistant.NSect.ToStringExportsCalcul()}");
            line.Append($" {assistant.W.ToStringExportsCalcul()}");
        }
        else
        {
            line.Append($" {action.NiveauSuperieur.ToStringExportsCalcul()}");
            line.Append($" {action.NiveauInferieur.ToStringExportsCalcul()}");
            line.Append($" {action.NouveauProduitInertie.ToStringExportsCalcul()}");
            line.Append($" {action.NouveauPoidsPropre.ToStringExportsCalcul()}");
            // Uses the same project flag as decoding, so the extra two words appear exactly when
            // the reader expects them.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
            {
                line.Append($" {action.NouvelleRigiditeCylindrique.ToStringExportsCalcul()}");
                line.Append($" {action.NouveauRayon.ToStringExportsCalcul()}");
            }
        }
    }

    protected override ActionModificationRaideurEcran GetNewAction(IV5ScriptDecoderState state, Phase parentPhase) => new(parentPhase);
}
