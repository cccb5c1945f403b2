/*
 * Converts a surface support action to and from a script line. A line gives upper and lower levels
 * and surface stiffness, with an optional surface prestress that also sets the prestress-change
 * flag. Each decoded support works in traction and compression, is not elastoplastic, and has
 * pressure bounds of ±1e10. The encoders write prestress only when the flag is set, which matches
 * the decoders' check for a trailing word.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class SurfaceSupportCodec : SideDeactivatableActionCodec<ActionAppuiSurfacique>
    {
        public SurfaceSupportCodec()
        {
            instruction = CodecUtility.SurfaceSupportInstruction.GetLocalizedInstruction();
        }
        protected override string actionProperties => "Zsup Zinf Ks [Ps]";

        protected override string modificationProperties => "Ks [Ps]";
        /// <summary>
        /// With offset 0: Zsup at 3, Zinf at 4, Ks at 5 and an optional Ps at 6. A missing Ps sets
        /// prestress to 0 and leaves the change flag as it was.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionAppuiSurfacique action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauSuperieur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NiveauInferieur);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.RaideurSurfacique);
            if (state.CurrentLine.Words.Count > 6 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.OptionalWordDoubleToData(6 + wordOffset, action.Precontrainte);
            }
            else { action.Precontrainte.Value = 0; }

            // These settings are not on the line. Every decoded support is reset to them.
            action.TravailEnTraction = true;
            action.TravailEnCompression = true;
            action.OptionElastoplastique = false;
            action.PressionMaximale.Value = 1e10;
            action.PressionMinimale.Value = -1e10;
        }

        /// <summary>
        /// Ks is at 3 + offset and the optional Ps at 4 + offset, with the same zero default.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionAppuiSurfacique action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.RaideurSurfacique);
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.OptionalWordDoubleToData(4 + wordOffset, action.Precontrainte);
            }
            else { action.Precontrainte.Value = 0; }
        }

        /// <summary>
        /// Emits the fields in decoder order, adding Ps only when the change flag is set.
        /// </summary>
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

        /// <summary>
        /// Mirrors the modification decoder: Ks, then Ps if the prestress was changed.
        /// </summary>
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
}
