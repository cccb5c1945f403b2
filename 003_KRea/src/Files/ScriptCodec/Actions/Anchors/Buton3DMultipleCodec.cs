using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    /// <summary>
    /// Encodes a multiple strut as a series of single strut lines. Decoding reads one single strut
    /// line, so a file reloads as separate struts.
    /// </summary>
    public class Buton3DMultipleCodec : IV5ScriptCodec
    {
        private readonly Buton3DCodec _buton3DCodec = new();

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            _buton3DCodec.Decode(state, project);
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            List<string> lines = new List<string>();
            Buton3DMultiple actionButonMultiple = (Buton3DMultiple)state.GetCurrentAction(project)!;
            int currentActionIndex = state.CurrentActionIndex;
            var parentPhase = state.GetCurrentPhaseForWall(project, state.CurrentWall);

            // Dans le fichier .txt, on retrouvera les actions butons transformées en actions simples.
            // L'action mère n'est pas enregistrée (pas d'action librarie), bien évidemment.
            // Il faut donc ajouter les actions à leur phase, et les retirer (pas d'impact).

            foreach (var butonSimple in actionButonMultiple.GetActions())
            {
                // The single-strut codec reads the action at the current index of the phase, so
                // each child strut is added to the phase temporarily.
                parentPhase.Actions.Add(butonSimple);
                state.CurrentActionIndex = parentPhase.Actions.Count - 1;

                lines.AddRange(_buton3DCodec.Encode(state, project));

                // Removing the child right after encoding leaves the phase's action list as it was
                // before.
                parentPhase.Actions.RemoveAt(parentPhase.Actions.Count - 1);
            }

            // Restores the index so the caller continues from the multiple action.
            state.CurrentActionIndex = currentActionIndex;
            return lines;
        }
    }
}
