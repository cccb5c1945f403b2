/*
 * Converts anchor (tie-back) actions between script lines and ActionTirant objects, in both
 * directions. For activation, the decode path reads numeric words at fixed positions shifted by
 * the caller's word offset, and the encode path appends the same fields in the same order. The
 * value 10000000000 in EffortMaximal acts as the "no elastoplastic limit" marker, and
 * OptionElastoplastique is derived by comparing against it. Modification lines are shorter:
 * stiffness, then an optional prestress, then an optional maximum force.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class AnchorCodec : SideDeactivatableActionCodec<ActionTirant>
    {
        public AnchorCodec()
        {
            this.instruction = CodecUtility.AnchorInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Word layout of an activation line after the instruction. Square brackets mark the
        /// trailing optional maximum force.
        /// </summary>
        protected override string actionProperties
        {
            get { return @"Za K P Alpha Lu Ls [FadmTr]"; }
        }

        protected override string modificationProperties
        {
            get { return @"K P [FadmTr]"; }
        }

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionTirant action, int wordOffset)
        {
            // Words 3 to 8 (plus offset) hold level, stiffness, prestress, angle, useful length
            // and sealing length in that order; words below index 3 are not read here.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Raideur);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Precontrainte);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Angle);
            state.CurrentLine.WordDoubleToData(7 + wordOffset, action.LongueurUtile);
            state.CurrentLine.WordDoubleToData(8 + wordOffset, action.LongueurScellement);
            // Resets the force bounds before the optional word is checked. A line without it
            // therefore ends with EffortMaximal at the 10000000000 marker.
            action.EffortMinimal.Value = 0;
            action.EffortMaximal.Value = 10000000000;

            if (state.CurrentLine.Words.Count > 9 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(9 + wordOffset, action.EffortMaximal);
                // The flag is derived rather than read. A word of 500 gives true, while a word
                // equal to 10000000000 gives false, the same as omitting it.
                action.OptionElastoplastique = action.EffortMaximal.Value != 10000000000;
            }
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionTirant action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Raideur);
            // The mere presence of word 4 means the prestress is being changed, so
            // ChangePrecontrainte is set before the value is read.
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                action.ChangePrecontrainte = true;
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Precontrainte);
            }
            // The maximum force sits at position 5, so it can only be present when a prestress
            // word precedes it.
            if (state.CurrentLine.Words.Count > 5 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.EffortMaximal);
                action.OptionElastoplastique = action.EffortMaximal.Value != 10000000000;
            }
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionTirant action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            line.Append($" {action.Angle.ToStringExportsCalcul()}");
            line.Append($" {action.LongueurUtile.ToStringExportsCalcul()}");
            line.Append($" {action.LongueurScellement.ToStringExportsCalcul()}");
            // The force is written only when it differs from the marker. Decoding a line without
            // it yields the marker again, so the round trip keeps the same value.
            if (action.OptionElastoplastique && action.EffortMaximal.Value != 10000000000) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionTirant action)
        {
            bool optionElasto = action.OptionElastoplastique && action.EffortMaximal.Value != 10000000000;
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");
            // Prestress is also written whenever the maximum force follows. Because the decoder is
            // positional, leaving it out would make the force be read as prestress at word 4.
            if (action.ChangePrecontrainte || optionElasto) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            if (optionElasto) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
        }

        /// <summary>
        /// Factory used by the base codec to create the action attached to the given phase.
        /// </summary>
        protected override ActionTirant GetNewAction(Phase parentPhase)
        {
            return new ActionTirant(parentPhase);
        }
    }
}
