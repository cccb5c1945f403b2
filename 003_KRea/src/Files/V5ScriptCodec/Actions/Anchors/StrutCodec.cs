/*
 * Converts a strut action to and from a script line. Activation lines give level, stiffness,
 * prestress and angle, then optional traction and compression flags, then optional force limits.
 * Modification lines give stiffness, optional prestress and optional limits, and take the flags
 * from the target action. The decoder sets the working mode from the traction flag and marks the
 * strut elastoplastic only when a limit read from the line differs from its default.
 * ShouldPrintElastoplastic applies the same test, so the encoders leave out flags and limits the
 * decoder would rebuild by itself.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.V5ScriptCodec.Helpers;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class StrutCodec : SideDeactivatableActionCodec<ActionButon>
    {
        public StrutCodec()
        {
            instruction = CodecUtility.StrutInstruction.GetLocalizedInstruction();
        }
        protected override string actionProperties => "Za K P Alpha [Traction Compression FadmTr Fadm,cp]";

        protected override string modificationProperties => "K P [Fadm,tr Fadm,cp]";
        /// <summary>
        /// With offset 0: Za at 3, K at 4, P at 5, Alpha at 6, traction at 7, compression at 8, and
        /// limits from 9.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionButon action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Raideur);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Precontrainte);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Angle);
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
            // Traction makes the strut bilateral. Without traction it is unilateral, and
            // compression is forced on, even if the line said 0.
            if (action.TravailEnTraction)
                action.ModeTravail = EnumModeTravail.Bilateral;
            else
            {
                action.ModeTravail = EnumModeTravail.Unilateral;
                action.TravailEnCompression = true;
            }
            ReadElastoplasticValues(state, action, 9 + wordOffset);
        }

        /// <summary>
        /// Sets the default limits first: -1e10 for traction or 0, and 1e10 for compression or 0.
        /// It then overwrites them from the line. The minimum takes the first word only when
        /// traction is on, so on a compression-only strut the first word is the maximum. Example:
        /// both flags on and words -500 800 give min -500 and max 800, and the option turns on. If
        /// no word exists at readIndex, the option is left unchanged.
        /// </summary>
        private void ReadElastoplasticValues(IV5ScriptDecoderState state, ActionButon action, int readIndex)
        {
            var traction = action.TravailEnTraction ? -1e10 : 0;
            var compression = action.TravailEnCompression ? 1e10 : 0;
            action.EffortMinimal.Value = traction;
            action.EffortMaximal.Value = compression;
            if (state.CurrentLine.Words.Count > readIndex)
            {
                if (action.TravailEnTraction)
                {
                    state.CurrentLine.WordDoubleToData(readIndex, action.EffortMinimal);
                    readIndex += 1;
                }
                if (state.CurrentLine.Words.Count > readIndex && action.TravailEnCompression)
                    state.CurrentLine.WordDoubleToData(readIndex, action.EffortMaximal);
                action.OptionElastoplastique = action.EffortMinimal.Value != traction || action.EffortMaximal.Value != compression;
            }
        }

        /// <summary>
        /// Ks is at 3 + offset, an optional P at 4, and limits from 5. Reading P sets the
        /// prestress-change flag.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionButon action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Raideur);
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Precontrainte);
            }
            // The flags come from the target action, which must be an ActionButon here. They
            // decide which limit words are expected.
            action.TravailEnTraction = ((ActionButon)action.ActionCible).TravailEnTraction;
            action.TravailEnCompression = ((ActionButon)action.ActionCible).TravailEnCompression;
            ReadElastoplasticValues(state, action, 5 + wordOffset);
        }

        /// <summary>
        /// True only when the option is on and at least one limit differs from the default that
        /// ReadElastoplasticValues would set. In every other case the limits can be left out.
        /// </summary>
        private bool ShouldPrintElastoplastic(ActionButon action)
        {
            var traction = action.TravailEnTraction ? -1e10 : 0;
            var compression = action.TravailEnCompression ? 1e10 : 0;
            return action.OptionElastoplastique && (action.EffortMinimal.Value != traction || action.EffortMaximal.Value != compression);
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionButon action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            line.Append($" {action.Angle.ToStringExportsCalcul()}");
            bool shouldPrintElastoplastic = ShouldPrintElastoplastic(action);
            // The flags are written when limits follow, since the limits sit after positions 7 and
            // 8. They are also written when the flags differ from the decoder default of no
            // traction with compression. A compression-only strut without limits ends after Alpha.
            if (shouldPrintElastoplastic || action.TravailEnTraction || !action.TravailEnCompression)
            {
                line.Append($" {action.TravailEnTraction.ToIntString()}");
                line.Append($" {action.TravailEnCompression.ToIntString()}");
            }
            if (shouldPrintElastoplastic)
            {
                if (action.TravailEnTraction)
                    line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                if (action.TravailEnCompression)
                    line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionButon action)
        {
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            // Prestress is also written when the strut is elastoplastic, because the decoder reads
            // limits only from position 5 onward and P must fill position 4.
            if (action.ChangePrecontrainte || action.OptionElastoplastique)
                line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");

            if (ShouldPrintElastoplastic(action))
            {
                if (action.TravailEnTraction)
                    line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                if (action.TravailEnCompression)
                    line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }

        protected override ActionButon GetNewAction(Phase parentPhase)
        {
            return new ActionButon(parentPhase);
        }
    }
}
