/*
 * Handles a multiple-strut action by reducing it to single strut lines. Decoding is handed
 * straight to a Buton3DCodec, so such lines come back as ordinary struts. Encoding expands the
 * action into one strut line per sub-strut through the same single codec, then restores the
 * state's action index.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class Buton3DMultipleCodec : IV5ScriptCodec
    {
        /// <summary>
        /// Single-strut codec reused for every sub-strut; it holds no per-call data here.
        /// </summary>
        private readonly Buton3DCodec _buton3DCodec = new();

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
           _buton3DCodec.Decode(state, project);
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var result = new List<string>();
            var buton3DMultiple = (Buton3DMultiple)state.GetCurrentAction(project);
            var currentIndex = state.CurrentActionIndex;
            var currentPhase = state.GetCurrentPhaseForWall(project, state.CurrentWall);

            foreach (var Buton3D in buton3DMultiple.GetActions())
            {
                // Each sub-strut is briefly appended to the current phase and the index is pointed
                // at it, because the single codec encodes the action found at the state's current
                // index. It is removed right after, so the phase's action list ends unchanged.
                currentPhase.Actions.Add(Buton3D);
                state.CurrentActionIndex = currentPhase.Actions.Count - 1;
                result.AddRange(_buton3DCodec.Encode(state, project));
                currentPhase.Actions.RemoveAt(currentPhase.Actions.Count - 1);
            }

            // Restores the caller's index, which the loop overwrote.
            state.CurrentActionIndex = currentIndex;
            return result;
        }
    }
}
