/*
 * Converts slab actions to and from script words, through the link-action base codec. Activation
 * lines hold base level, thickness, surface stiffness and an optional surface prestress;
 * modification lines hold stiffness and an optional prestress. ChangePrecontrainte ties the two
 * sides together: the presence of the prestress word sets it on decoding, and only a set flag
 * makes the encoder write that word. Decoding an activation also fixes the slab to work in both
 * traction and compression, with no elastoplastic option and pressure bounds of ±1e10.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class SlabCodec : LinkActionCodec<ActionDalle>
    {
        public SlabCodec()
        {
            instruction = CodecUtility.SlabInstruction.GetLocalizedInstruction();
        }

        protected override string ActionProperties => "Zbase H Ks [Ps]";

        // Properties for modification
        protected override string ModificationProperties => "Ks [Ps]";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionDalle action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauBaseDalle);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Epaisseur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.RaideurSurfacique);

            // Any prestress word sets the flag, even one holding 0. When the word is absent, the
            // value is reset to 0 but the flag keeps its previous state.
            if (state.CurrentLine.Words.Count > 5 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.PrecontrainteSurfacique);
            }
            else
            {
                action.PrecontrainteSurfacique.Value = 0;
            }

            // These values do not come from the line; every activation decode overwrites them.
            action.TravailEnTraction = true;
            action.TravailEnCompression = true;
            action.OptionElastoplastique = false;
            action.PressionMaximale.Value = 1e10;
            action.PressionMinimale.Value = -1e10;
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionDalle action)
        {
            // Modification words sit at fixed positions with no offset: stiffness at 3 and
            // optional prestress at 4.
            state.CurrentLine.WordDoubleToData(3, action.RaideurSurfacique);

            if (state.CurrentLine.Words.Count > 4)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(4, action.PrecontrainteSurfacique);
            }
            else
            {
                action.PrecontrainteSurfacique.Value = 0;
            }
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionDalle action)
        {
            line.Append($" {action.NiveauBaseDalle.ToStringExportsCalcul()}");
            line.Append($" {action.Epaisseur.ToStringExportsCalcul()}");
            line.Append($" {action.RaideurSurfacique.ToStringExportsCalcul()}");

            // The prestress is written only when the flag is set, so a decoded line without that
            // word encodes back without it.
            if (action.ChangePrecontrainte)
            {
                line.Append($" {action.PrecontrainteSurfacique.ToStringExportsCalcul()}");
            }
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionDalle action)
        {
            // Writes the same order that DecodeModificationtionProperties reads: stiffness, then
            // prestress when the flag is set.
            line.Append($" {action.RaideurSurfacique.ToStringExportsCalcul()}");

            if (action.ChangePrecontrainte)
            {
                line.Append($" {action.PrecontrainteSurfacique.ToStringExportsCalcul()}");
            }
        }

        protected override ActionDalle GetNewAction(Phase parentPhase)
        {
            return new ActionDalle(parentPhase);
        }
    }
}
