/*
 * Encodes and decodes the ActionModificationRaideurEcran line, whose first property word switches
 * between two layouts. When that word is true, the line holds the nine inputs of a continuous-wall
 * assistant in deviation mode. When it is false, the line holds new upper and lower levels,
 * inertia product and self weight, plus rigidity and radius for a cylindrical enclosure. Decode
 * picks the layout from the word it reads; Encode picks it from IsDeviationWizardActivated and
 * writes that same value as the switch word.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
    public class WallRigidityCodec : ActionCodec<ActionModificationRaideurEcran>
    {
        public WallRigidityCodec()
        {
            instruction = CodecUtility.WallRigidityInstruction.GetLocalizedInstruction();
        }

        protected override string actionProperties => "deviation [Z1 Z2 EI W [Rc R]] [E R e Z0 Zt Zb nSect W]";

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionModificationRaideurEcran action, int wordOffset)
        {
            // Position 1 plus the offset is the mode switch, read as a boolean.
            bool option = state.CurrentLine.GetWordBool(1 + wordOffset);

            if (option == true)
            {
                // A new assistant replaces any existing one before it is filled. It is marked as
                // deviation mode, cylindrical enclosure and user-defined Young modulus whatever
                // the project's enclosure setting is.
                action.AssistantParoi.AssistantParoiContinue = new();
                var assistant = action.AssistantParoi.AssistantParoiContinue;
                assistant.OptionDeviation = true;
                assistant.IsEnceinteCylindrique = true;
                assistant.ValeurModuleYoungPredefini = EnumCaracteristiquesEcranPieuxBeton.PersonalisationParUtilisateur;

                // Nine doubles follow at positions 2 to 10 plus the offset, so with offset 0 the
                // whole line has 11 words. nSect is read and written as a double like the others.
                state.CurrentLine.WordDoubleToData(2 + wordOffset, assistant.ModuleYoung);
                state.CurrentLine.WordDoubleToData(3 + wordOffset, assistant.RayonEnceinteCylindrique);
                state.CurrentLine.WordDoubleToData(4 + wordOffset, assistant.EpaisseurEcran);
                state.CurrentLine.WordDoubleToData(5 + wordOffset, assistant.z0);
                state.CurrentLine.WordDoubleToData(6 + wordOffset, assistant.ztoit);
                state.CurrentLine.WordDoubleToData(7 + wordOffset, assistant.zbase);
                state.CurrentLine.WordDoubleToData(8 + wordOffset, assistant.d);
                state.CurrentLine.WordDoubleToData(9 + wordOffset, assistant.nSect);
                state.CurrentLine.WordDoubleToData(10 + wordOffset, assistant.w);
            }
            else
            {
                state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauSuperieur);
                state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauInferieur);
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NouveauProduitInertie);
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.NouveauPoidsPropre);

                // The extra cylindrical words depend on the project flag, not on the line length.
                // With offset 0, a cylindrical line uses words 2 to 7 and any other line uses
                // words 2 to 5.
                if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique == true)
                {
                    state.CurrentLine.WordDoubleToData(6 + wordOffset, action.NouvelleRigiditeCylindrique);
                    state.CurrentLine.WordDoubleToData(7 + wordOffset, action.NouveauRayon);
                }
            }
        }

        protected override void EncodeProperties(StringBuilder line, ActionModificationRaideurEcran action)
        {
            // The switch is written first so it sits at the position the decoder reads it from.
            line.Append($" {action.IsDeviationWizardActivated.ToIntString()}");

            if (action.IsDeviationWizardActivated == true)
            {
                // Writes the assistant's values in the order DecodeProperties reads them.
                var assistant = action.AssistantParoi.AssistantParoiContinue;
                line.Append($" {assistant.ModuleYoung.ToStringExportsCalcul()}");
                line.Append($" {assistant.RayonEnceinteCylindrique.ToStringExportsCalcul()}");
                line.Append($" {assistant.EpaisseurEcran.ToStringExportsCalcul()}");
                line.Append($" {assistant.z0.ToStringExportsCalcul()}");
                line.Append($" {assistant.ztoit.ToStringExportsCalcul()}");
                line.Append($" {assistant.zbase.ToStringExportsCalcul()}");
                line.Append($" {assistant.d.ToStringExportsCalcul()}");
                line.Append($" {assistant.nSect.ToStringExportsCalcul()}");
                line.Append($" {assistant.w.ToStringExportsCalcul()}");
            }
            else
            {
                // Mirrors the non-assistant branch of DecodeProperties, including the same
                // cylindrical test for the last two words.
                line.Append($" {action.NiveauSuperieur.ToStringExportsCalcul()}");
                line.Append($" {action.NiveauInferieur.ToStringExportsCalcul()}");
                line.Append($" {action.NouveauProduitInertie.ToStringExportsCalcul()}");
                line.Append($" {action.NouveauPoidsPropre.ToStringExportsCalcul()}");

                if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique == true)
                {
                    line.Append($" {action.NouvelleRigiditeCylindrique.ToStringExportsCalcul()}");
                    line.Append($" {action.NouveauRayon.ToStringExportsCalcul()}");
                }
            }
        }

        protected override ActionModificationRaideurEcran GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            return new ActionModificationRaideurEcran(parentPhase);
        }
    }
}
