/*
 * Converts a slab action, handled as a link action, to and from a script line. A line gives base
 * level, thickness and surface stiffness, with an optional surface prestress that also turns on
 * the action's prestress-change flag. Each decoded slab gets fixed linear behaviour: it works in
 * both traction and compression, is not elastoplastic, and has pressure bounds of ±1e10. The
 * encoders write prestress only when the flag is set, which matches the decoders' check for a
 * trailing word.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.V5ScriptCodec.Helpers;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class SlabCodec : LinkActionCodec<ActionDalle>
    {
        public SlabCodec()
        {
            instruction = CodecUtility.SlabInstruction.GetLocalizedInstruction();
        }
        protected override string actionProperties => "Zbase H Ks [Ps]";

        protected override string ModificationProperties => "Ks [Ps]";

        /// <summary>
        /// With offset 0: Zbase at 2, H at 3, Ks at 4 and an optional Ps at 5. If Ps is missing,
        /// the prestress is set to 0 and the change flag stays as it was.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionDalle action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauBaseDalle);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Epaisseur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.RaideurSurfacique);
            if (state.CurrentLine.Words.Count > 5 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.PrecontrainteSurfacique);
            }
            else { action.PrecontrainteSurfacique.Value = 0; }

            // These settings are not carried on the line. Every decoded slab is reset to them.
            action.TravailEnTraction = true;
            action.TravailEnCompression = true;
            action.OptionElastoplastique = false;
            action.PressionMaximale.Value = 1e10;
            action.PressionMinimale.Value = -1e10;
        }

        /// <summary>
        /// This override gets no word offset. Ks is read at word 3 and an optional Ps at word 4,
        /// with the same zero default as activation.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionDalle action)
        {
            state.CurrentLine.WordDoubleToData(3, action.RaideurSurfacique);
            if (state.CurrentLine.Words.Count > 4)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(4, action.PrecontrainteSurfacique);
            }
            else { action.PrecontrainteSurfacique.Value = 0; }
        }

        /// <summary>
        /// Ps is appended only when ChangePrecontrainte is set. The decoder then finds the extra
        /// word and sets the flag again.
        /// </summary>
        protected override void EncodeActivationProperties(StringBuilder line, ActionDalle action)
        {
            line.Append($" {action.NiveauBaseDalle.ToStringExportsCalcul()}");
            line.Append($" {action.Epaisseur.ToStringExportsCalcul()}");
            line.Append($" {action.RaideurSurfacique.ToStringExportsCalcul()}");
            if (action.ChangePrecontrainte)
                line.Append($" {action.PrecontrainteSurfacique.ToStringExportsCalcul()}");
        }

        /// <summary>
        /// Mirrors the modification decoder: Ks, then Ps only if prestress was changed.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionDalle action)
        {
            line.Append($" {action.RaideurSurfacique.ToStringExportsCalcul()}");
            if (action.ChangePrecontrainte)
                line.Append($" {action.PrecontrainteSurfacique.ToStringExportsCalcul()}");
        }

        protected override ActionDalle GetNewAction(Phase parentPhase)
        {
            return new ActionDalle(parentPhase);
        }
    }
}
