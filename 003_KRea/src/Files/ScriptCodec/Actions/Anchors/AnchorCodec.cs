/*
 * Reads and writes anchor actions as script words. Activation lines carry six values at positions
 * 3 to 8 after wordOffset, plus an optional maximum force at position 9. Modification lines carry
 * stiffness at position 3, then an optional prestress and an optional maximum force. The constant
 * 10000000000 is the maximum force given when none is read, and OptionElastoplastique turns on
 * only when a different value comes in. Encoding leaves out the maximum force while it equals that
 * constant, so a decode followed by an encode gives back the same words.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class AnchorCodec : SideDeactivatableActionCodec<ActionTirant>
    {
        public AnchorCodec() =>
            instruction = CodecUtility.AnchorInstruction.GetLocalizedInstruction();
        protected override string ActionProperties => "Za K P Alpha Lu Ls [FadmTr]";
        protected override string ModificationProperties => "K P [FadmTr]";

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionTirant action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Raideur);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Precontrainte);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Angle);
            state.CurrentLine.WordDoubleToData(7 + wordOffset, action.LongueurUtile);
            state.CurrentLine.WordDoubleToData(8 + wordOffset, action.LongueurScellement);

            // These defaults are set before the optional word is checked, so a line without a
            // ninth word still resets any earlier min and max values.
            action.EffortMinimal.Value = 0.0;
            action.EffortMaximal.Value = 10000000000;
            if (state.CurrentLine.Words.Count > 9 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(9 + wordOffset, action.EffortMaximal);
                // For example, reading 500 sets the elastoplastic option, while reading exactly
                // 10000000000 clears it.
                action.OptionElastoplastique = action.EffortMaximal.Value != 10000000000;
            }
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionTirant action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Raideur);
            // Just having a word at position 4 is enough to mark the prestress as changed,
            // whatever its value.
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Precontrainte);
            }
            if (state.CurrentLine.Words.Count > 5 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.EffortMaximal);
                action.OptionElastoplastique = action.EffortMaximal.Value != 10000000000;
            }
        }

        protected override void EncodeActivationProperties(System.Text.StringBuilder line, ActionTirant action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            line.Append($" {action.Angle.ToStringExportsCalcul()}");
            line.Append($" {action.LongueurUtile.ToStringExportsCalcul()}");
            line.Append($" {action.LongueurScellement.ToStringExportsCalcul()}");
            // Both conditions are needed: an elastoplastic action whose maximum is still the
            // default value is written without the optional word.
            if (action.OptionElastoplastique && action.EffortMaximal.Value != 10000000000)
            {
                line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }

        protected override void EncodeModificationProperties(System.Text.StringBuilder line, ActionTirant action)
        {
            bool elastoPlastique = action.OptionElastoplastique && action.EffortMaximal.Value != 10000000000;
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            // Prestress is also written when the action is elastoplastic, because the decoder
            // reads the maximum force only from position 5. As a result, a decoded line sets
            // ChangePrecontrainte even if only the maximum force was meant.
            if (action.ChangePrecontrainte || elastoPlastique)
            {
                line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            }

            if (elastoPlastique)
            {
                line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }

        protected override ActionTirant GetNewAction(Phase parentPhase) => new(parentPhase);
    }
}
