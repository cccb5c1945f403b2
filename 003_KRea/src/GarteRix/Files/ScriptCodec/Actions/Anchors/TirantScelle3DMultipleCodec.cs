/*
 * Handles a TirantScelle3DMultiple by delegating to TirantScelle3DCodec. Decoding passes the line
 * on unchanged, while encoding produces the lines of each contained anchor in turn by briefly
 * placing it in the current wall's phase as the current action.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.ScriptCodec.Actions.Anchors;

public class TirantScelle3DMultipleCodec : IV5ScriptCodec
{
    private readonly TirantScelle3DCodec _tirantScelle3DCodec = new();

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        _tirantScelle3DCodec.Decode(state, project);
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> encodedLines = new();

        // The current action must be a TirantScelle3DMultiple, otherwise the cast throws
        // InvalidCastException.
        TirantScelle3DMultiple actionMultiple = (TirantScelle3DMultiple)state.GetCurrentAction(project);
        int oldActionIndex = state.CurrentActionIndex;

        var phase = state.GetCurrentPhaseForWall(project, state.CurrentWall);

        // Each anchor is appended, made the action at CurrentActionIndex while
        // TirantScelle3DCodec.Encode runs, then removed from the end. Example: with three actions
        // and the multiple at index 1, each anchor sits at index 3 while encoded, and the index
        // returns to 1 afterwards.
        foreach (var tirant in actionMultiple.GetActions())
        {
            phase.Actions.Add(tirant);
            state.CurrentActionIndex = phase.Actions.Count - 1;
            encodedLines.AddRange(_tirantScelle3DCodec.Encode(state, project));
            phase.Actions.RemoveAt(phase.Actions.Count - 1);
        }

        state.CurrentActionIndex = oldActionIndex;

        return encodedLines;
    }
}
