/*
 * Handles a group of 3D beams by using the single-beam codec. Decoding passes the line straight to
 * it. Encoding turns each beam in the group into its own single-beam line by briefly placing it in
 * the current phase, where that codec looks for the current action.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.V5ScriptCodec.Helpers;
using System.Collections.Generic;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class Poutre3DMultipleCodec : IV5ScriptCodec
    {
        /// <summary>
        /// Shared single-beam codec that does all parsing and formatting.
        /// </summary>
        private readonly Poutre3DCodec _poutre3DCodec = new Poutre3DCodec();

        public void Decode(IV5ScriptDecoderState state, KReaBusinessLibrary.Project project)
        {
            _poutre3DCodec.Decode(state, project);
        }

        public List<string> Encode(IV5ScriptDecoderState state, KReaBusinessLibrary.Project project)
        {
            List<string> strings = [];

            // The current action is cast, so the action at the state's current index must be a
            // Poutre3DMultiple.
            Poutre3DMultiple poutre3DMultiple = (Poutre3DMultiple)state.GetCurrentAction(project);
            var oldActionIndex = state.CurrentActionIndex;

            var phase = state.GetCurrentPhaseForWall(project, state.CurrentWall);
            foreach (var action in poutre3DMultiple.GetActions())
            {
                // Each beam is added to the end of the phase and the current index is pointed at
                // it, so the single-beam codec encodes that beam. The beam is removed right after,
                // which leaves the phase's action list as it was.
                phase.Actions.Add(action);
                state.CurrentActionIndex = phase.Actions.Count - 1;
                strings.AddRange(_poutre3DCodec.Encode(state, project));
                phase.Actions.RemoveAt(phase.Actions.Count - 1);
            }

            // Restores the index so later codecs see the group action again.
            state.CurrentActionIndex = oldActionIndex;

            return strings;
        }
    }
}
