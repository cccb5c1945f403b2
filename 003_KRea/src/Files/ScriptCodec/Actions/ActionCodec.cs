/*
 * Decodes and encodes one script instruction that creates or writes a phase action of type T.
 * Decode checks that the current phase permits actions, reads a wall number when the project has
 * two walls and the action is per-wall, picks the matching phase, then lets the subclass build and
 * fill the action. Encode reads the action at the state's current phase and action index and
 * writes one indented line whose word layout mirrors Decode. Subclasses supply the instruction
 * keyword, the reading and writing of properties, and the usage text shown on errors.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions;

public abstract class ActionCodec<T> : BaseActioncodec, Helpers.IV5ScriptCodec
    where T : KReaBusinessLibrary.Actions.KReaAction
{
    /// <summary>
    /// When false, no wall number word is read or written, even with two walls.
    /// </summary>
    protected bool IsDefinedForEachWall { get; set; } = true;

    protected abstract T GetNewAction(Helpers.IV5ScriptDecoderState state, KReaBusinessLibrary.Phase parentPhase);
    protected abstract void EncodeProperties(StringBuilder line, T action);
    protected abstract void DecodeProperties(Helpers.IV5ScriptDecoderState state, T action, int wordOffset);
    protected virtual bool IsToEncode(KRea.Files.ScriptCodec.Helpers.IV5ScriptDecoderState state, T action) { return true; }

    public void Decode(Helpers.IV5ScriptDecoderState state, KReaBusinessLibrary.Project project)
    {
        // Usage text for errors raised before the wall number is parsed; it is replaced once that
        // word has been read.
        string instructionUsage = IsDefinedForEachWall ? (instruction + " " + CodecUtility.Localize("Wall") + " ...") : instruction + " ...";
        CheckDecodeIntegrity(state);
        try
        {
            int wall = 1;
            int wordOffset = 0;
            // With two walls, word 1 is the wall number (1 or 2) and every property shifts right
            // by one word, which is the offset handed to DecodeProperties.
            if (state.WallCount2D > 1 && IsDefinedForEachWall)
            {
                wall = state.CurrentLine.GetWordWallNumber(1);
                wordOffset = 1;
                state.CurrentWall = wall;
            }

            instructionUsage = $"{instruction} {(state.WallCount2D > 1 && IsDefinedForEachWall ? CodecUtility.Localize("Wall") + " " : " " )} {ActionProperties}";
            Phase selectedPhase = state.GetCurrentPhaseForWall(project, wall);

            T action = GetNewAction(state, selectedPhase);
            DecodeProperties(state, action, wordOffset);

            // Keeps an action that is already in the phase from being added a second time.
            if (!selectedPhase.Actions.Contains(action))
            {
                selectedPhase.Actions.Add(action);
            }
        }
        catch (CodecParsingException)
        {
            // Parse errors raised by the subclass keep their own message; any other failure
            // becomes a generic usage error for this instruction.
            throw;
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instructionUsage);
        }
    }
    public List<string> Encode(Helpers.IV5ScriptDecoderState state, KReaBusinessLibrary.Project project)
    {
        List<string> lines = new List<string>();
        // Relies on the state's current wall, phase and action index pointing at an action of type
        // T; otherwise the cast throws.
        T action = (T)state.GetCurrentAction(project);
        if (IsToEncode(state, action))
        {
            StringBuilder line = new StringBuilder();
            line.Append($"    {instruction}");
            if (state.WallCount2D > 1 && IsDefinedForEachWall) { line.Append($" {state.CurrentWall}"); }
            EncodeProperties(line, action);
            lines.Add(line.ToString());
        }

        return lines;
    }
}

public abstract class BaseActioncodec
{
    protected string instruction;

    protected abstract string ActionProperties { get; }

    /// <summary>
    /// With the default of 1, an action in phase index 0 is rejected by CheckDecodeIntegrity.
    /// </summary>
    protected virtual int AllowedFromPhase => 1;

    protected void CheckDecodeIntegrity(Helpers.IV5ScriptDecoderState state)
    {
        if (state.CurrentPhaseIndex < AllowedFromPhase)
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), string.Format(CodecUtility.Localize("ActionAllowedFromPhase"), AllowedFromPhase));
        }
    }
}
