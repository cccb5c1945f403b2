/*
 * Lets a multiple point-force action reuse the single point-force codec. Decoding is passed
 * straight through, and encoding writes each contained force with the single codec's Encode.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Loads
{
    public class ForcePonctuelle3DMultipleCodec : IV5ScriptCodec
    {
        private readonly ForcePonctuelle3DCodec _forcePonctuelle3DCodec = new ForcePonctuelle3DCodec();

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            _forcePonctuelle3DCodec.Decode(state, project);
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            List<string> codeList = new List<string>();
            var multipleAction = (ForcePonctuelle3DMultiple)state.GetCurrentAction(project);
            int oldActionIndex = state.CurrentActionIndex;
            var phase = state.GetCurrentPhaseForWall(project, state.CurrentWall);
            // Each sub-action is added to the phase for a moment, and CurrentActionIndex is
            // pointed at it, because the single codec takes its action from the state. Removing it
            // right after and restoring the old index leaves the phase and the state as they were.
            foreach (var simpleAction in multipleAction.GetActions())
            {
                phase.Actions.Add(simpleAction);
                state.CurrentActionIndex = phase.Actions.Count - 1;
                codeList.AddRange(_forcePonctuelle3DCodec.Encode(state, project));
                phase.Actions.RemoveAt(phase.Actions.Count - 1);
            }
            state.CurrentActionIndex = oldActionIndex;
            return codeList;
        }
    }
}
