/*
 * Reads and writes script lines for a walling action (ActionLierne) by position: level, radius and
 * stiffness come first, followed by optional prestress, traction/compression flags and
 * elastoplastic force limits. Decoding fills in defaults when the optional words are missing.
 * Encoding leaves out the words that match those defaults, so a line it writes decodes back to the
 * same values. Sentinel limits of -1e10 and 1e10 (or 0) stand for "no limit", and comparing
 * against them decides whether the elastoplastic option is on.
 */
using KRea.Files.ScriptCodec.Actions;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class WallingCodec : SideDeactivatableActionCodec<ActionLierne>
    {
        public WallingCodec()
        {
            instruction = CodecUtility.WallingInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Values start three words past the offset, one position later than a layout that starts
        /// at 2.
        /// </summary>
        protected override string ActionProperties => "Za R ES [P Traction Compression [FadmTr Fadm,cp]]";

        protected override string ModificationProperties => "ES [P [Fadm,tr Fadm,cp]]";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionLierne action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Rayon);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.RigiditeOrthoradiale);
            // A missing prestress word resets prestress to 0 rather than keeping the action's
            // earlier value.
            if (state.CurrentLine.Words.Count > 6 + wordOffset) state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Precontrainte);
            else action.Precontrainte.Value = 0;
            // The two flags are read as a pair. When they are absent, the action defaults to
            // compression only (traction 0, compression 1), which is the case the encoder leaves
            // out.
            if (state.CurrentLine.Words.Count > 7 + wordOffset)
            {
                action.TravailEnTraction = state.CurrentLine.GetWordBool(7 + wordOffset);
                action.TravailEnCompression = state.CurrentLine.GetWordBool(8 + wordOffset);
            }
            else
            {
                action.TravailEnTraction = false;
                action.TravailEnCompression = true;
            }
            // Traction makes the action bilateral. Without traction it is unilateral, and
            // compression is forced on, so an input of 0 0 ends up as traction off and compression
            // on.
            if (action.TravailEnTraction) action.ModeTravail = EnumModeTravail.Bilateral;
            else
            {
                action.ModeTravail = EnumModeTravail.Unilateral;
                action.TravailEnCompression = true;
            }
            ReadElastoplasticValues(state, action, 9 + wordOffset);
        }

        private void ReadElastoplasticValues(IV5ScriptDecoderState state, ActionLierne action, int readIndex)
        {
            // The sentinels depend on the active directions. With traction and compression both
            // on, the limits start at -1e10 and 1e10; a direction that is off gets 0 and reads no
            // word. Example: traction on and a word of -500 makes EffortMinimal -500, which
            // differs from -1e10, so OptionElastoplastique becomes true.
            double tensionValue = action.TravailEnTraction ? -1e10 : 0;
            double compressionValue = action.TravailEnCompression ? 1e10 : 0;
            action.EffortMinimal.Value = tensionValue;
            action.EffortMaximal.Value = compressionValue;
            if (state.CurrentLine.Words.Count > readIndex)
            {
                if (action.TravailEnTraction)
                {
                    state.CurrentLine.WordDoubleToData(readIndex, action.EffortMinimal);
                    readIndex++;
                }
                if (state.CurrentLine.Words.Count > readIndex && action.TravailEnCompression) state.CurrentLine.WordDoubleToData(readIndex, action.EffortMaximal);
                // The option is set only when limit words are present; when the line ends earlier,
                // OptionElastoplastique is left unchanged.
                action.OptionElastoplastique = !(action.EffortMinimal.Value == tensionValue && action.EffortMaximal.Value == compressionValue);
            }
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionLierne action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.RigiditeOrthoradiale);
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Precontrainte);
            }
            ReadElastoplasticValues(state, action, 5 + wordOffset);
        }

        /// <summary>
        /// Returns true only when the option is on and at least one limit differs from its sentinel
        /// for the current traction/compression settings.
        /// </summary>
        private bool ShouldPrintElastoplastic(ActionLierne action)
        {
            var tensionValue = action.TravailEnTraction ? -1e10 : 0;
            var compressionValue = action.TravailEnCompression ? 1e10 : 0;
            return action.OptionElastoplastique && !(action.EffortMinimal.Value == tensionValue && action.EffortMaximal.Value == compressionValue);
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionLierne action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.Rayon.ToStringExportsCalcul()}");
            line.Append($" {action.RigiditeOrthoradiale.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");

            var printElastoplastic = ShouldPrintElastoplastic(action);

            // The condition works out to: print limits, or traction on, or compression off. So the
            // flag pair is left out only for the default case (compression only, no limits). It is
            // still written whenever limits follow, so they land at the expected positions.
            if (!(!printElastoplastic && !action.TravailEnTraction) || !action.TravailEnCompression)
            {
                line.Append($" {action.TravailEnTraction.ToIntString()}");
                line.Append($" {action.TravailEnCompression.ToIntString()}");
            }

            if (printElastoplastic)
            {
                if (action.TravailEnTraction) line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                if (action.TravailEnCompression) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionLierne action)
        {
            line.Append($" {action.RigiditeOrthoradiale.ToStringExportsCalcul()}");
            // Prestress is also written when the option is on, so the limit words that follow stay
            // at positions 5 and beyond relative to the offset.
            if (action.ChangePrecontrainte || action.OptionElastoplastique) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            if (ShouldPrintElastoplastic(action))
            {
                if (action.TravailEnTraction) line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                if (action.TravailEnCompression) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }

        protected override ActionLierne GetNewAction(Phase parentPhase)
        {
            return new ActionLierne(parentPhase);
        }
    }
}
