/*
 * Shared base for action codecs. It holds the instruction keyword and a phase check that Decode
 * runs before parsing an action line.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions
{
    public abstract class BaseActioncodec
    {
        protected string instruction;

        protected abstract string actionProperties { get; }

        protected virtual int AllowedFromPhase => 1;

        protected void CheckDecodeIntegrity(IV5ScriptDecoderState state)
        {
            // With the default of 1, action lines are refused while the phase index is 0.
            if(state.CurrentPhaseIndex < AllowedFromPhase)
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), string.Format(CodecUtility.Localize("ActionAllowedFromPhase"), AllowedFromPhase));
        }

    }
}
